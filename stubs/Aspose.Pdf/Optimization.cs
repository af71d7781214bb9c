// 替身 (stand-in) for Aspose.Pdf.Optimization: the options of 压缩PDF and 图片转PDF. The work is done by
// PdfOptimizer (PdfOptimizer.cs) with PDFsharp 6.2.4 and System.Drawing.
namespace Aspose.Pdf.Optimization
{
    public sealed class OptimizationOptions
    {
        public ImageCompressionOptions ImageCompressionOptions { get; } = new ImageCompressionOptions();
        public bool RemoveUnusedObjects { get; set; }
        public bool RemoveUnusedStreams { get; set; }
        public bool AllowReusePageContent { get; set; }
        public bool LinkDuplcateStreams { get; set; }
        public bool UnembedFonts { get; set; }
    }

    public sealed class ImageCompressionOptions
    {
        public bool CompressImages { get; set; }
        public int ImageQuality { get; set; } = 100;
        public bool ResizeImages { get; set; }
        public int MaxResolution { get; set; } = 300;
        public ImageEncoding Encoding { get; set; } = ImageEncoding.Unchanged;
        public ImageCompressionVersion Version { get; set; } = ImageCompressionVersion.Standard;
    }

    public enum ImageEncoding
    {
        Unchanged,
        Flate
    }

    /// <summary>
    /// 图片压缩方式: Standard 每张可压缩的图片都重新编码; Fast 只重新编码未经 JPEG 压缩的图片 (不解码 JPEG, 更快);
    /// Mixed 每张图片 JPEG 和 Flate 都试, 取较小的.
    /// </summary>
    public enum ImageCompressionVersion
    {
        Standard,
        Fast,
        Mixed
    }
}
