// 替身 (stand-in) for Aspose.Words: the option classes and enums of Aspose.Words.Saving, .Loading,
// .Settings, .Replacing, .Properties and .Layout that the program's built files use. The work they
// choose is done in Document.cs / WordsEngine.cs (DocumentFormat.OpenXml for the .docx, LibreOffice
// headless and pdftoppm for what needs page layout). Only the members the callers use.
// NOT applied: PdfSaveOptions.EmbedFullFonts (嵌入字体) has no effect on the program's fonts: LibreOffice
// always embeds font subsets, never whole fonts (the option only sets its EmbedStandardFonts, for the 14
// standard PDF fonts); nor are FontEmbeddingMode, AllowEmbeddingPostScriptFonts, ImageColorSpaceExportMode,
// ImageCompression, ZoomBehavior, UseHighQualityRendering, UseAntiAliasing, PreblendImages,
// ExportGeneratorName (LibreOffice names itself), HeaderFooterBookmarksExportMode and the OutlineOptions
// other than ExpandedOutlineLevels (LibreOffice makes the outline from the headings); ImageSaveOptions
// PrettyFormat, UseHighQualityRendering, UseAntiAliasing; HtmlSaveOptions (the EPUB is LibreOffice's own);
// OoxmlSaveOptions Compliance and KeepLegacyControlChars; LoadOptions.MswVersion.
using System;
using System.Collections.Generic;
using System.Text;

namespace Aspose.Words.Saving
{
    /// <summary>PDF 兼容级别 (filled into the WORD转PDF combo): only what LibreOffice 7.4's PDF export writes; its default, PDF 1.6, first.</summary>
    public enum PdfCompliance
    {
        Pdf16,
        Pdf15,
        PdfA1b,
        PdfA2b,
        PdfA3b,
        PdfUa1,
    }

    /// <summary>彩色 / 黑白.</summary>
    public enum ColorMode
    {
        Normal,
        Grayscale,
    }

    public enum CompressionLevel { Normal, Maximum }
    public enum DocumentSplitCriteria { None, HeadingParagraph }
    public enum HeaderFooterBookmarksExportMode { None, All }
    public enum OoxmlCompliance { Iso29500_2008_Transitional }
    public enum PdfFontEmbeddingMode { EmbedAll }
    public enum PdfImageColorSpaceExportMode { Auto }
    public enum PdfImageCompression { Auto }
    public enum PdfPageMode { UseOutlines }
    public enum PdfZoomBehavior { None }

    /// <summary>一页 (0 起) 的页集.</summary>
    public class PageSet
    {
        internal readonly int Page;
        public PageSet(int page) { Page = page; }
    }

    public class OutlineOptions
    {
        public int DefaultBookmarksOutlineLevel { get; set; }
        public bool CreateMissingOutlineLevels { get; set; }
        public int ExpandedOutlineLevels { get; set; }
        public int HeadingsOutlineLevels { get; set; } = 9;
    }

    public class PdfSaveOptions
    {
        public bool AllowEmbeddingPostScriptFonts { get; set; }
        public bool EmbedFullFonts { get; set; }
        public PdfFontEmbeddingMode FontEmbeddingMode { get; set; }
        public ColorMode ColorMode { get; set; }
        public PdfImageColorSpaceExportMode ImageColorSpaceExportMode { get; set; }
        public PdfImageCompression ImageCompression { get; set; }
        public PdfPageMode PageMode { get; set; }
        public PdfZoomBehavior ZoomBehavior { get; set; }
        public SaveFormat SaveFormat { get; set; } = SaveFormat.Pdf;
        public bool UseHighQualityRendering { get; set; }
        public bool UseAntiAliasing { get; set; }
        public bool PreblendImages { get; set; }
        public int JpegQuality { get; set; } = 90;
        public PdfCompliance Compliance { get; set; }
        public bool ExportGeneratorName { get; set; } = true;
        public bool UpdateFields { get; set; } = true;
        public OutlineOptions OutlineOptions { get; } = new OutlineOptions();
        public HeaderFooterBookmarksExportMode HeaderFooterBookmarksExportMode { get; set; }
    }

    public class ImageSaveOptions
    {
        public ImageSaveOptions(SaveFormat saveFormat) { SaveFormat = saveFormat; }
        internal SaveFormat SaveFormat;
        public PageSet PageSet { get; set; }
        /// <summary>DPI (both axes).</summary>
        public float Resolution { set { HorizontalResolution = value; VerticalResolution = value; } }
        public float HorizontalResolution { get; set; } = 96;
        public float VerticalResolution { get; set; } = 96;
        public int JpegQuality { get; set; } = 95;
        public bool PrettyFormat { get; set; }
        public bool UseHighQualityRendering { get; set; }
        public ColorMode ColorMode { get; set; }
        public bool UseAntiAliasing { get; set; }
        public bool AllowEmbeddingPostScriptFonts { get; set; }
    }

