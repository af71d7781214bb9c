// 替身 (stand-in) for Aspose.Slides (not served): only the members DocumentTools calls.
// .pptx is read and written with DocumentFormat.OpenXml 3.5.1 (slides, removing and copying slides within
// one source presentation, slide size with scaling, document properties). .ppt and other inputs are first
// turned into .pptx by LibreOffice headless; PDF output is made by LibreOffice (impress_pdf_Export) from the
// edited .pptx, and the PDF password is set with PDFsharp. See Export/PdfOptions.cs for the PDF options.
// A new presentation to which no slide is added is saved without slides, on LibreOffice's default master,
// layouts and theme. Not done: keeping the blank slide of a new presentation (callers remove it first).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentTools.Stubs;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;
using P14 = DocumentFormat.OpenXml.Office2010.PowerPoint;

namespace Aspose.Slides
{
    /// <summary>幻灯片尺寸 (横向, 纸张类按纸张实际尺寸)。</summary>
    public enum SlideSizeType
    {
        OnScreen,
        OnScreen16x9,
        OnScreen16x10,
        Widescreen,
        A4Paper,
        A3Paper,
        LetterPaper,
        Ledger,
        B4IsoPaper,
        B5IsoPaper,
        B4JisPaper,
        B5JisPaper,
        HagakiCard,
        Slide35mm,
        Overhead,
        Banner
    }

    /// <summary>改变幻灯片尺寸时内容的处理方式。</summary>
    public enum SlideSizeScaleType
    {
        /// <summary>内容位置和大小不变。</summary>
        DoNotScale,
        /// <summary>内容 (位置、大小、文字) 按比例缩放到完全放得下, 居中。</summary>
        EnsureFit,
        /// <summary>内容 (位置、大小、文字) 按比例缩放到铺满, 居中 (超出部分在幻灯片外)。</summary>
        Maximize
    }

    public interface ISlide
    {
    }

    public interface ISlideCollection
    {
        int Count { get; }
        ISlide this[int index] { get; }
        void RemoveAt(int index);
        ISlide AddClone(ISlide sourceSlide);
    }

    public interface ISlideSize
    {
        void SetSize(SlideSizeType type, SlideSizeScaleType scaleType);
    }

    public interface IDocumentProperties
    {
        string Author { get; }
        string Company { get; }
        string LastSavedBy { get; }
        string AppVersion { get; }
        DateTime CreatedTime { get; }
        DateTime LastSavedTime { get; }
    }

    public class Presentation : IDisposable
    {
        internal MemoryStream Data;
        internal PresentationDocument Doc;
        // 新建的空演示文稿在第一次 AddClone 时复制来源演示文稿, 其中未加入的幻灯片在保存时删去
        internal Presentation CloneSource;
        internal readonly List<Slide> Items = new List<Slide>();
        internal SlideSizeType? NewSize;
        internal SlideSizeScaleType NewScale;

        /// <summary>新建演示文稿: 含一张空白幻灯片 (调用方先 RemoveAt(0) 再 AddClone)。</summary>
        public Presentation()
        {
            Items.Add(new Slide(this, null));
        }

        public Presentation(string fileName)
        {
            string path = fileName;
            if (!Path.GetExtension(fileName).Equals(".pptx", StringComparison.OrdinalIgnoreCase))
            {
                path = OfficeProcess.Convert(fileName, "pptx");
            }
            byte[] bytes = File.ReadAllBytes(path);
            if (path != fileName) Directory.Delete(Path.GetDirectoryName(path), true);
            Data = new MemoryStream();
            Data.Write(bytes, 0, bytes.Length);
            Doc = PresentationDocument.Open(Data, true);
            PresentationPart part = Doc.PresentationPart;
            foreach (P.SlideId id in part.Presentation.SlideIdList?.Elements<P.SlideId>() ?? Enumerable.Empty<P.SlideId>())
            {
                Items.Add(new Slide(this, (SlidePart)part.GetPartById(id.RelationshipId)));
            }
        }

        public ISlideCollection Slides => new SlideCollection(this);

        public ISlideSize SlideSize => new SlideSizeSetter(this);

        public IDocumentProperties DocumentProperties => new DocumentPropertiesReader(Doc);

