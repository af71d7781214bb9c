// 图片替身 (stand-in for Aspose.Imaging): only what Util.cs calls (压缩图片, 图片转ICO, WEBP转换, WORD转图片 via SVG).
// The real work is handed on to SixLabors.ImageSharp 2.1.13 (load JPEG/PNG/BMP/GIF/WebP/TIFF, resize, JPEG/PNG/GIF
// encoders, palette quantizing); BMP and ICO files are written by the small writers in BmpIcoWriter.cs; progressive
// JPEG by Debian's jpegtran (package libjpeg-turbo-progs); SVG is rasterised by Debian's chromium (see Html stand-in).
// System.Drawing (libgdiplus) is not used here: it has no PNG level, no grey PNG/JPEG and no JPEG colour modes.
// Choices offered by the combos that no served encoder can write throw NotSupportedException (they do not silently
// fall back): JpegCompressionMode.Lossless and JpegLs, JpegCompressionColorMode.Cmyk and Ycck,
// BitmapCompression.Dxt1. Progressive JPEG needs /usr/bin/jpegtran.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DocumentTools.Stubs;
using SixLabors.ImageSharp.PixelFormats;
using IS = SixLabors.ImageSharp;

namespace Aspose.Imaging
{
    /// <summary>Load(path) → Save(path, options). Holds a raster (ImageSharp) or, for .svg, the SVG file.</summary>
    public class Image : IDisposable
    {
        internal IS.Image<Rgba32> Raster;
        internal string SvgFile;
        private readonly float svgWidth, svgHeight;

        private Image(IS.Image<Rgba32> raster) { Raster = raster; }
        private Image(string svgFile, float w, float h) { SvgFile = svgFile; svgWidth = w; svgHeight = h; }

        public static Image Load(string filePath)
        {
            if (Path.GetExtension(filePath).Equals(".svg", StringComparison.OrdinalIgnoreCase))
            {
                var size = SvgSize(filePath);
                return new Image(filePath, size.Item1, size.Item2);
            }
            return new Image(IS.Image.Load<Rgba32>(filePath));
        }

        public int Width => Raster != null ? Raster.Width : (int)Math.Round(svgWidth);
        public int Height => Raster != null ? Raster.Height : (int)Math.Round(svgHeight);

        /// <summary>Writes the image in the format of the options' type (JpegOptions, PngOptions, BmpOptions, GifOptions, IcoOptions).</summary>
        public void Save(string filePath, ImageOptionsBase options)
        {
            if (options == null) throw new ArgumentNullException(nameof(options), "图片替身: 未指定保存格式");
            IS.Image<Rgba32> raster = Raster;
            bool ownRaster = false;
            if (raster == null)
            {
                // SVG: rasterised at the page size the options give (else the SVG's own size), at their resolution.
                var vector = options.VectorRasterizationOptions;
                float w = vector != null && vector.PageWidth > 0 ? vector.PageWidth : svgWidth;
                float h = vector != null && vector.PageHeight > 0 ? vector.PageHeight : svgHeight;
                double dpi = ((vector as ImageOptions.SvgRasterizationOptions)?.ResolutionSettings ?? options.ResolutionSettings)?.HorizontalResolution ?? 96;
                raster = ComposeImagesOnlySvg(SvgFile, w, h, dpi / 96.0) ?? IS.Image.Load<Rgba32>(ChromiumRunner.RasterizeSvg(SvgFile, w, h, dpi / 96.0));
                ownRaster = true;
            }
            try
            {
                options.Write(raster, filePath);
            }
            finally
            {
                if (ownRaster) raster.Dispose();
            }
        }

        public void Dispose()
        {
            Raster?.Dispose();
            Raster = null;
        }