    public class HtmlSaveOptions
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public DocumentSplitCriteria DocumentSplitCriteria { get; set; }
        public bool ExportDocumentProperties { get; set; }
        public bool ExportGeneratorName { get; set; }
        public bool ExportPageMargins { get; set; }
        public bool ExportPageSetup { get; set; }
        public bool ExportTocPageNumbers { get; set; }
        public SaveFormat SaveFormat { get; set; } = SaveFormat.Epub;
    }

    public class OoxmlSaveOptions
    {
        public OoxmlCompliance Compliance { get; set; }
        public SaveFormat SaveFormat { get; set; } = SaveFormat.Docx;
        public bool KeepLegacyControlChars { get; set; }
        public bool UpdateFields { get; set; }
    }

    public class XlsxSaveOptions
    {
        public SaveFormat SaveFormat { get; set; } = SaveFormat.Xlsx;
        public CompressionLevel CompressionLevel { get; set; }
    }
}

namespace Aspose.Words.Settings
{
    /// <summary>兼容/优化的 Word 版本 (filled into the WORD转PDF combo; index 4 = Word2010).</summary>
    public enum MsWordVersion
    {
        Word2000,
        Word2002,
        Word2003,
        Word2007,
        Word2010,
        Word2013,
        Word2016,
        Word2019,
    }

    /// <summary>兼容性选项: written into the document's settings (w:compat), which Word and LibreOffice read.</summary>
    public class CompatibilityOptions
    {
        private readonly Document _doc;
        internal CompatibilityOptions(Document doc) { _doc = doc; }

        public void OptimizeFor(MsWordVersion version) => DocumentTools.Stubs.WordsEngine.SetCompatibilityMode(_doc, version);

        public bool BalanceSingleByteDoubleByteWidth
        {
            set => DocumentTools.Stubs.WordsEngine.SetBalanceSingleByteDoubleByteWidth(_doc, value);
        }
    }
}

namespace Aspose.Words.Loading
{
    public enum EditingLanguage { ChinesePRC }

    public class LanguagePreferences
    {
        internal readonly List<EditingLanguage> Languages = new List<EditingLanguage>();
        public void AddEditingLanguage(EditingLanguage language) => Languages.Add(language);
    }

    public class LoadOptions
    {
        public bool ConvertMetafilesToPng { get; set; }
        public Settings.MsWordVersion MswVersion { get; set; } = Settings.MsWordVersion.Word2019;
        public string Password { get; set; }
        public LanguagePreferences LanguagePreferences { get; } = new LanguagePreferences();
    }
}

namespace Aspose.Words.Replacing
{
    public class FindReplaceOptions
    {
        public bool IgnoreFootnotes { get; set; }
        public bool MatchCase { get; set; }
        public bool UseSubstitutions { get; set; }
        /// <summary>替换后文字的字体 (only what is set is applied).</summary>
        public Font ApplyFont { get; } = new Font();
    }
}

namespace Aspose.Words.Properties
{
    /// <summary>文档属性: docProps/core.xml and docProps/app.xml of the package.</summary>
    public class BuiltInDocumentProperties
    {
        private readonly Document _doc;
        internal BuiltInDocumentProperties(Document doc) { _doc = doc; }
        private DocumentFormat.OpenXml.Packaging.IPackageProperties Core => _doc.Package.PackageProperties;

        public string Author { get => Core.Creator ?? string.Empty; set => Core.Creator = value; }
        public string Title { get => Core.Title ?? string.Empty; set => Core.Title = value; }
        public string LastSavedBy => Core.LastModifiedBy ?? string.Empty;
        public DateTime CreatedTime => Core.Created ?? DateTime.MinValue;
        public DateTime LastSavedTime => Core.Modified ?? DateTime.MinValue;
        public string Company
        {
            get => DocumentTools.Stubs.WordsEngine.GetCompany(_doc);
            set => DocumentTools.Stubs.WordsEngine.SetCompany(_doc, value);
        }
        /// <summary>写文档的程序的主版本号 (docProps/app.xml AppVersion, e.g. 16.0000 gives 16).</summary>
        public int Version => DocumentTools.Stubs.WordsEngine.GetAppVersion(_doc);
        /// <summary>缩略图 (the EPUB export uses it as the cover).</summary>
        public byte[] Thumbnail { get => _doc.Thumbnail; set => _doc.Thumbnail = value; }
    }
}

namespace Aspose.Words.Layout
{
    /// <summary>排版收集器: the page layout is made by LibreOffice when a page is asked for (Document.PageCount).</summary>
    public class LayoutCollector
    {
        internal readonly Document Document;
        public LayoutCollector(Document document) { Document = document; }
    }

    public class LayoutEnumerator
    {
        internal readonly Document Document;
        public LayoutEnumerator(Document document) { Document = document; }
    }
}