        public void Save(string fileName, Export.SaveFormat format)
        {
            if (format == Export.SaveFormat.Pdf)
            {
                Save(fileName, format, new Export.PdfOptions());
                return;
            }
            // Every format other than Pdf is written here as .pptx bytes. A format such as Ppt
            // therefore does not give a .ppt file as it would in Aspose.Slides.
            File.WriteAllBytes(fileName, Build(null));
        }

        public void Save(string fileName, Export.SaveFormat format, Export.PdfOptions options)
        {
            if (format != Export.SaveFormat.Pdf)
            {
                Save(fileName, format);
                return;
            }
            Export.PdfExport.Save(this, fileName, options);
        }

        /// <summary>写出 .pptx 内容: 只留集合里的幻灯片 (按集合顺序), 再设尺寸; extra 可再改动副本。</summary>
        internal byte[] Build(Action<PresentationDocument> extra)
        {
            // Aspose.Slides saves the blank slide of a new presentation like any other slide. This
            // stub throws NotSupportedException at save while that slide is still in the
            // collection.
            if (Items.Any(s => s.Part == null))
            {
                throw new NotSupportedException("PPT替身: 新建演示文稿的默认空白幻灯片尚未实现");
            }
            if (Doc == null)
            {
                // 没有加入幻灯片的新建演示文稿: LibreOffice 为只有尺寸的演示文稿补上母版、版式和主题 (及一张空白幻灯片, 保存时删去)
                string bare = Path.Combine(Path.GetTempPath(), "dt_new_" + Guid.NewGuid().ToString("N") + ".pptx");
                using (var doc = PresentationDocument.Create(bare, PresentationDocumentType.Presentation))
                {
                    doc.AddPresentationPart().Presentation = new P.Presentation(new P.SlideSize { Cx = 9144000, Cy = 6858000, Type = P.SlideSizeValues.Screen4x3 }, new P.NotesSize { Cx = 6858000, Cy = 9144000 });
                }
                string converted = OfficeProcess.Convert(bare, "pptx");
                byte[] bytes = File.ReadAllBytes(converted);
                File.Delete(bare);
                Directory.Delete(Path.GetDirectoryName(converted), true);
                Data = new MemoryStream();
                Data.Write(bytes, 0, bytes.Length);
                Doc = PresentationDocument.Open(Data, true);
            }
            using (var ms = new MemoryStream())
            {
                using (var copy = (PresentationDocument)Doc.Clone(ms, true))
                {
                    KeepSlides(copy.PresentationPart, Items.Select(s => s.Part.Uri).ToList());
                    if (NewSize.HasValue) ApplySize(copy.PresentationPart, NewSize.Value, NewScale);
                    extra?.Invoke(copy);
                }
                return ms.ToArray();
            }
        }

        private static void KeepSlides(PresentationPart pres, List<Uri> keep)
        {
            P.SlideIdList list = pres.Presentation.SlideIdList;
            var kept = new Dictionary<Uri, P.SlideId>();
            foreach (P.SlideId id in list.Elements<P.SlideId>().ToList())
            {
                var part = (SlidePart)pres.GetPartById(id.RelationshipId);
                if (keep.Contains(part.Uri))
                {
                    kept[part.Uri] = id;
                    continue;
                }
                foreach (P.SlideListEntry entry in pres.Presentation.Descendants<P.SlideListEntry>().Where(e => e.Id == id.RelationshipId).ToList())
                {
                    entry.Remove();
                }
                foreach (P14.SectionSlideIdListEntry entry in pres.Presentation.Descendants<P14.SectionSlideIdListEntry>().Where(e => e.Id == id.Id).ToList())
                {
                    entry.Remove();
                }
                id.Remove();
                pres.DeletePart(part);
            }
            list.RemoveAllChildren<P.SlideId>();
            foreach (Uri uri in keep) list.Append(kept[uri]);
        }

