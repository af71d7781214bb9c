// 替身 (stand-in) for Aspose.Cells.Rendering / Aspose.Cells.Drawing (not served): sheet pages as images.
// The sheet's page layout comes from LibreOffice headless (workbook with only this sheet visible -> PDF),
// the page is rasterised by pdftoppm (DocumentTools.Stubs.OfficeProcess), then saved with System.Drawing.
// DefaultFont / CheckWorkbookDefaultFont: LibreOffice substitutes missing fonts itself (fontconfig).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DocumentTools.Stubs;

namespace Aspose.Cells.Drawing
{
    public enum ImageType
    {
        Png,
        Jpeg,
        Bmp
    }
}

namespace Aspose.Cells.Rendering
{
    using Aspose.Cells.Drawing;

    public class ImageOrPrintOptions
    {
        public ImageType ImageType { get; set; } = ImageType.Png;
        /// <summary>JPEG 质量 (1-100)。</summary>
        public int Quality { get; set; } = 100;
        public int HorizontalResolution { get; set; } = 96;
        public int VerticalResolution { get; set; } = 96;
        public PixelFormat PixelFormat { get; set; } = PixelFormat.Format24bppRgb;
        public bool CheckWorkbookDefaultFont { get; set; }
        public string DefaultFont { get; set; }
    }

    public class SheetRender
    {
        private readonly Worksheet sheet;
        private readonly ImageOrPrintOptions options;

        public SheetRender(Worksheet worksheet, ImageOrPrintOptions options)
        {
            sheet = worksheet;
            this.options = options;
        }

        /// <summary>把工作表的第 pageIndex 页 (从 0 起) 保存为图片。</summary>
        public void ToImage(int pageIndex, string fileName)
        {
            Workbook book = sheet.Workbook;
            // 只让这一张工作表可见, 转完 PDF 后恢复原来的可见性
            bool[] visible = book.Worksheets.Select(s => s.IsVisible).ToArray();
            int active = book.Book.ActiveSheetIndex;
            string pdf;
            try
            {
                sheet.IsVisible = true;
                foreach (Worksheet other in book.Worksheets)
                {
                    if (other != sheet) other.IsVisible = false;
                }
                pdf = book.ToPdf();
            }
            finally
            {
                for (int i = 0; i < visible.Length; i++)
                {
                    if (visible[i]) book.Worksheets[i].IsVisible = true;
                }
                for (int i = 0; i < visible.Length; i++)
                {
                    if (!visible[i]) book.Worksheets[i].IsVisible = false;
                }
                book.Book.SetActiveSheet(active);
            }
            // Only HorizontalResolution sets the pixel density at which pdftoppm draws the page,
            // and VerticalResolution goes only into the saved file's metadata; Aspose.Cells
            // renders the page with both resolutions.
            string[] pages = OfficeProcess.RenderPdf(pdf, options.HorizontalResolution, pageIndex + 1, pageIndex + 1);
            Directory.Delete(Path.GetDirectoryName(pdf), true);
            if (pages.Length == 0)
            {
                throw new InvalidOperationException($"EXCEL替身: 工作表 {sheet.Name} 没有第 {pageIndex + 1} 页");
            }
            using (var page = new Bitmap(pages[0]))
            using (var image = page.Clone(new Rectangle(0, 0, page.Width, page.Height), options.PixelFormat))
            {
                image.SetResolution(options.HorizontalResolution, options.VerticalResolution);
                switch (options.ImageType)
                {
                    case ImageType.Jpeg:
                        ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                        using (var parameters = new EncoderParameters(1))
                        {
                            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)options.Quality);
                            image.Save(fileName, codec, parameters);
                        }
                        break;
                    case ImageType.Bmp:
                        image.Save(fileName, ImageFormat.Bmp);
                        break;
                    default:
                        image.Save(fileName, ImageFormat.Png);
                        break;
                }
            }
            Directory.Delete(Path.GetDirectoryName(pages[0]), true);
        }
    }
}
