// 替身 (stand-in) for Aspose.Words: Document and the nodes the program's built files use (sections,
// headers/footers, range replace, shapes, properties). The document lives as a .docx package in memory,
// edited with DocumentFormat.OpenXml 3.5.1; .doc/.wps/.rtf/.odt input is first turned into .docx by
// LibreOffice headless (DocumentTools.Stubs.OfficeProcess). What needs page layout (PDF, page count,
// pages, page images) is handed to LibreOffice and pdftoppm through WordsEngine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Aspose.Words.Saving;
using DocumentFormat.OpenXml.Packaging;
using DocumentTools.Stubs;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum SaveFormat { Docx, Pdf, Jpeg, Png, Bmp, Svg, Xlsx, Epub }
    public enum ImportFormatMode { KeepSourceFormatting }
    public enum NodeType { Shape }
    public enum HeaderFooterType { FooterEven, FooterPrimary, FooterFirst }
    public enum WarningType { FontSubstitution }

    public class WarningInfo
    {
        internal WarningInfo(WarningType type, string description) { WarningType = type; Description = description; }
        public WarningType WarningType { get; }
        public string Description { get; }
    }

    public interface IWarningCallback
    {
        void Warning(WarningInfo info);
    }

    public class Document
    {
        internal MemoryStream Stream;
        internal WordprocessingDocument Package;
        internal byte[] Thumbnail;
        internal byte[] PdfCache;
        internal List<(int Paragraph, int Char)> PageStartsCache;
        internal bool RemoveInfo;
        internal bool FontWarningsGiven;

        internal MainDocumentPart Main => Package.MainDocumentPart;
        internal W.Body Body => Main.Document.Body;

        /// <summary>新建空白文档: one section (A4) with one empty paragraph.</summary>
        public Document()
        {
            Stream = new MemoryStream();
            Package = WordprocessingDocument.Create(Stream, DocumentFormat.OpenXml.WordprocessingDocumentType.Document);
            MainDocumentPart main = Package.AddMainDocumentPart();
            main.Document = new W.Document(new W.Body(new W.Paragraph(), WordsEngine.NewSectPr()));
            // The styles part is left empty here. A blank Aspose.Words document carries its
            // default styles, such as Normal.
            main.AddNewPart<StyleDefinitionsPart>().Styles = new W.Styles();
        }

        public Document(string fileName) : this(fileName, null) { }

        public Document(string fileName, Loading.LoadOptions loadOptions)
        {
            Open(File.ReadAllBytes(fileName), Path.GetExtension(fileName), loadOptions);
        }

        public Document(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            // The stream's format is not detected. A zip stream is opened as .docx, and any other
            // stream is converted as if it were .doc. Aspose.Words detects the load format from
            // the content.
            Open(ms.ToArray(), ".doc", null);
        }

        private void Open(byte[] bytes, string ext, Loading.LoadOptions loadOptions)
        {
            // 非 zip 包 (.doc .wps .rtf ...) 先由 LibreOffice 转为 .docx
            if (!string.IsNullOrEmpty(loadOptions?.Password)) bytes = WordsEngine.Decrypt(bytes, loadOptions.Password);
            if (bytes.Length < 2 || bytes[0] != (byte)'P' || bytes[1] != (byte)'K')
            {
                try { bytes = WordsEngine.ConvertBytes(bytes, ext, "docx"); }
                catch (InvalidOperationException) when (!string.IsNullOrEmpty(loadOptions?.Password))
                {
                    throw new NotSupportedException("WORD替身: 打开加密的 .doc 文档 尚未实现 (LibreOffice 无头转换不能输入密码)");
                }
            }
            Stream = new MemoryStream();
            Stream.Write(bytes, 0, bytes.Length);
            Package = WordprocessingDocument.Open(Stream, true);
            if (Package.DocumentType != DocumentFormat.OpenXml.WordprocessingDocumentType.Document)
                Package.ChangeDocumentType(DocumentFormat.OpenXml.WordprocessingDocumentType.Document);
            if (loadOptions != null) WordsEngine.ApplyLoadOptions(this, loadOptions);
        }

        /// <summary>告警回调: fonts the document names that this machine lacks are reported when pages are laid out.</summary>
        public IWarningCallback WarningCallback { get; set; }

        public Properties.BuiltInDocumentProperties BuiltInDocumentProperties => new Properties.BuiltInDocumentProperties(this);
        public Settings.CompatibilityOptions CompatibilityOptions => new Settings.CompatibilityOptions(this);
        public Range Range => new Range(this);
        public SectionCollection Sections => new SectionCollection(this);
        public Section FirstSection => Sections.FirstOrDefault();

        /// <summary>保存时去掉作者等个人信息.</summary>
        public bool RemovePersonalInformation { set { RemoveInfo = value; Changed(); } }

        /// <summary>页数: the pages LibreOffice lays out.</summary>
        public int PageCount => WordsEngine.PageCount(this);

        /// <summary>排版在需要页面时由 LibreOffice 进行; here only the cached layout is dropped.</summary>
        public void UpdatePageLayout() => Changed();

        public Document ExtractPages(int index, int count) => WordsEngine.ExtractPages(this, index, count);

        public void AppendDocument(Document srcDoc, ImportFormatMode importFormatMode) => WordsEngine.AppendDocument(this, srcDoc);

        /// <summary>
        /// Both arguments are ignored. Every shape in the document is returned, even when isDeep is
        /// false. Aspose.Words would then give only direct children.
        /// </summary>
        public NodeCollection GetChildNodes(NodeType nodeType, bool isDeep) => new NodeCollection(Drawing.Shape.All(this).Cast<Node>().ToList());

        public void Save(string fileName) => Save(fileName, WordsEngine.FormatOf(fileName));

        public void Save(string fileName, SaveFormat saveFormat)
        {
            switch (saveFormat)
            {
                case SaveFormat.Docx: WordsEngine.SaveDocx(this, fileName); break;
                case SaveFormat.Pdf: Save(fileName, new PdfSaveOptions()); break;
                case SaveFormat.Xlsx: Save(fileName, new XlsxSaveOptions()); break;
                case SaveFormat.Epub: Save(fileName, new HtmlSaveOptions()); break;
                default: Save(fileName, new ImageSaveOptions(saveFormat)); break;
            }
        }

        public void Save(string fileName, OoxmlSaveOptions saveOptions) => WordsEngine.SaveDocx(this, fileName, saveOptions.UpdateFields);
        public void Save(string fileName, PdfSaveOptions saveOptions) => WordsEngine.SavePdf(this, fileName, saveOptions);
        public void Save(string fileName, XlsxSaveOptions saveOptions) => WordsEngine.SaveXlsx(this, fileName, saveOptions.CompressionLevel == CompressionLevel.Maximum);
        public void Save(string fileName, HtmlSaveOptions saveOptions) => WordsEngine.SaveEpub(this, fileName, saveOptions);

        public void Save(string fileName, ImageSaveOptions saveOptions)
        {
            using (var fs = File.Create(fileName)) Save(fs, saveOptions);
        }

        public void Save(Stream stream, ImageSaveOptions saveOptions) => WordsEngine.SaveImage(this, stream, saveOptions);

        /// <summary>内容改变: the cached layout (PDF) no longer holds.</summary>
        internal void Changed()
        {
            PdfCache = null;
            PageStartsCache = null;
        }
    }

    public abstract class Node { }

    public class NodeCollection : IEnumerable
    {
        private readonly List<Node> _nodes;
        internal NodeCollection(List<Node> nodes) { _nodes = nodes; }
        public IEnumerator GetEnumerator() => _nodes.GetEnumerator();
    }

    /// <summary>文档的全部文字 (body, headers, footers, footnotes).</summary>
    public class Range
    {
        private readonly Document _doc;
        internal Range(Document doc) { _doc = doc; }

        /// <summary>替换文字 (not case-sensitive, like the default FindReplaceOptions).</summary>
        public int Replace(string pattern, string replacement)
        {
            var regex = new Regex(Regex.Escape(pattern), RegexOptions.IgnoreCase);
            return WordsEngine.Replace(_doc, regex, m => replacement, null);
        }

        public int Replace(Regex pattern, string replacement, Replacing.FindReplaceOptions options)
        {
            Regex regex = options.MatchCase || pattern.Options.HasFlag(RegexOptions.IgnoreCase) ? pattern : new Regex(pattern.ToString(), pattern.Options | RegexOptions.IgnoreCase);
            Func<Match, string> evaluator = options.UseSubstitutions ? (Func<Match, string>)(m => m.Result(replacement)) : (m => replacement);
            return WordsEngine.Replace(_doc, regex, evaluator, options);
        }
    }

    /// <summary>节: the body's w:sectPr (in a paragraph's properties, or the body's last).</summary>
    public class Section
    {
        internal readonly Document Doc;
        internal readonly W.SectionProperties SectPr;
        internal Section(Document doc, W.SectionProperties sectPr) { Doc = doc; SectPr = sectPr; }

        public HeaderFooterCollection HeadersFooters => new HeaderFooterCollection(this);
        public PageSetup PageSetup => new PageSetup(this);

        /// <summary>移除本节 (its body content and its section break).</summary>
        public void Remove() => WordsEngine.RemoveSection(this);
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly Document _doc;
        internal SectionCollection(Document doc) { _doc = doc; }

        public IEnumerator<Section> GetEnumerator() => WordsEngine.SectPrs(_doc).Select(s => new Section(_doc, s)).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class HeaderFooterCollection
    {
        private readonly Section _section;
        internal HeaderFooterCollection(Section section) { _section = section; }

        public HeaderFooter this[HeaderFooterType type]
        {
            get
            {
                W.HeaderFooterValues kind = type == HeaderFooterType.FooterEven ? W.HeaderFooterValues.Even
                    : type == HeaderFooterType.FooterFirst ? W.HeaderFooterValues.First : W.HeaderFooterValues.Default;
                W.FooterReference reference = _section.SectPr.Elements<W.FooterReference>()
                    .FirstOrDefault(r => (r.Type?.Value ?? W.HeaderFooterValues.Default) == kind);
                return reference == null ? null : new HeaderFooter(_section, reference);
            }
        }
    }

    public class HeaderFooter
    {
        private readonly Section _section;
        private readonly W.FooterReference _reference;
        internal HeaderFooter(Section section, W.FooterReference reference) { _section = section; _reference = reference; }

        /// <summary>从节中移除此页脚 (the part goes too when no other section uses it).</summary>
        public void Remove()
        {
            Document doc = _section.Doc;
            string id = _reference.Id?.Value;
            _reference.Remove();
            bool usedElsewhere = WordsEngine.SectPrs(doc).Any(s => s.Elements<W.FooterReference>().Any(r => r.Id?.Value == id));
            if (!usedElsewhere && id != null && doc.Main.TryGetPartById(id, out OpenXmlPart part))
                doc.Main.DeletePart(part);
            doc.Changed();
        }
    }

    public class PageSetup
    {
        private readonly Section _section;
        internal PageSetup(Section section) { _section = section; }

        /// <summary>起始页码 (w:pgNumType w:start).</summary>
        public int PageStartingNumber
        {
            set
            {
                W.PageNumberType pgNum = _section.SectPr.GetFirstChild<W.PageNumberType>();
                if (pgNum == null) { pgNum = new W.PageNumberType(); _section.SectPr.AddChild(pgNum); }
                pgNum.Start = value;
                _section.Doc.Changed();
            }
        }
    }
}