        private static readonly Dictionary<SlideSizeType, (long W, long H, P.SlideSizeValues? Type)> Sizes =
            new Dictionary<SlideSizeType, (long, long, P.SlideSizeValues?)>
            {
                [SlideSizeType.OnScreen] = (9144000, 6858000, P.SlideSizeValues.Screen4x3),
                [SlideSizeType.OnScreen16x9] = (9144000, 5143500, P.SlideSizeValues.Screen16x9),
                [SlideSizeType.OnScreen16x10] = (9144000, 5715000, P.SlideSizeValues.Screen16x10),
                [SlideSizeType.Widescreen] = (12192000, 6858000, null),
                [SlideSizeType.A4Paper] = (297 * 36000, 210 * 36000, P.SlideSizeValues.A4),
                [SlideSizeType.A3Paper] = (420 * 36000, 297 * 36000, P.SlideSizeValues.A3),
                [SlideSizeType.LetterPaper] = (10058400, 7772400, P.SlideSizeValues.Letter),
                [SlideSizeType.Ledger] = (15544800, 10058400, P.SlideSizeValues.Ledger),
                [SlideSizeType.B4IsoPaper] = (353 * 36000, 250 * 36000, P.SlideSizeValues.B4ISO),
                [SlideSizeType.B5IsoPaper] = (250 * 36000, 176 * 36000, P.SlideSizeValues.B5ISO),
                [SlideSizeType.B4JisPaper] = (364 * 36000, 257 * 36000, P.SlideSizeValues.B4JIS),
                [SlideSizeType.B5JisPaper] = (257 * 36000, 182 * 36000, P.SlideSizeValues.B5JIS),
                [SlideSizeType.HagakiCard] = (148 * 36000, 100 * 36000, P.SlideSizeValues.HagakiCard),
                [SlideSizeType.Slide35mm] = (10287000, 6858000, P.SlideSizeValues.Film35mm),
                [SlideSizeType.Overhead] = (9144000, 6858000, P.SlideSizeValues.Overhead),
                [SlideSizeType.Banner] = (7315200, 914400, P.SlideSizeValues.Banner),
            };

        /// <summary>幻灯片尺寸 (EMU)。</summary>
        internal static (long W, long H) SizeOf(SlideSizeType type) => (Sizes[type].W, Sizes[type].H);

        private static void ApplySize(PresentationPart pres, SlideSizeType type, SlideSizeScaleType scale)
        {
            var (w, h, kind) = Sizes[type];
            P.SlideSize size = pres.Presentation.SlideSize;
            double oldW = size.Cx.Value, oldH = size.Cy.Value;
            size.Cx = (int)w;
            size.Cy = (int)h;
            size.Type = kind;
            if (scale == SlideSizeScaleType.DoNotScale) return;
            double sx = w / oldW, sy = h / oldH;
            double s = scale == SlideSizeScaleType.EnsureFit ? Math.Min(sx, sy) : Math.Max(sx, sy);
            double dx = (w - oldW * s) / 2, dy = (h - oldH * s) / 2;
            // 幻灯片、版式和母版上各形状 (组合按整体) 的位置和大小
            var trees = new List<P.ShapeTree>();
            trees.AddRange(pres.SlideParts.Select(p => p.Slide.CommonSlideData?.ShapeTree));
            foreach (SlideMasterPart master in pres.SlideMasterParts)
            {
                trees.Add(master.SlideMaster.CommonSlideData?.ShapeTree);
                trees.AddRange(master.SlideLayoutParts.Select(p => p.SlideLayout.CommonSlideData?.ShapeTree));
            }
            // 文字大小同比缩放 (幻灯片、版式、母版的文本样式和默认样式)
            var roots = new List<OpenXmlElement> { pres.Presentation.DefaultTextStyle };
            roots.AddRange(pres.SlideParts.Select(p => (OpenXmlElement)p.Slide));
            foreach (SlideMasterPart master in pres.SlideMasterParts)
            {
                roots.Add(master.SlideMaster);
                roots.AddRange(master.SlideLayoutParts.Select(p => p.SlideLayout));
            }
            foreach (A.TextCharacterPropertiesType run in roots.Where(r => r != null).SelectMany(r => r.Descendants<A.TextCharacterPropertiesType>()))
            {
                if (run.FontSize != null) run.FontSize = (int)Math.Max(100, Math.Min(400000, Math.Round(run.FontSize.Value * s)));
            }
            foreach (P.ShapeTree tree in trees.Where(t => t != null))
            {
                foreach (OpenXmlElement shape in tree.ChildElements)
                {
                    OpenXmlElement xfrm = shape.Descendants().FirstOrDefault(e => e.LocalName == "xfrm");
                    if (xfrm == null) continue;
                    A.Offset off = xfrm.GetFirstChild<A.Offset>();
                    A.Extents ext = xfrm.GetFirstChild<A.Extents>();
                    if (off != null)
                    {
                        off.X = (long)Math.Round(off.X.Value * s + dx);
                        off.Y = (long)Math.Round(off.Y.Value * s + dy);
                    }
                    if (ext != null)
                    {
                        ext.Cx = (long)Math.Round(ext.Cx.Value * s);
                        ext.Cy = (long)Math.Round(ext.Cy.Value * s);
                    }
                }
            }
        }