        // An SVG made only of embedded raster pictures (<image href="data:image/...;base64,...">), as page images are,
        // is put together directly with ImageSharp: no browser, no size limit. Any other SVG gives null.
        private IS.Image<Rgba32> ComposeImagesOnlySvg(string file, float width, float height, double scale)
        {
            XElement root = XDocument.Load(file).Root;
            var images = root.Elements().ToList();
            XNamespace xlink = "http://www.w3.org/1999/xlink";
            if (images.Count == 0 || images.Any(e => e.Name.LocalName != "image" || e.Attributes().Any(a => a.Name.LocalName == "transform")
                || !(((string)e.Attribute("href") ?? (string)e.Attribute(xlink + "href")) ?? "").StartsWith("data:image/")))
                return null;
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            float Number(XElement e, string name) => float.TryParse((string)e.Attribute(name), System.Globalization.NumberStyles.Float, culture, out float v) ? v : 0;
            // user units → pixels: the viewBox (if any) is stretched over width × height, then scaled by dpi / 96
            double sx = scale * width / svgWidth, sy = scale * height / svgHeight;
            var box = ((string)root.Attribute("viewBox"))?.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            double ox = 0, oy = 0;
            if (box != null && box.Length == 4)
            {
                ox = double.Parse(box[0], culture); oy = double.Parse(box[1], culture);
                sx = scale * width / double.Parse(box[2], culture); sy = scale * height / double.Parse(box[3], culture);
            }
            var canvas = new IS.Image<Rgba32>(Math.Max(1, (int)Math.Round(width * scale)), Math.Max(1, (int)Math.Round(height * scale)), new Rgba32(255, 255, 255, 255));
            foreach (var e in images)
            {
                string href = (string)e.Attribute("href") ?? (string)e.Attribute(xlink + "href");
                byte[] data = Convert.FromBase64String(href.Substring(href.IndexOf(',') + 1));
                using (var picture = IS.Image.Load<Rgba32>(data))
                {
                    float w = Number(e, "width"), h = Number(e, "height");
                    int pw = Math.Max(1, (int)Math.Round((w > 0 ? w : picture.Width) * sx)), ph = Math.Max(1, (int)Math.Round((h > 0 ? h : picture.Height) * sy));
                    if (picture.Width != pw || picture.Height != ph) IS.Processing.ProcessingExtensions.Mutate(picture, x => IS.Processing.ResizeExtensions.Resize(x, pw, ph));
                    var at = new IS.Point((int)Math.Round((Number(e, "x") - ox) * sx), (int)Math.Round((Number(e, "y") - oy) * sy));
                    IS.Processing.ProcessingExtensions.Mutate(canvas, x => IS.Processing.DrawImageExtensions.DrawImage(x, picture, at, 1f));
                }
            }
            return canvas;
        }

        // width/height of the root <svg> in CSS px (pt, mm, cm, in converted), else its viewBox
        private static Tuple<float, float> SvgSize(string file)
        {
            XElement root = XDocument.Load(file).Root;
            float w = SvgLength((string)root.Attribute("width")), h = SvgLength((string)root.Attribute("height"));
            if ((w <= 0 || h <= 0) && root.Attribute("viewBox") != null)
            {
                var box = ((string)root.Attribute("viewBox")).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                w = float.Parse(box[2], System.Globalization.CultureInfo.InvariantCulture);
                h = float.Parse(box[3], System.Globalization.CultureInfo.InvariantCulture);
            }
            if (w <= 0 || h <= 0) { w = 794; h = 1123; }
            return Tuple.Create(w, h);
        }

        private static float SvgLength(string value)
        {
            if (string.IsNullOrWhiteSpace(value) || value.EndsWith("%")) return 0;
            string number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            if (!float.TryParse(number, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float v)) return 0;
            switch (value.Substring(number.Length).Trim())
            {
                case "pt": return v * 96f / 72f;
                case "in": return v * 96f;
                case "cm": return v * 96f / 2.54f;
                case "mm": return v * 96f / 25.4f;
                default: return v;
            }
        }
    }

    /// <summary>Base of the save options. Each option type writes its own format in Write.</summary>
    public abstract class ImageOptionsBase : IDisposable
    {
        public ResolutionSetting ResolutionSettings { get; set; }
        public ImageOptions.VectorRasterizationOptions VectorRasterizationOptions { get; set; }
        internal abstract void Write(IS.Image<Rgba32> image, string filePath);
        public virtual void Dispose() { }

