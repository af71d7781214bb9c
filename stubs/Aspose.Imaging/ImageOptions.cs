// 图片替身 (stand-in for Aspose.Imaging.ImageOptions and the FileFormats enums the 压缩图片 combos list).
// Encoders: SixLabors.ImageSharp 2.1.13 (JPEG baseline in Luminance/YCbCr/RGB, PNG in all five colour types and
// levels 0-9, GIF); Debian's jpegtran for progressive JPEG; BmpIcoWriter.cs for BMP (every BitmapCompression
// except Dxt1) and ICO. Not written by any served encoder, so they throw NotSupportedException:
//   JpegCompressionMode.Lossless, JpegCompressionMode.JpegLs, JpegCompressionColorMode.Cmyk,
//   JpegCompressionColorMode.Ycck, BitmapCompression.Dxt1.
using System;
using System.IO;
using Aspose.Imaging.FileFormats.Bmp;
using Aspose.Imaging.FileFormats.Jpeg;
using Aspose.Imaging.FileFormats.Png;
using PngColorType = Aspose.Imaging.FileFormats.Png.PngColorType;
using DocumentTools.Stubs;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;

namespace Aspose.Imaging.FileFormats.Jpeg
{
    public enum JpegCompressionMode
    {
        Baseline = 0,
        Progressive = 1,
        Lossless = 2,
        JpegLs = 3,
    }

    public enum JpegCompressionColorMode
    {
        Grayscale = 0,
        YCbCr = 1,
        Cmyk = 2,
        Ycck = 3,
        Rgb = 4,
        Auto = 5,
    }
}

namespace Aspose.Imaging.FileFormats.Png
{
    public enum PngColorType
    {
        Grayscale = 0,
        Truecolor = 2,
        IndexedColor = 3,
        GrayscaleWithAlpha = 4,
        TruecolorWithAlpha = 6,
    }
}

namespace Aspose.Imaging.FileFormats.Bmp
{
    public enum BitmapCompression : uint
    {
        Rgb = 0,
        Rle8 = 1,
        Rle4 = 2,
        Bitfields = 3,
        Jpeg = 4,
        Png = 5,
        AlphaBitfields = 6,
        Dxt1 = 827611204,
    }
}

namespace Aspose.Imaging.ImageOptions
{
    /// <summary>Page size for rasterising a vector image (SVG); for ICO the icon's size.</summary>
    public class VectorRasterizationOptions
    {
        public float PageWidth { get; set; }
        public float PageHeight { get; set; }
    }

    public class SvgRasterizationOptions : VectorRasterizationOptions, IDisposable
    {
        public ResolutionSetting ResolutionSettings { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.AntiAlias;
        public void Dispose() { }
    }

    public class JpegOptions : ImageOptionsBase
    {
        public JpegCompressionMode CompressionType { get; set; } = JpegCompressionMode.Baseline;
        public JpegCompressionColorMode ColorType { get; set; } = JpegCompressionColorMode.YCbCr;
        public int Quality { get; set; } = 75;

        internal override void Write(Image<Rgba32> image, string filePath)
        {
            // Aspose.Imaging writes lossless and JPEG-LS files, but this stub throws for both
            // modes.
            if (CompressionType == JpegCompressionMode.Lossless || CompressionType == JpegCompressionMode.JpegLs)
                throw new NotSupportedException($"图片替身: JPEG {CompressionType} 压缩尚未实现 (无可用编码器)");
            JpegColorType colorType;
            switch (ColorType)
            {
                case JpegCompressionColorMode.Grayscale: colorType = JpegColorType.Luminance; break;
                case JpegCompressionColorMode.YCbCr: colorType = JpegColorType.YCbCrRatio420; break;
                case JpegCompressionColorMode.Rgb: colorType = JpegColorType.Rgb; break;
                case JpegCompressionColorMode.Auto: colorType = ImageSharpHelper.IsGray(image) ? JpegColorType.Luminance : JpegColorType.YCbCrRatio420; break;
                // Cmyk and Ycck fall to this throw, though Aspose.Imaging writes JPEG in both of
                // these colour modes.
                default: throw new NotSupportedException($"图片替身: JPEG {ColorType} 颜色模式尚未实现 (无可用编码器)");
            }
            // JPEG has no alpha: transparent parts go on white.
            using (var flat = image.Clone(x => x.BackgroundColor(Color.White)))
            {
                ApplyDpi(flat);
                var encoder = new JpegEncoder { Quality = Math.Max(1, Math.Min(100, Quality)), ColorType = colorType };
                if (CompressionType == JpegCompressionMode.Progressive)
                {
                    string baseline = Path.Combine(Path.GetTempPath(), "dt_img_" + Guid.NewGuid().ToString("N") + ".jpg");
                    try
                    {
                        flat.SaveAsJpeg(baseline, encoder);
                        // jpegtran rewrites the same coefficients as a progressive JPEG (no further loss)
                        OfficeProcess.Run("jpegtran", $"-copy all -progressive -outfile \"{filePath}\" \"{baseline}\"", 120000);
                        if (!File.Exists(filePath)) throw new IOException("图片替身: jpegtran 未能写出渐进式 JPEG");
                    }
                    finally { File.Delete(baseline); }
                }
                else
                {
                    flat.SaveAsJpeg(filePath, encoder);
                }
            }
        }
    }