        public void Dispose()
        {
            Doc?.Dispose();
            Data?.Dispose();
        }
    }

    internal class Slide : ISlide
    {
        internal readonly Presentation Owner;
        internal readonly SlidePart Part;

        internal Slide(Presentation owner, SlidePart part)
        {
            Owner = owner;
            Part = part;
        }
    }

    internal class SlideCollection : ISlideCollection
    {
        private readonly Presentation owner;

        internal SlideCollection(Presentation owner)
        {
            this.owner = owner;
        }

        public int Count => owner.Items.Count;

        public ISlide this[int index] => owner.Items[index];

        public void RemoveAt(int index) => owner.Items.RemoveAt(index);

        /// <summary>把来源演示文稿的一张幻灯片加到末尾 (连同其版式、母版和主题)。</summary>
        public ISlide AddClone(ISlide sourceSlide)
        {
            var source = (Slide)sourceSlide;
            if (owner.Doc == null)
            {
                // 第一次复制: 取来源演示文稿的副本, 其幻灯片在保存时按集合筛选
                owner.Data = new MemoryStream();
                owner.Doc = (PresentationDocument)source.Owner.Doc.Clone(owner.Data, true);
                owner.CloneSource = source.Owner;
            }
            // Aspose.Slides can clone a slide from any presentation, including the one it is added
            // to. Here, cloning into a presentation opened from a file always throws, because its
            // CloneSource stays null. A new presentation can take slides from only one source.
            if (owner.CloneSource != source.Owner)
            {
                throw new NotSupportedException("PPT替身: 只能复制同一个来源演示文稿的幻灯片到新建演示文稿");
            }
            SlidePart part = owner.Doc.PresentationPart.SlideParts.First(p => p.Uri == source.Part.Uri);
            // Aspose.Slides makes a new copy each time a slide is cloned. Here, a slide already in
            // the collection cannot be added a second time.
            if (owner.Items.Any(s => s.Part == part))
            {
                throw new NotSupportedException("PPT替身: 同一张幻灯片复制两次尚未实现");
            }
            var slide = new Slide(owner, part);
            owner.Items.Add(slide);
            return slide;
        }
    }

    internal class SlideSizeSetter : ISlideSize
    {
        private readonly Presentation owner;

        internal SlideSizeSetter(Presentation owner)
        {
            this.owner = owner;
        }

        /// <summary>保存时生效。</summary>
        public void SetSize(SlideSizeType type, SlideSizeScaleType scaleType)
        {
            owner.NewSize = type;
            owner.NewScale = scaleType;
        }
    }

    /// <summary>docProps/core.xml 与 app.xml; 缺少的文本为空串, 缺少的日期为 DateTime.MinValue。</summary>
    internal class DocumentPropertiesReader : IDocumentProperties
    {
        private readonly PresentationDocument doc;

        internal DocumentPropertiesReader(PresentationDocument doc)
        {
            this.doc = doc;
        }

        public string Author => doc?.PackageProperties.Creator ?? string.Empty;

        public string Company => doc?.ExtendedFilePropertiesPart?.Properties?.Company?.Text ?? string.Empty;

        public string LastSavedBy => doc?.PackageProperties.LastModifiedBy ?? string.Empty;

        public string AppVersion => doc?.ExtendedFilePropertiesPart?.Properties?.ApplicationVersion?.Text ?? string.Empty;

        public DateTime CreatedTime => doc?.PackageProperties.Created ?? DateTime.MinValue;

        public DateTime LastSavedTime => doc?.PackageProperties.Modified ?? DateTime.MinValue;
    }
}
