// 替身 (stand-in) for the Aspose.Pdf save options of PDF转WORD, PDF转EXCEL and PDF转PPT. The conversion
// itself is in PdfTextExport.cs (PdfPig text lines written with DocumentFormat.OpenXml).
namespace Aspose.Pdf
{
    public abstract class UnifiedSaveOptions
    {
        public delegate void ConversionProgressEventHandler(ProgressEventHandlerInfo eventInfo);

        public sealed class ProgressEventHandlerInfo
        {
            internal ProgressEventHandlerInfo(ProgressEventType type, int value) { EventType = type; Value = value; }
            public ProgressEventType EventType { get; }
            /// <summary>已保存的页数.</summary>
            public int Value { get; }
        }

        public ConversionProgressEventHandler CustomProgressHandler { get; set; }

        /// <summary>只取 OCR 隐藏文字层: 本替身读取 PDF 中的全部文字, 没有 OCR 层之分.</summary>
        public bool ExtractOcrSublayerOnly { get; set; }
    }

    public sealed class DocSaveOptions : UnifiedSaveOptions
    {
        public enum DocFormat
        {
            DocX
        }

        /// <summary>版面识别方式. 两种都按文字行转换 (见 PdfTextExport.cs).</summary>
        public enum RecognitionMode
        {
            Textbox,
            Flow
        }

        public DocFormat Format { get; set; } = DocFormat.DocX;
        public RecognitionMode Mode { get; set; } = RecognitionMode.Textbox;
        public bool RecognizeBullets { get; set; }
    }

    public sealed class ExcelSaveOptions : UnifiedSaveOptions
    {
        public enum ExcelFormat
        {
            XLSX
        }

        public ExcelFormat Format { get; set; } = ExcelFormat.XLSX;
        public bool MinimizeTheNumberOfWorksheets { get; set; }
    }

    public sealed class PptxSaveOptions : UnifiedSaveOptions
    {
        public bool SeparateImages { get; set; }
        public bool SlidesAsImages { get; set; }
    }
}