    public class PngOptions : ImageOptionsBase
    {
        public PngColorType ColorType { get; set; } = PngColorType.TruecolorWithAlpha;
        /// <summary>zlib level 0 (none) to 9 (smallest).</summary>
        public int CompressionLevel { get; set; } = 6;

        internal override void Write(Image<Rgba32> image, string filePath)
        {
            SixLabors.ImageSharp.Formats.Png.PngColorType colorType;
            switch (ColorType)
            {
                case PngColorType.Grayscale: colorType = SixLabors.ImageSharp.Formats.Png.PngColorType.Grayscale; break;
                case PngColorType.Truecolor: colorType = SixLabors.ImageSharp.Formats.Png.PngColorType.Rgb; break;
                case PngColorType.IndexedColor: colorType = SixLabors.ImageSharp.Formats.Png.PngColorType.Palette; break;
                case PngColorType.GrayscaleWithAlpha: colorType = SixLabors.ImageSharp.Formats.Png.PngColorType.GrayscaleWithAlpha; break;
                default: colorType = SixLabors.ImageSharp.Formats.Png.PngColorType.RgbWithAlpha; break;
            }
            using (var copy = ColorType == PngColorType.Grayscale || ColorType == PngColorType.Truecolor
                ? image.Clone(x => x.BackgroundColor(Color.White)) : image.Clone())
            {
                ApplyDpi(copy);
                // The bit depth is fixed at 8 here, while Aspose.Imaging's PngOptions lets it be
                // chosen through its BitDepth property.
                copy.SaveAsPng(filePath, new PngEncoder
                {
                    ColorType = colorType,
                    BitDepth = PngBitDepth.Bit8,
                    CompressionLevel = (PngCompressionLevel)Math.Max(0, Math.Min(9, CompressionLevel)),
                });
            }
        }
    }

    public class BmpOptions : ImageOptionsBase
    {
        public BitmapCompression Compression { get; set; } = BitmapCompression.Rgb;
        public int BitsPerPixel { get; set; } = 24;
        public IColorPalette Palette { get; set; }

        internal override void Write(Image<Rgba32> image, string filePath)
        {
            BmpIcoWriter.WriteBmp(image, filePath, BitsPerPixel, Compression, Palette, DpiX(image), DpiY(image));
        }
    }

    public class GifOptions : ImageOptionsBase
    {
        internal override void Write(Image<Rgba32> image, string filePath)
        {
            image.SaveAsGif(filePath, new GifEncoder());
        }
    }

    /// <summary>ICO with one 32-bit image; its size is VectorRasterizationOptions.PageWidth × PageHeight.</summary>
    public class IcoOptions : ImageOptionsBase
    {
        public int BitsPerPixel { get; set; } = 32;

        internal override void Write(Image<Rgba32> image, string filePath)
        {
            if (BitsPerPixel != 32) throw new NotSupportedException("图片替身: ICO 仅实现 32 位");
            int w = (int)(VectorRasterizationOptions?.PageWidth ?? 0), h = (int)(VectorRasterizationOptions?.PageHeight ?? 0);
            if (w <= 0 || h <= 0) { w = Math.Min(256, image.Width); h = Math.Min(256, image.Height); }
            if (w > 256 || h > 256) throw new ArgumentException("图片替身: ICO 图标最大 256×256");
            BmpIcoWriter.WriteIco(image, filePath, w, h);
        }
    }
}
