// 替身 (stand-in) for Aspose.Pdf: Document, pages, page info, document info and the enums the program
// fills into its combos. Only the members the program's built files call.
// Real work is handed on to PDFsharp 6.2.4 (open, save, import pages, draw, metadata, version),
// PdfPig 0.1.16 (text lines, bookmarks), Debian's pdftoppm (page images, see Devices.cs) and Debian's
// Ghostscript (PDF/A).
// A file PDFsharp will not open for modification (a user password given, or only an owner password set,
// so it opens with no password) is read in PDFsharp's import mode with the password given; its pages and
// document info are copied into a new, unprotected document: its bookmarks, XMP metadata and other
// document-level parts are not carried over.
// What no served package does, and what this stand-in therefore does NOT do:
//  - PdfFormat: the plain version changes v_1_0 … v_2_0 set the version the file declares (header; for
//    1.0/1.1 the streams PDFsharp writes anew are left uncompressed, streams already Flate-compressed in the
//    file stay so); they do not remove features a lower version lacks (transparency, compressed images, …).
//    PDF_A_1B, PDF_A_2B, PDF_A_3B are written by Ghostscript's pdfwrite (-dPDFA, sRGB output intent from
//    the srgb.icc gs ships, PDFACompatibilityPolicy=1: what PDF/A forbids is left out). No PDF/UA or PDF/X
//    conversion engine is served, so PdfFormat does not offer them.
//  - IsPdfaCompliant / IsPdfUaCompliant: no validator; they report what the file's XMP metadata
//    declares (pdfaid:part / pdfuaid:part), not a validation.
//  - Optimize(): PDFsharp cannot linearise ("fast web view"); it only makes the saved file use the
//    strongest Flate compression for content streams.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentTools.Stubs;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Aspose.Pdf
{
    /// <summary>PDF 文档 (PDFsharp PdfDocument, opened for modification, or a copy of the pages of a protected file).</summary>
    public sealed class Document : IDisposable
    {
        internal PdfDocument Pdf;
        internal string SourceFile;
        internal string SourcePassword;
        internal bool Changed;
        private int targetVersion;
        private int pdfaPart;
        private string renderCopy;
        private PageCollection pages;
        private DocumentInfo info;

        public Document()
        {
            PdfFonts.Ensure();
            Pdf = new PdfDocument();
            Changed = true;
        }

        public Document(string filename) : this(filename, null) { }

        public Document(string filename, string password)
        {
            PdfFonts.Ensure();
            SourceFile = filename;
            SourcePassword = string.IsNullOrEmpty(password) ? null : password;
            try { Pdf = PdfReader.Open(filename, SourcePassword, PdfDocumentOpenMode.Modify); }
            catch (PdfReaderException)
            {
                // PDFsharp 只许凭权限密码修改: 以导入方式 (凭打开密码或无密码) 读出, 各页和文档属性复制到新的不加密文档
                using (PdfDocument source = PdfReader.Open(filename, SourcePassword, PdfDocumentOpenMode.Import))
                {
                    Pdf = new PdfDocument { Version = Math.Max(12, source.Version) };
                    foreach (PdfPage page in source.Pages) Pdf.AddPage(page);
                    foreach (string key in source.Info.Elements.Keys) Pdf.Info.Elements[key] = source.Info.Elements[key];
                }
                Changed = true;
            }
        }

        public PageCollection Pages => pages ??= new PageCollection(this);

        public DocumentInfo Info => info ??= new DocumentInfo(this);

        /// <summary>PDF 版本, 如 "1.4".</summary>
        public string Version
        {
            get
            {
                // 目录中的 /Version (如 /1.7) 高于文件头时以它为准
                int v = Pdf.Version;
                string cat = Pdf.Internals.Catalog.Elements.GetName("/Version");
                if (cat != null && cat.Length == 4 && char.IsDigit(cat[1]) && cat[2] == '.' && char.IsDigit(cat[3]))
                    v = Math.Max(v, (cat[1] - '0') * 10 + (cat[3] - '0'));
                return $"{v / 10}.{v % 10}";
            }
        }

        /// <summary>XMP 元数据中是否声明了 PDF/A (不是校验).</summary>
        public bool IsPdfaCompliant => XmpDeclares("pdfaid:part");

        /// <summary>XMP 元数据中是否声明了 PDF/UA (不是校验).</summary>
        public bool IsPdfUaCompliant => XmpDeclares("pdfuaid:part");

        private bool XmpDeclares(string key)
        {
            var meta = Pdf.Internals.Catalog.Elements.GetDictionary("/Metadata");
            if (meta?.Stream == null) return false;
            string xml = Encoding.UTF8.GetString(meta.Stream.UnfilteredValue);
            return xml.Contains(key);
        }

        /// <summary>去除加密: 保存的文件不再需要密码.</summary>
        public void Decrypt()
        {
            Pdf.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
            Changed = true;
        }

        /// <summary>PDFsharp 不能线性化: 只让保存时内容流用最强的 Flate 压缩.</summary>
        public void Optimize()
        {
            Pdf.Options.CompressContentStreams = true;
            Pdf.Options.NoCompression = false;
            Pdf.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
            Changed = true;
        }

        public void OptimizeResources(Optimization.OptimizationOptions options)
        {
            PdfOptimizer.Run(this, options);
            Changed = true;
        }

        /// <summary>转换 PDF 版本 (v_1_0 … v_2_0); PDF/A 在保存时由 Ghostscript 转换.</summary>
        public bool Convert(Stream outputLog, PdfFormat format, ConvertErrorAction action)
        {
            if (format >= PdfFormat.PDF_A_1B) { pdfaPart = format - PdfFormat.PDF_A_1B + 1; return true; }
            int version = PdfFormats.VersionNumber(format);
            targetVersion = version;
            try { Pdf.Version = version; }
            catch (ArgumentException) { Pdf.Version = 12; } // PDFsharp 不接受 1.0、1.1: 文件头在保存后改写
            if (version < 12) Pdf.Options.NoCompression = true; // Flate 压缩从 1.2 起才有
            Pdf.Internals.Catalog.Elements.Remove("/Version"); // 目录中的 /Version 会盖过文件头
            Changed = true;
            return true;
        }

        /// <summary>把待办的排版 (新页) 和水印删除写进 PDFsharp 文档.</summary>
        internal void Flush()
        {
            PageLayout.Apply(this);
            foreach (Page p in Pages.Wrapped.ToList())
            {
                if (!p.PendingArtifactDeletes) continue;
                p.Artifacts.ApplyDeletes();
                p.PendingArtifactDeletes = false;
            }
        }

        public void Save(string outputFileName)
        {
            Flush();
            if (Pdf.PageCount == 0)
                throw new InvalidOperationException("PDF替身: 文档没有页面, 不能保存 " + outputFileName);
            Pdf.Save(outputFileName);
            // PDFsharp 在保存时可能把版本提高到它写出的特性所需, 也不接受 1.0、1.1: 版本转换要写所选的版本号
            if (targetVersion > 0) PdfFormats.WriteHeaderVersion(outputFileName, targetVersion);
            if (pdfaPart > 0) PdfFormats.WritePdfA(outputFileName, pdfaPart);
        }

        public void Save(string outputFileName, SaveFormat format) => Save(outputFileName);

        public void Save(string outputFileName, DocSaveOptions options) => PdfTextExport.SaveDocx(this, outputFileName, options);

        public void Save(string outputFileName, ExcelSaveOptions options) => PdfTextExport.SaveXlsx(this, outputFileName, options);

        public void Save(string outputFileName, PptxSaveOptions options) => PdfTextExport.SavePptx(this, outputFileName, options);

        private PdfDocument importCopy;

        /// <summary>同一内容、以 Import 方式打开的 PDFsharp 文档 (从中复制页面到别的文档).</summary>
        internal PdfDocument ForImport()
        {
            if (importCopy == null)
            {
                string file = FileForReading();
                importCopy = PdfReader.Open(file, file == SourceFile ? SourcePassword : null, PdfDocumentOpenMode.Import);
            }
            return importCopy;
        }

        /// <summary>给 pdftoppm/PdfPig 用的文件: 未改动的原文件 (无密码), 否则当前内容的临时副本.</summary>
        internal string FileForReading()
        {
            if (!Changed && SourceFile != null && SourcePassword == null) return SourceFile;
            if (renderCopy == null)
            {
                renderCopy = Path.Combine(Path.GetTempPath(), "dt_pdf_" + Guid.NewGuid().ToString("N") + ".pdf");
                Flush();
                if (SourcePassword != null) Pdf.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
                Pdf.Save(renderCopy);
            }
            return renderCopy;
        }

        public void Dispose()
        {
            Pdf?.Dispose();
            importCopy?.Dispose();
            if (renderCopy != null) try { File.Delete(renderCopy); } catch (IOException) { }
        }
    }

    /// <summary>文档属性 (PDFsharp PdfDocumentInformation).</summary>
    public sealed class DocumentInfo
    {
        private readonly Document owner;
        internal DocumentInfo(Document owner) { this.owner = owner; }
        private PdfDocumentInformation I => owner.Pdf.Info;
        private static string N(string s) => string.IsNullOrEmpty(s) ? null : s;

        public string Author { get => N(I.Author); set { I.Author = value; owner.Changed = true; } }
        public string Creator { get => N(I.Creator); set { I.Creator = value; owner.Changed = true; } }
        public string Producer { get => N(I.Producer); set { I.Elements.SetString("/Producer", value); owner.Changed = true; } }
        public string Subject { get => N(I.Subject); set { I.Subject = value; owner.Changed = true; } }
        public DateTime CreationDate => I.CreationDate;
        /// <summary>修改日期. PDFsharp 以修改方式打开文件时就把它设成了现在, 所以未改动的文档从文件中另读原值.</summary>
        public DateTime ModDate
        {
            get
            {
                if (owner.Changed || owner.SourceFile == null) return I.ModificationDate;
                using (PdfDocument info = PdfReader.Open(owner.SourceFile, owner.SourcePassword, PdfDocumentOpenMode.InformationOnly))
                    return info.Info.ModificationDate;
            }
        }
    }

    /// <summary>页集合, 下标从 1 开始.</summary>
    public sealed class PageCollection : IEnumerable<Page>
    {
        private readonly Document owner;
        private readonly Dictionary<PdfPage, Page> wrappers = new Dictionary<PdfPage, Page>();
        internal PageCollection(Document owner) { this.owner = owner; }

        public int Count => owner.Pdf.PageCount;

        public Page this[int index]
        {
            get
            {
                if (index < 1 || index > Count)
                    throw new ArgumentOutOfRangeException(nameof(index), $"页码 {index} 不在 1 到 {Count} 之间");
                return Wrap(owner.Pdf.Pages[index - 1]);
            }
        }

        internal Page Wrap(PdfPage p)
        {
            if (!wrappers.TryGetValue(p, out Page w)) wrappers[p] = w = new Page(owner, p);
            return w;
        }

        internal IEnumerable<Page> Wrapped => wrappers.Values;

        /// <summary>新建一页 (默认 A4 纵向), 页面大小和段落在保存时排版.</summary>
        public Page Add()
        {
            PdfPage p = owner.Pdf.AddPage();
            owner.Changed = true;
            Page w = Wrap(p);
            w.IsNew = true;
            return w;
        }

        /// <summary>把另一文档的页 (复制) 加到本文档末尾.</summary>
        public Page Add(Page page)
        {
            // PDFsharp 只能从以 Import 方式打开的文档导入页面: 另开一份源文档的只读副本
            PdfPage p = owner.Pdf.AddPage(page.Owner.ForImport().Pages[page.Number - 1]);
            owner.Changed = true;
            return Wrap(p);
        }

        public IEnumerator<Page> GetEnumerator()
        {
            for (int i = 1; i <= Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class Page
    {
        internal readonly Document Owner;
        internal readonly PdfPage PdfPage;
        internal bool IsNew;
        internal bool PendingArtifactDeletes;
        private ArtifactCollection artifacts;
        private Annotations.AnnotationCollection annotations;

        internal Page(Document owner, PdfPage page) { Owner = owner; PdfPage = page; }

        /// <summary>本页在文档中的页码 (从 1 开始).</summary>
        internal int Number
        {
            get
            {
                for (int i = 0; i < Owner.Pdf.PageCount; i++)
                    if (Owner.Pdf.Pages[i] == PdfPage) return i + 1;
                throw new InvalidOperationException("页面不在文档中");
            }
        }

        public PageInfo PageInfo { get; } = new PageInfo();

        public Paragraphs Paragraphs { get; } = new Paragraphs();

        public ArtifactCollection Artifacts => artifacts ??= new ArtifactCollection(this);

        public Annotations.AnnotationCollection Annotations => annotations ??= new Annotations.AnnotationCollection(this);

        public void AddStamp(ImageStamp stamp)
        {
            WatermarkPainter.DrawImageStamp(this, stamp);
            Owner.Changed = true;
        }
    }

    /// <summary>新页的大小、方向和页边距 (单位: 点), 保存时生效.</summary>
    public sealed class PageInfo
    {
        public double Width { get; set; } = 595;
        public double Height { get; set; } = 842;
        internal bool? Landscape;
        /// <summary>横向 (宽 &gt; 高) 或纵向; 不设时按 Width、Height.</summary>
        public bool IsLandscape { get => Landscape ?? Width > Height; set => Landscape = value; }
        public MarginInfo Margin { get; } = new MarginInfo();
    }

    public sealed class MarginInfo
    {
        public double Top { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    /// <summary>新页上的段落: 这里只有图片.</summary>
    public sealed class Paragraphs : IEnumerable<Image>
    {
        private readonly List<Image> items = new List<Image>();
        public void Add(Image image) => items.Add(image);
        public int Count => items.Count;
        public IEnumerator<Image> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class Image
    {
        public string File { get; set; }
    }

    public sealed class Color
    {
        internal byte R, G, B;
        public static Color FromArgb(int r, int g, int b) => new Color { R = (byte)r, G = (byte)g, B = (byte)b };
    }

    public enum SaveFormat
    {
        Pdf
    }

    public enum ConvertErrorAction
    {
        Delete
    }

    /// <summary>PDF 版本 (v_*) 与 PDF/A-1b、2b、3b (Ghostscript); PDF/UA、PDF/X 没有转换引擎, 不提供.</summary>
    public enum PdfFormat
    {
        v_1_0,
        v_1_1,
        v_1_2,
        v_1_3,
        v_1_4,
        v_1_5,
        v_1_6,
        v_1_7,
        v_2_0,
        PDF_A_1B,
        PDF_A_2B,
        PDF_A_3B
    }

    public enum HorizontalAlignment
    {
        None,
        Left,
        Center,
        Right,
        Justify,
        FullJustify
    }

    public enum VerticalAlignment
    {
        None,
        Top,
        Center,
        Bottom
    }

    public enum ProgressEventType
    {
        ResultPageSaved
    }

    public sealed class RenderingOptions
    {
        /// <summary>pdftoppm 按 fontconfig 替换缺失字体, 此名称不起作用.</summary>
        public string DefaultFontName { get; set; }
    }
}

namespace DocumentTools.Stubs
{
    internal static class PdfFormats
    {
        /// <summary>PDFsharp 的版本号 (14 = 1.4), 只用于 v_*.</summary>
        public static int VersionNumber(Aspose.Pdf.PdfFormat f)
        {
            string n = f.ToString();
            return int.Parse(n.Substring(2, 1)) * 10 + int.Parse(n.Substring(4, 1));
        }

        /// <summary>改写文件头 "%PDF-x.y" 的版本号 (长度不变, 交叉引用偏移不受影响).</summary>
        public static void WriteHeaderVersion(string file, int version)
        {
            using (var fs = new FileStream(file, FileMode.Open, FileAccess.ReadWrite))
            {
                byte[] head = new byte[8];
                fs.Read(head, 0, 8);
                if (Encoding.ASCII.GetString(head, 0, 5) != "%PDF-") return;
                fs.Position = 5;
                byte[] v = Encoding.ASCII.GetBytes($"{version / 10}.{version % 10}");
                fs.Write(v, 0, 3);
            }
        }

        /// <summary>Ghostscript pdfwrite 把文件改写为 PDF/A-{part}b, 输出意图为 gs 自带的 sRGB ICC.</summary>
        public static void WritePdfA(string file, int part)
        {
            const string icc = "/usr/share/color/icc/ghostscript/srgb.icc";
            string source = Path.Combine(Path.GetTempPath(), "dt_pdfa_" + Guid.NewGuid().ToString("N") + ".pdf");
            File.Move(file, source);
            try
            {
                OfficeProcess.Run("gs", $"-q -dBATCH -dNOPAUSE -dPDFA={part} -dPDFACompatibilityPolicy=1 -sColorConversionStrategy=RGB -sDEVICE=pdfwrite --permit-file-read={icc} \"-sOutputFile={file}\" "
                    + $"-c \"[/_objdef {{icc}} /type /stream /OBJ pdfmark [{{icc}} <</N 3>> /PUT pdfmark [{{icc}} ({icc}) (r) file /PUT pdfmark "
                    + "[/_objdef {intent} /type /dict /OBJ pdfmark [{intent} <</Type /OutputIntent /S /GTS_PDFA1 /DestOutputProfile {icc} /OutputConditionIdentifier (sRGB)>> /PUT pdfmark "
                    + $"[{{Catalog}} <</OutputIntents [{{intent}}]>> /PUT pdfmark\" -f \"{source}\"", 300000);
            }
            finally { File.Delete(source); }
        }
    }
}