        /// <summary>The DPI to write: ResolutionSettings if set, else the source's (96 if it has none).</summary>
        internal double DpiX(IS.Image<Rgba32> image) => ResolutionSettings?.HorizontalResolution ?? SourceDpi(image, true);
        internal double DpiY(IS.Image<Rgba32> image) => ResolutionSettings?.VerticalResolution ?? SourceDpi(image, false);

        private static double SourceDpi(IS.Image<Rgba32> image, bool x)
        {
            var m = image.Metadata;
            double v = x ? m.HorizontalResolution : m.VerticalResolution;
            if (v <= 1) return 96;
            switch (m.ResolutionUnits)
            {
                case IS.Metadata.PixelResolutionUnit.PixelsPerCentimeter: return v * 2.54;
                case IS.Metadata.PixelResolutionUnit.PixelsPerMeter: return v * 0.0254;
                default: return v;
            }
        }

        /// <summary>Sets the resolution the encoders write (pixels per inch).</summary>
        internal void ApplyDpi(IS.Image<Rgba32> image)
        {
            double x = DpiX(image), y = DpiY(image);
            image.Metadata.ResolutionUnits = IS.Metadata.PixelResolutionUnit.PixelsPerInch;
            image.Metadata.HorizontalResolution = x;
            image.Metadata.VerticalResolution = y;
        }
    }

    public class ResolutionSetting
    {
        public ResolutionSetting(double horizontalResolution, double verticalResolution)
        {
            HorizontalResolution = horizontalResolution;
            VerticalResolution = verticalResolution;
        }
        public double HorizontalResolution { get; set; }
        public double VerticalResolution { get; set; }
    }

    public enum TextRenderingHint
    {
        SystemDefault,
        SingleBitPerPixelGridFit,
        SingleBitPerPixel,
        AntiAliasGridFit,
        AntiAlias,
        ClearTypeGridFit,
    }

    /// <summary>A palette for indexed images (BMP 1/4/8 bits per pixel).</summary>
    public interface IColorPalette
    {
        int[] ArgbEntries { get; }
    }

    public static class ColorPaletteHelper
    {
        private class ColorPalette : IColorPalette
        {
            public ColorPalette(int[] entries) { ArgbEntries = entries; }
            public int[] ArgbEntries { get; }
        }

        /// <summary>The 16 standard VGA colours.</summary>
        public static IColorPalette Create4Bit()
        {
            return new ColorPalette(new[]
            {
                0x000000, 0x800000, 0x008000, 0x808000, 0x000080, 0x800080, 0x008080, 0xC0C0C0,
                0x808080, 0xFF0000, 0x00FF00, 0xFFFF00, 0x0000FF, 0xFF00FF, 0x00FFFF, 0xFFFFFF,
            }.Select(c => unchecked((int)0xFF000000) | c).ToArray());
        }

        /// <summary>256 colours: the 6×6×6 colour cube and 40 greys.</summary>
        public static IColorPalette Create8Bit()
        {
            var list = new System.Collections.Generic.List<int>();
            for (int r = 0; r < 6; r++)
                for (int g = 0; g < 6; g++)
                    for (int b = 0; b < 6; b++)
                        list.Add(unchecked((int)0xFF000000) | (r * 51 << 16) | (g * 51 << 8) | b * 51);
            for (int i = 0; i < 40; i++)
            {
                int v = (int)Math.Round(i * 255 / 39.0);
                list.Add(unchecked((int)0xFF000000) | (v << 16) | (v << 8) | v);
            }
            return new ColorPalette(list.ToArray());
        }

        /// <summary>Black and white.</summary>
        public static IColorPalette CreateMonochrome()
        {
            return new ColorPalette(new[] { unchecked((int)0xFF000000), unchecked((int)0xFFFFFFFF) });
        }
    }
}
