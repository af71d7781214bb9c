// 条码替身 (stand-in for Aspose.BarCode.Generation): only what Util.GenerateBarCode and the 简易二维码生成 combos use.
// Symbols are encoded by ZXing.Net 0.16.11 (QR, DataMatrix, PDF417, Aztec); the picture around them (module size,
// padding, code text, captions, size modes, rotation, resolution, PNG/BMP) is drawn with System.Drawing.
// HanXin (汉信码): ZXing has no Han Xin encoder and no other served package does, so EncodeTypes.HanXin exists for
// the combo but generating it throws NotSupportedException — the 汉信二维码 choice does not work.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace Aspose.BarCode.Generation
{
    public enum AutoSizeMode
    {
        None = 0,
        Nearest = 1,
        Interpolation = 2,
    }

    public enum CodeLocation
    {
        Below = 0,
        Above = 1,
        None = 2,
    }

    public enum TextAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }

    public enum FontMode
    {
        Auto = 0,
        Manual = 1,
    }

    public enum QREncodeMode
    {
        Auto = 0,
        Bytes = 1,
        ECIEncoding = 4,
    }

    public enum ECIEncodings
    {
        UTF8 = 26,
    }

    /// <summary>
    /// Only BMP and PNG exist in this stub, while Aspose's BarCodeImageFormat also offers formats
    /// such as Jpeg, Gif and Tiff.
    /// </summary>
    public enum BarCodeImageFormat
    {
        Bmp = 0,
        Png = 3,
    }

    /// <summary>A barcode symbology (ZXing format, or none for HanXin).</summary>
    public class SymbologyEncodeType
    {
        internal SymbologyEncodeType(string name, BarcodeFormat? format) { TypeName = name; Format = format; }
        internal string TypeName { get; }
        internal BarcodeFormat? Format { get; }
        public override string ToString() => TypeName;
    }

    /// <summary>
    /// Only these five two-dimensional symbologies exist in this stub, while Aspose's EncodeTypes
    /// also lists linear codes such as Code128 and EAN13.
    /// </summary>
    public static class EncodeTypes
    {
        public static readonly SymbologyEncodeType QR = new SymbologyEncodeType("QR", BarcodeFormat.QR_CODE);
        public static readonly SymbologyEncodeType DataMatrix = new SymbologyEncodeType("DataMatrix", BarcodeFormat.DATA_MATRIX);
        public static readonly SymbologyEncodeType Pdf417 = new SymbologyEncodeType("Pdf417", BarcodeFormat.PDF_417);
        public static readonly SymbologyEncodeType Aztec = new SymbologyEncodeType("Aztec", BarcodeFormat.AZTEC);
        /// <summary>Han Xin: no served encoder (see the file's top).</summary>
        public static readonly SymbologyEncodeType HanXin = new SymbologyEncodeType("HanXin", null);
    }

    /// <summary>A length: set in pixels or points; read back in pixels at the generator's resolution.</summary>
    public class Unit
    {
        private float pixels, point;
        private bool inPoints;
        public float Pixels { get => pixels; set { pixels = value; inPoints = false; } }
        public float Point { get => point; set { point = value; inPoints = true; } }
        internal float ToPixels(float dpi) => inPoints ? point * dpi / 72f : pixels;
    }

    public class FontUnit
    {
        public Unit Size { get; } = new Unit { Point = 10 };
    }

    public class Padding
    {
        public Unit Left { get; } = new Unit();
        public Unit Top { get; } = new Unit();
        public Unit Right { get; } = new Unit();
        public Unit Bottom { get; } = new Unit();
    }

    public class CaptionParameters
    {
        public string Text { get; set; } = string.Empty;
        public bool Visible { get; set; }
        public bool NoWrap { get; set; }
        public TextAlignment Alignment { get; set; } = TextAlignment.Center;
        public FontUnit Font { get; } = new FontUnit();
    }

    public class CodetextParameters
    {
        public CodeLocation Location { get; set; } = CodeLocation.Below;
        public TextAlignment Alignment { get; set; } = TextAlignment.Center;
        public Unit Space { get; } = new Unit { Pixels = 2 };
        public bool NoWrap { get; set; }
        public FontMode FontMode { get; set; } = FontMode.Auto;
        public FontUnit Font { get; } = new FontUnit();
    }

    public class Pdf417Parameters
    {
        /// <summary>Number of rows; 0 lets the encoder choose.</summary>
        public int Rows { get; set; }
    }

    public class QrParameters
    {
        public QREncodeMode QrEncodeMode { get; set; } = QREncodeMode.Auto;
        public ECIEncodings QrECIEncoding { get; set; } = ECIEncodings.UTF8;
    }

    public class BarcodeParameters
    {
        /// <summary>Module (smallest bar/cell) size.</summary>
        public Unit XDimension { get; } = new Unit { Pixels = 2 };
        public Padding Padding { get; } = new Padding();
        public CodetextParameters CodeTextParameters { get; } = new CodetextParameters();
        public Pdf417Parameters Pdf417 { get; } = new Pdf417Parameters();
        public QrParameters QR { get; } = new QrParameters();
    }

    public class BaseGenerationParameters
    {
        public AutoSizeMode AutoSizeMode { get; set; } = AutoSizeMode.None;
        public Unit ImageWidth { get; } = new Unit();
        public Unit ImageHeight { get; } = new Unit();
        /// <summary>Degrees, clockwise.</summary>
        public float RotationAngle { get; set; }
        /// <summary>Dots per inch written into the picture; points are converted at it.</summary>
        public float Resolution { get; set; } = 96;
        public BarcodeParameters Barcode { get; } = new BarcodeParameters();
        public CaptionParameters CaptionAbove { get; } = new CaptionParameters();
        public CaptionParameters CaptionBelow { get; } = new CaptionParameters();
    }

    public class BarcodeGenerator
    {
        private readonly SymbologyEncodeType type;

        public BarcodeGenerator(SymbologyEncodeType encodeType) { type = encodeType; }

        public string CodeText { get; set; } = string.Empty;
        public BaseGenerationParameters Parameters { get; } = new BaseGenerationParameters();

        public void Save(Stream stream, BarCodeImageFormat format)
        {
            using (Bitmap picture = Draw())
            {
                if (format == BarCodeImageFormat.Bmp) { picture.Save(stream, ImageFormat.Bmp); return; }
                // libgdiplus writes no resolution into PNG: ImageSharp rewrites it with pHYs
                using (var png = new MemoryStream())
                {
                    picture.Save(png, ImageFormat.Png);
                    using (var image = SixLabors.ImageSharp.Image.Load(png.ToArray()))
                    {
                        image.Metadata.ResolutionUnits = SixLabors.ImageSharp.Metadata.PixelResolutionUnit.PixelsPerInch;
                        image.Metadata.HorizontalResolution = picture.HorizontalResolution;
                        image.Metadata.VerticalResolution = picture.VerticalResolution;
                        SixLabors.ImageSharp.ImageExtensions.SaveAsPng(image, stream);
                    }
                }
            }
        }

        public void Save(string filename, BarCodeImageFormat format)
        {
            using (var file = File.Create(filename)) Save(file, format);
        }

        private BitMatrix Encode()
        {
            // A type without a ZXing format, which here is HanXin, throws in this stub, while
            // Aspose itself generates Han Xin symbols.
            if (type.Format == null)
                throw new NotSupportedException($"条码替身: {type.TypeName} 码尚未实现 (ZXing 无此编码器)");
            if (string.IsNullOrEmpty(CodeText)) throw new ArgumentException("条码替身: 条码内容为空");
            var hints = new Dictionary<EncodeHintType, object> { [EncodeHintType.MARGIN] = 0 };
            switch (type.Format.Value)
            {
                case BarcodeFormat.QR_CODE:
                    // ECIEncoding: UTF-8 declared by an ECI header; Bytes and Auto: UTF-8 bytes without it
                    hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                    hints[EncodeHintType.DISABLE_ECI] = Parameters.Barcode.QR.QrEncodeMode != QREncodeMode.ECIEncoding;
                    break;
                case BarcodeFormat.DATA_MATRIX:
                    hints[EncodeHintType.DATA_MATRIX_SHAPE] = ZXing.Datamatrix.Encoder.SymbolShapeHint.FORCE_SQUARE;
                    if (CodeText.Any(c => c > 127))
                    {
                        hints[EncodeHintType.DATA_MATRIX_COMPACT] = true;
                        hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                    }
                    break;
                case BarcodeFormat.PDF_417:
                    hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                    hints[EncodeHintType.PDF417_AUTO_ECI] = true;
                    int rows = Parameters.Barcode.Pdf417.Rows;
                    if (rows > 0)
                    {
                        // exactly that many rows: the fewest columns that hold the text in them
                        for (int columns = 1; columns <= 30; columns++)
                        {
                            hints[EncodeHintType.PDF417_DIMENSIONS] = new ZXing.PDF417.Internal.Dimensions(columns, columns, rows, rows);
                            try { return new MultiFormatWriter().encode(CodeText, BarcodeFormat.PDF_417, 0, 0, hints); }
                            catch (WriterException) when (columns < 30) { }
                        }
                    }
                    break;
                case BarcodeFormat.AZTEC:
                    hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                    break;
            }
            return new MultiFormatWriter().encode(CodeText, type.Format.Value, 0, 0, hints);
        }

        /// <summary>Symbol (modules × XDimension), padding, code text and captions, then size mode, rotation, resolution.</summary>
        private Bitmap Draw()
        {
            BitMatrix matrix = Encode();
            var p = Parameters;
            float dpi = p.Resolution > 0 ? p.Resolution : 96;
            int padL = Px(p.Barcode.Padding.Left, dpi), padT = Px(p.Barcode.Padding.Top, dpi), padR = Px(p.Barcode.Padding.Right, dpi), padB = Px(p.Barcode.Padding.Bottom, dpi);
            var code = p.Barcode.CodeTextParameters;

            int module = Math.Max(1, (int)Math.Round(p.Barcode.XDimension.ToPixels(dpi)));
            if (p.AutoSizeMode == AutoSizeMode.Nearest && p.ImageWidth.ToPixels(dpi) > 0 && p.ImageHeight.ToPixels(dpi) > 0)
            {
                // largest module size whose symbol fits into ImageWidth × ImageHeight
                float w = p.ImageWidth.ToPixels(dpi) - padL - padR, h = p.ImageHeight.ToPixels(dpi) - padT - padB;
                module = Math.Max(1, (int)Math.Min(w / matrix.Width, h / matrix.Height));
            }
            int symbolW = matrix.Width * module, symbolH = matrix.Height * module;

            using (var codeFont = MakeFont(code.Font.Size.ToPixels(dpi)))
            using (var aboveFont = MakeFont(p.CaptionAbove.Font.Size.ToPixels(dpi)))
            using (var belowFont = MakeFont(p.CaptionBelow.Font.Size.ToPixels(dpi)))
            {
                var blocks = new List<TextBlock>();
                int space = Px(code.Space, dpi);
                if (p.CaptionAbove.Visible && !string.IsNullOrEmpty(p.CaptionAbove.Text))
                    blocks.Add(new TextBlock(p.CaptionAbove.Text, aboveFont, p.CaptionAbove.Alignment, p.CaptionAbove.NoWrap, true, 2));
                if (code.Location == CodeLocation.Above)
                    blocks.Add(new TextBlock(CodeText, codeFont, code.Alignment, code.NoWrap, true, space));
                if (code.Location == CodeLocation.Below)
                    blocks.Add(new TextBlock(CodeText, codeFont, code.Alignment, code.NoWrap, false, space));
                if (p.CaptionBelow.Visible && !string.IsNullOrEmpty(p.CaptionBelow.Text))
                    blocks.Add(new TextBlock(p.CaptionBelow.Text, belowFont, p.CaptionBelow.Alignment, p.CaptionBelow.NoWrap, false, 2));

                // text may be as wide as the symbol, or up to four times that before it wraps (NoWrap: never wraps)
                int contentW = symbolW;
                using (var measure = Graphics.FromImage(new Bitmap(1, 1)))
                {
                    foreach (var b in blocks)
                    {
                        int oneLine = (int)Math.Ceiling(measure.MeasureString(b.Text, b.Font).Width);
                        contentW = Math.Max(contentW, b.NoWrap ? oneLine : Math.Min(oneLine, symbolW * 4));
                    }
                    foreach (var b in blocks)
                    {
                        SizeF s = b.NoWrap ? measure.MeasureString(b.Text, b.Font) : measure.MeasureString(b.Text, b.Font, contentW);
                        b.Size = new Size((int)Math.Ceiling(s.Width), (int)Math.Ceiling(s.Height));
                    }
                }
                int width = padL + contentW + padR;
                int height = padT + symbolH + padB + blocks.Sum(b => b.Size.Height + b.Gap);

                var picture = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.Clear(Color.White);
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    int y = padT;
                    foreach (var b in blocks.Where(b => b.Above)) { DrawText(g, b, padL, y, contentW); y += b.Size.Height + b.Gap; }
                    int symbolX = padL + (contentW - symbolW) / 2;
                    for (int my = 0; my < matrix.Height; my++)
                        for (int mx = 0; mx < matrix.Width; mx++)
                            if (matrix[mx, my]) g.FillRectangle(Brushes.Black, symbolX + mx * module, y + my * module, module, module);
                    y += symbolH + padB;
                    foreach (var b in blocks.Where(b => !b.Above)) { y += b.Gap; DrawText(g, b, padL, y, contentW); y += b.Size.Height; }
                }

                Bitmap result = picture;
                if (p.AutoSizeMode == AutoSizeMode.Interpolation && p.ImageWidth.ToPixels(dpi) >= 1 && p.ImageHeight.ToPixels(dpi) >= 1)
                {
                    result = new Bitmap((int)p.ImageWidth.ToPixels(dpi), (int)p.ImageHeight.ToPixels(dpi), PixelFormat.Format24bppRgb);
                    using (Graphics g = Graphics.FromImage(result))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        g.DrawImage(picture, 0, 0, result.Width, result.Height);
                    }
                    picture.Dispose();
                }
                if (p.RotationAngle % 360 != 0) result = Rotate(result, p.RotationAngle);
                result.SetResolution(dpi, dpi);
                return result;
            }
        }

        private static int Px(Unit unit, float dpi) => Math.Max(0, (int)Math.Round(unit.ToPixels(dpi)));

        private static void DrawText(Graphics g, TextBlock b, int x, int y, int width)
        {
            var format = new StringFormat
            {
                Alignment = b.Alignment == TextAlignment.Left ? StringAlignment.Near : b.Alignment == TextAlignment.Right ? StringAlignment.Far : StringAlignment.Center,
            };
            if (b.NoWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            g.DrawString(b.Text, b.Font, Brushes.Black, new RectangleF(x, y, width, b.Size.Height + 1), format);
        }

        private static Bitmap Rotate(Bitmap source, float angle)
        {
            double rad = angle * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(rad)), sin = Math.Abs(Math.Sin(rad));
            int w = (int)Math.Ceiling(source.Width * cos + source.Height * sin - 0.001), h = (int)Math.Ceiling(source.Width * sin + source.Height * cos - 0.001);
            var rotated = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(rotated))
            {
                g.Clear(Color.White);
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform(angle);
                g.InterpolationMode = angle % 90 == 0 ? InterpolationMode.NearestNeighbor : InterpolationMode.HighQualityBicubic;
                g.DrawImage(source, -source.Width / 2f, -source.Height / 2f, source.Width, source.Height);
            }
            source.Dispose();
            return rotated;
        }

        // a font that has CJK glyphs where one is installed (fonts-noto-cjk), else the sans-serif default
        private static readonly Lazy<string> FontFamilyName = new Lazy<string>(() => new InstalledFontCollection().Families.Select(f => f.Name)
            .FirstOrDefault(n => n.StartsWith("Noto Sans CJK SC") || n == "Microsoft YaHei" || n == "SimSun") ?? FontFamily.GenericSansSerif.Name);

        private static Font MakeFont(float pixels) => new Font(FontFamilyName.Value, Math.Max(1f, pixels), GraphicsUnit.Pixel);

        private class TextBlock
        {
            public TextBlock(string text, Font font, TextAlignment alignment, bool noWrap, bool above, int gap)
            {
                Text = text; Font = font; Alignment = alignment; NoWrap = noWrap; Above = above; Gap = gap;
            }
            public string Text; public Font Font; public TextAlignment Alignment; public bool NoWrap; public bool Above; public int Gap; public Size Size;
        }
    }
}
