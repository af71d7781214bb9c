// 网页替身 (stand-in for Aspose.Html): only what Util.ConvertEPUB2Pdf, Util.ConvertEPUB2Word and Util.ConvertHtml2Pdf
// call. EPUB is read with VersOne.Epub 3.3.6 (chapters in spine order, see EpubSource.cs); PDF is printed by Debian's
// chromium through PuppeteerSharp (ChromiumRunner.cs); Word (.docx) is written with DocumentFormat.OpenXml 3.5.1.
// A file that is not a readable EPUB throws InvalidDataException "EPUB格式不正确…".
using System;
using System.IO;
using DocumentTools.Stubs;

namespace Aspose.Html
{
    /// <summary>An HTML file to convert (its path; the browser loads it).</summary>
    public class HTMLDocument : IDisposable
    {
        public HTMLDocument(string address)
        {
            if (!File.Exists(address)) throw new FileNotFoundException("网页替身: 找不到文件", address);
            FilePath = Path.GetFullPath(address);
        }

        internal string FilePath { get; }

        public void Dispose() { }
    }
}

namespace Aspose.Html.Rendering
{
    public class PageSetup
    {
        /// <summary>Make the page as wide as the widest content instead of cutting it.</summary>
        public bool AdjustToWidestPage { get; set; }
    }
}

namespace Aspose.Html.Saving
{
    public class PdfSaveOptions
    {
        /// <summary>Kept for the callers; chromium embeds the pictures as they are.</summary>
        public int JpegQuality { get; set; } = 95;
        public Rendering.PageSetup PageSetup { get; } = new Rendering.PageSetup();
    }

    public class DocSaveOptions
    {
        public Rendering.PageSetup PageSetup { get; } = new Rendering.PageSetup();
    }
}

namespace Aspose.Html.Converters
{
    public static class Converter
    {
        /// <summary>EPUB → PDF: the chapters in reading order, each from a new page.</summary>
        public static void ConvertEPUB(string source, Saving.PdfSaveOptions options, string outputPath)
        {
            using (var book = EpubSource.Open(source))
            {
                ChromiumRunner.PrintPdf(book.WriteCombinedXhtml(), outputPath, options.PageSetup.AdjustToWidestPage);
            }
        }

        /// <summary>EPUB → Word (.docx): headings, paragraphs, lists, tables and pictures, each chapter from a new page.</summary>
        public static void ConvertEPUB(string source, Saving.DocSaveOptions options, string outputPath)
        {
            using (var book = EpubSource.Open(source))
            {
                EpubDocxWriter.Write(book, outputPath);
            }
        }

        /// <summary>HTML → PDF.</summary>
        public static void ConvertHTML(HTMLDocument document, Saving.PdfSaveOptions options, string outputPath)
        {
            ChromiumRunner.PrintPdf(document.FilePath, outputPath, options.PageSetup.AdjustToWidestPage);
        }
    }
}
