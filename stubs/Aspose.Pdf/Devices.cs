// 替身 (stand-in) for Aspose.Pdf.Devices: renders a PDF page to a JPEG, PNG or BMP image (转图片 and
// the DataMatrix check). Real work is handed on to Debian's pdftoppm (poppler-utils) through
// DocumentTools.Stubs.OfficeProcess.RenderPdf; the PNG it writes is re-encoded with System.Drawing.
// RenderingOptions.DefaultFontName has no effect: poppler substitutes missing fonts through fontconfig.
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DocumentTools.Stubs;

namespace Aspose.Pdf.Devices
{
    public sealed class Resolution
    {
        public Resolution(int value) { X = value; }
        /// <summary>
        /// Only X is kept and handed on as the rendering resolution; Aspose's Resolution also has a
        /// Y property and a two-value constructor.
        /// </summary>
        public int X { get; }
    }

    public abstract class ImageDevice
    {
        protected ImageDevice(Resolution resolution) { Resolution = resolution; }

        public Resolution Resolution { get; }

        public RenderingOptions RenderingOptions { get; } = new RenderingOptions();

        internal abstract ImageFormat Format { get; }

        internal virtual void Encode(System.Drawing.Bitmap bmp, Stream output) => bmp.Save(output, Format);

        public void Process(Page page, string outputFileName)
        {
            using (var fs = new FileStream(outputFileName, FileMode.Create, FileAccess.Write))
                Process(page, fs);
        }

        public void Process(Page page, Stream output)
        {
            if (page == null) throw new ArgumentNullException(nameof(page));
            int n = page.Number;
            string[] pngs = OfficeProcess.RenderPdf(page.Owner.FileForReading(), Resolution.X, n, n);
            if (pngs.Length == 0) throw new InvalidOperationException($"pdftoppm 没有生成第 {n} 页的图片");
            try
            {
                using (var bmp = new System.Drawing.Bitmap(pngs[0]))
                    Encode(bmp, output);
            }
            finally
            {
                foreach (string f in pngs) File.Delete(f);
                try { Directory.Delete(Path.GetDirectoryName(pngs[0])); } catch (IOException) { }
            }
            if (output.CanSeek) output.Position = 0;
        }
    }

    public sealed class JpegDevice : ImageDevice
    {
        private readonly int quality;

        public JpegDevice(Resolution resolution, int quality) : base(resolution) { this.quality = quality; }

        internal override ImageFormat Format => ImageFormat.Jpeg;

        internal override void Encode(System.Drawing.Bitmap bmp, Stream output)
        {
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (var ps = new EncoderParameters(1))
            {
                ps.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                bmp.Save(output, codec, ps);
            }
        }
    }

    public sealed class PngDevice : ImageDevice
    {
        public PngDevice(Resolution resolution) : base(resolution) { }
        internal override ImageFormat Format => ImageFormat.Png;
    }

    public sealed class BmpDevice : ImageDevice
    {
        public BmpDevice(Resolution resolution) : base(resolution) { }
        internal override ImageFormat Format => ImageFormat.Bmp;
    }
}
