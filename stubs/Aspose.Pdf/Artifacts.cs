// 替身 (stand-in) for Aspose.Pdf artifacts, stamps, text state and annotations: the text and image
// watermarks of 添加PDF水印, their removal in 移除PDF水印 and annotation flattening in 压缩PDF.
// Real work is handed on to PDFsharp 6.2.4: a watermark is drawn with XGraphics into its own content
// stream, wrapped in marked content "/Artifact <</Type /Pagination /Subtype /Watermark>> BDC … EMC"
// (Background for BackgroundArtifact), the same marking PDF uses for watermarks made by other tools.
// Page.Artifacts lists every such marked-content block of a page's content streams, and Delete cuts it
// out, so 移除PDF水印 removes what 添加PDF水印 (and other tools marking watermarks this way) added.
// Text is drawn as the outlines of its glyphs (System.Drawing GraphicsPath.AddString: libgdiplus finds
// the font through fontconfig and falls back to a font that has the character, e.g. Noto CJK for
// Chinese), so no font has to be embedded. Opacity of text is the fill colour's alpha; of images an
// alpha channel given to the image (System.Drawing) before PDFsharp embeds it. Alignment: Left/Justify
// at the left edge (a single justified line is left aligned), Center, Right, FullJustify spread over
// the page width; None uses the stamp's XIndent/YIndent (0 for artifacts: bottom left corner). A page's
// /Rotate is taken into account, so "top left" is the top left the reader sees.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DocumentTools.Stubs;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace Aspose.Pdf
{
    public class Artifact
    {
        public enum ArtifactSubtype
        {
            Undefined,
            Header,
            Footer,
            Watermark,
            Background
        }

        internal PdfDictionary Stream;
        internal int Start, End;
        internal bool Deleted;

        public ArtifactSubtype Subtype { get; internal set; } = ArtifactSubtype.Undefined;

        public double Opacity { get; set; } = 1;
        public double Rotation { get; set; }
        public HorizontalAlignment ArtifactHorizontalAlignment { get; set; } = HorizontalAlignment.Center;
        public VerticalAlignment ArtifactVerticalAlignment { get; set; } = VerticalAlignment.Center;

        internal virtual void Draw(Page page) { }
    }

    /// <summary>文字 (或图片) 水印, 画在页面内容之上 (IsBackground 为 true 时在其下).</summary>
    public class WatermarkArtifact : Artifact
    {
        internal string Text;
        internal Text.TextState State;

        public WatermarkArtifact() { Subtype = ArtifactSubtype.Watermark; }

        public bool IsBackground { get; set; }

        public void SetTextAndState(string text, Text.TextState state)
        {
            Text = text;
            State = state;
        }

        internal override void Draw(Page page)
        {
            if (string.IsNullOrEmpty(Text)) return;
            WatermarkPainter.DrawText(page, this);
        }
    }

    /// <summary>背景图片, 画在页面内容之下.</summary>
    public sealed class BackgroundArtifact : Artifact, IDisposable
    {
        public BackgroundArtifact() { Subtype = ArtifactSubtype.Background; }

        public Stream BackgroundImage { get; set; }

        internal override void Draw(Page page)
        {
            if (BackgroundImage == null) return;
            WatermarkPainter.DrawBackground(page, this);
        }

        public void Dispose() => BackgroundImage?.Dispose();
    }

    public sealed class ArtifactCollection : IEnumerable<Artifact>
    {
        private readonly Page page;
        private List<Artifact> items;

        internal ArtifactCollection(Page page) { this.page = page; }

        private List<Artifact> Items => items ??= ArtifactScanner.Scan(page.PdfPage);

        public void Add(WatermarkArtifact artifact) => AddArtifact(artifact);

        public void Add(BackgroundArtifact artifact) => AddArtifact(artifact);

        private void AddArtifact(Artifact artifact)
        {
            artifact.Draw(page);
            page.Owner.Changed = true;
            items = null; // 下次列举时重新扫描
        }

        /// <summary>删除一个水印/背景: 从页面内容中去掉它的标记内容块 (保存时生效).</summary>
        public void Delete(Artifact artifact)
        {
            if (artifact.Stream == null || artifact.Deleted) return;
            artifact.Deleted = true;
            page.Owner.Changed = true;
            page.PendingArtifactDeletes = true;
        }

        internal void ApplyDeletes()
        {
            if (items == null) return;
            foreach (var group in items.Where(a => a.Deleted).GroupBy(a => a.Stream))
                ArtifactScanner.Cut(page.PdfPage, group.Key, group.ToList());
            ArtifactScanner.PruneResources(page.Owner.Pdf, page.PdfPage);
            items = null;
        }

        public int Count => Items.Count(a => !a.Deleted);

        public IEnumerator<Artifact> GetEnumerator() => Items.Where(a => !a.Deleted).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>图片水印 (图章).</summary>
    public sealed class ImageStamp
    {
        internal readonly string File;

        public ImageStamp(string file) { File = file; }

        public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.None;
        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.None;
        public double Opacity { get; set; } = 1;
        public double RotateAngle { get; set; }
        /// <summary>不对齐时, 距页面左边的距离 (点).</summary>
        public double XIndent { get; set; }
        /// <summary>不对齐时, 距页面底边的距离 (点).</summary>
        public double YIndent { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }
}

namespace Aspose.Pdf.Text
{
    public sealed class Font
    {
        internal string Name;
    }

    /// <summary>
    /// FindFont here never fails and gives a Font for any name. Aspose.Pdf instead throws
    /// FontNotFoundException for a font it cannot find.
    /// </summary>
    public static class FontRepository
    {
        /// <summary>按名称找字体. 没有安装的字体在绘制时由 fontconfig 换成能显示这些文字的字体.</summary>
        public static Font FindFont(string fontName) => new Font { Name = fontName };
    }

    public sealed class TextState
    {
        public Font Font { get; set; }
        public float FontSize { get; set; } = 12;
        public Color ForegroundColor { get; set; }
    }
}

namespace Aspose.Pdf.Annotations
{
    public sealed class Annotation
    {
        private readonly Page page;
        internal readonly PdfDictionary Dict;

        internal Annotation(Page page, PdfDictionary dict) { this.page = page; Dict = dict; }

        /// <summary>把注释 (含表单域) 的外观画进页面内容, 并删除注释本身.</summary>
        public void Flatten()
        {
            AnnotationFlattener.Flatten(page, Dict);
            page.Owner.Changed = true;
        }
    }

    public sealed class AnnotationCollection : IEnumerable<Annotation>
    {
        private readonly Page page;
        internal AnnotationCollection(Page page) { this.page = page; }

        public IEnumerator<Annotation> GetEnumerator()
        {
            var annots = page.PdfPage.Elements.GetArray("/Annots");
            var list = new List<Annotation>();
            if (annots != null)
                for (int i = 0; i < annots.Elements.Count; i++)
                    if (annots.Elements.GetDictionary(i) is PdfDictionary d) list.Add(new Annotation(page, d));
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DocumentTools.Stubs
{
    using Aspose.Pdf;

    /// <summary>水印绘制 (PDFsharp XGraphics), 每个水印一个带 /Artifact 标记的内容流.</summary>
    internal static class WatermarkPainter
    {
        public static void DrawText(Page page, WatermarkArtifact a)
        {
            var st = a.State ?? new Aspose.Pdf.Text.TextState();
            float size = st.FontSize > 0 ? st.FontSize : 12;
            Color c = st.ForegroundColor ?? Color.FromArgb(0, 0, 0);
            var brush = new XSolidBrush(XColor.FromArgb(Alpha(a.Opacity), c.R, c.G, c.B));
            string[] lines = a.Text.Replace("\r", "").Split('\n');
            Paint(page, a.IsBackground, "Watermark", (gfx, pageSize) =>
            {
                bool full = a.ArtifactHorizontalAlignment == HorizontalAlignment.FullJustify;
                double lineHeight = size * 1.2;
                var paths = lines.Select(l => GlyphPath.Of(l, st.Font?.Name, size, full ? pageSize.Width : 0)).ToList();
                double w = full ? pageSize.Width : paths.Max(p => p.Width), h = lineHeight * lines.Length;
                XRect box = Place(pageSize, w, h, a.ArtifactHorizontalAlignment, a.ArtifactVerticalAlignment, 0, 0);
                Rotate(gfx, box, a.Rotation);
                for (int i = 0; i < paths.Count; i++)
                {
                    double x = box.X;
                    if (a.ArtifactHorizontalAlignment == HorizontalAlignment.Center) x += (w - paths[i].Width) / 2;
                    else if (a.ArtifactHorizontalAlignment == HorizontalAlignment.Right) x += w - paths[i].Width;
                    paths[i].Fill(gfx, brush, x, box.Y + i * lineHeight);
                }
            });
        }

        public static void DrawImageStamp(Page page, ImageStamp s)
        {
            string ext = Path.GetExtension(s.File).ToLowerInvariant();
            bool asIs = s.Opacity >= 1 && (ext == ".jpg" || ext == ".jpeg"); // 不透明的 JPEG 原样嵌入
            using (var src = asIs ? null : System.Drawing.Image.FromFile(s.File))
            using (XImage img = asIs ? XImage.FromFile(s.File) : ToXImage(src, s.Opacity))
            {
                Paint(page, false, "Watermark", (gfx, pageSize) =>
                {
                    double w = s.Width > 0 ? s.Width : img.PointWidth, h = s.Height > 0 ? s.Height : img.PointHeight;
                    if (s.HorizontalAlignment == HorizontalAlignment.FullJustify) w = pageSize.Width;
                    XRect box = Place(pageSize, w, h, s.HorizontalAlignment, s.VerticalAlignment, s.XIndent, s.YIndent);
                    Rotate(gfx, box, s.RotateAngle);
                    gfx.DrawImage(img, box);
                });
            }
        }

        public static void DrawBackground(Page page, BackgroundArtifact a)
        {
            using (var src = System.Drawing.Image.FromStream(a.BackgroundImage))
            using (XImage img = ToXImage(src, a.Opacity))
            {
                Paint(page, true, "Background", (gfx, pageSize) =>
                {
                    // 原始大小 (按图片的 DPI), 大于页面时按比例缩小到页面内
                    double w = img.PointWidth, h = img.PointHeight;
                    double k = Math.Min(1, Math.Min(pageSize.Width / w, pageSize.Height / h));
                    w *= k; h *= k;
                    if (a.ArtifactHorizontalAlignment == HorizontalAlignment.FullJustify) w = pageSize.Width;
                    XRect box = Place(pageSize, w, h, a.ArtifactHorizontalAlignment, a.ArtifactVerticalAlignment, 0, 0);
                    Rotate(gfx, box, a.Rotation);
                    gfx.DrawImage(img, box);
                });
            }
        }

        private static int Alpha(double opacity) => (int)Math.Round(255 * Math.Max(0, Math.Min(1, opacity)));

        /// <summary>
        /// 放置位置 (XGraphics 坐标, 原点在左上). 左/两端对齐(Justify, 单行时同左对齐) 靠左边, 居中, 右;
        /// 分散对齐(FullJustify) 占满页宽; 不对齐时用 xIndent (距左) 和 yIndent (距底).
        /// 垂直: 顶部、居中、底部; 不对齐时用 yIndent.
        /// </summary>
        private static XRect Place(XSize page, double w, double h, HorizontalAlignment ha, VerticalAlignment va, double xIndent, double yIndent)
        {
            double x = ha switch
            {
                HorizontalAlignment.Center => (page.Width - w) / 2,
                HorizontalAlignment.Right => page.Width - w,
                HorizontalAlignment.None => xIndent,
                _ => 0
            };
            double y = va switch
            {
                VerticalAlignment.Top => 0,
                VerticalAlignment.Center => (page.Height - h) / 2,
                VerticalAlignment.Bottom => page.Height - h,
                _ => page.Height - h - yIndent
            };
            return new XRect(x, y, w, h);
        }

        /// <summary>绕中心逆时针旋转 (度).</summary>
        private static void Rotate(XGraphics gfx, XRect box, double degrees)
        {
            if (degrees != 0) gfx.RotateAtTransform(-degrees, new XPoint(box.X + box.Width / 2, box.Y + box.Height / 2));
        }

        /// <summary>图片 → XImage; 不透明度 &lt; 1 时先写成带 alpha 通道的 PNG.</summary>
        private static XImage ToXImage(System.Drawing.Image src, double opacity)
        {
            var ms = new MemoryStream();
            if (opacity >= 1)
            {
                src.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            }
            else
            {
                using (var bmp = new System.Drawing.Bitmap(src.Width, src.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                {
                    bmp.SetResolution(src.HorizontalResolution > 0 ? src.HorizontalResolution : 96, src.VerticalResolution > 0 ? src.VerticalResolution : 96);
                    using (var g = System.Drawing.Graphics.FromImage(bmp))
                    using (var attrs = new System.Drawing.Imaging.ImageAttributes())
                    {
                        attrs.SetColorMatrix(new System.Drawing.Imaging.ColorMatrix { Matrix33 = (float)Math.Max(0, opacity) });
                        g.DrawImage(src, new System.Drawing.Rectangle(0, 0, src.Width, src.Height), 0, 0, src.Width, src.Height, System.Drawing.GraphicsUnit.Pixel, attrs);
                    }
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            ms.Position = 0;
            return XImage.FromStream(ms);
        }

        /// <summary>用 XGraphics 在页面上画, 并把新写出的内容流包在 /Artifact 标记内容中.</summary>
        private static void Paint(Page page, bool behind, string subtype, Action<XGraphics, XSize> draw)
        {
            PdfPage p = page.PdfPage;
            int before = ArtifactScanner.ContentStreams(p).Count;
            using (XGraphics gfx = XGraphics.FromPdfPage(p, behind ? XGraphicsPdfPageOptions.Prepend : XGraphicsPdfPageOptions.Append))
            {
                // 页面有 /Rotate 时, 按阅读时看到的方向画 (左上角是看到的左上角)
                double W = gfx.PageSize.Width, H = gfx.PageSize.Height;
                int rotate = ((p.Elements.GetInteger("/Rotate") % 360) + 360) % 360;
                if (rotate == 90) gfx.MultiplyTransform(new XMatrix(0, -1, 1, 0, 0, H));
                else if (rotate == 180) gfx.MultiplyTransform(new XMatrix(-1, 0, 0, -1, W, H));
                else if (rotate == 270) gfx.MultiplyTransform(new XMatrix(0, 1, -1, 0, W, 0));
                draw(gfx, rotate == 90 || rotate == 270 ? new XSize(H, W) : new XSize(W, H));
            }
            // PDFsharp 把新内容流放在 /Contents 的最后 (Append) 或最前 (Prepend)
            List<PdfDictionary> streams = ArtifactScanner.ContentStreams(p);
            PdfDictionary mine = streams.Count > before ? (behind ? streams[0] : streams[streams.Count - 1]) : null;
            if (mine == null) return;
            byte[] body = mine.Stream.UnfilteredValue;
            byte[] head = Encoding.ASCII.GetBytes($"/Artifact <</Type /Pagination /Subtype /{subtype}>> BDC\n");
            byte[] tail = Encoding.ASCII.GetBytes("\nEMC\n");
            ArtifactScanner.SetContent(mine, head.Concat(body).Concat(tail).ToArray());
        }
    }

    /// <summary>
    /// 文字的字形轮廓 (System.Drawing GraphicsPath.AddString: libgdiplus 经 fontconfig 找字体, 缺字时用能显示它的字体,
    /// 如 Noto CJK), 作为矢量路径画进 PDF: 水印不必嵌入字体 (Noto CJK 整个嵌入要 16 MB).
    /// </summary>
    internal sealed class GlyphPath
    {
        private readonly List<(System.Drawing.PointF[] pts, byte[] types, double dx)> parts = new List<(System.Drawing.PointF[], byte[], double)>();
        public double Width, Height;

        /// <summary>一行文字的轮廓, 以字号 (点) 为大小; fullWidth &gt; 0 时字符间距均分, 使一行占满该宽度.</summary>
        public static GlyphPath Of(string line, string family, float size, double fullWidth)
        {
            var r = new GlyphPath { Height = size * 1.2 };
            System.Drawing.FontFamily ff;
            try { ff = new System.Drawing.FontFamily(string.IsNullOrEmpty(family) ? "sans-serif" : family); }
            catch (ArgumentException) { ff = System.Drawing.FontFamily.GenericSansSerif; }
            using (ff)
            {
                var pieces = new List<string>();
                if (fullWidth > 0)
                {
                    var e = System.Globalization.StringInfo.GetTextElementEnumerator(line);
                    while (e.MoveNext()) pieces.Add((string)e.Current);
                }
                else pieces.Add(line);
                var widths = new List<double>();
                var shapes = new List<(System.Drawing.PointF[], byte[])>();
                foreach (string piece in pieces)
                {
                    using (var gp = new System.Drawing.Drawing2D.GraphicsPath())
                    {
                        gp.AddString(piece, ff, 0, size, new System.Drawing.PointF(0, 0), System.Drawing.StringFormat.GenericTypographic);
                        if (gp.PointCount == 0) { shapes.Add((null, null)); widths.Add(size * 0.3); continue; }
                        System.Drawing.RectangleF b = gp.GetBounds();
                        shapes.Add((gp.PathPoints.Select(p => new System.Drawing.PointF(p.X - b.X, p.Y)).ToArray(), gp.PathTypes));
                        widths.Add(b.Width);
                    }
                }
                double gap = pieces.Count > 1 ? (fullWidth - widths.Sum()) / (pieces.Count - 1) : 0;
                double x = 0;
                for (int i = 0; i < pieces.Count; i++)
                {
                    if (shapes[i].Item1 != null) r.parts.Add((shapes[i].Item1, shapes[i].Item2, x));
                    x += widths[i] + gap;
                }
                r.Width = pieces.Count > 1 ? Math.Max(x - gap, 0) : widths.Sum();
            }
            return r;
        }

        /// <summary>在 (x, y) 处 (行的左上角) 填充轮廓.</summary>
        public void Fill(XGraphics gfx, XBrush brush, double x, double y)
        {
            var path = new XGraphicsPath { FillMode = XFillMode.Alternate };
            foreach (var (pts, types, dx) in parts)
            {
                for (int i = 0; i < pts.Length; i++)
                {
                    int t = types[i] & 7;
                    XPoint P(int k) => new XPoint(x + dx + pts[k].X, y + pts[k].Y);
                    if (t == 0) path.StartFigure();
                    else if (t == 1) path.AddLine(P(i - 1), P(i));
                    else if (t == 3 && i + 2 < pts.Length) { path.AddBezier(P(i - 1), P(i), P(i + 1), P(i + 2)); i += 2; }
                    if ((types[i] & 0x80) != 0) path.CloseFigure();
                }
            }
            gfx.DrawPath(brush, path);
        }
    }

    /// <summary>在页面内容流中找 /Artifact 标记内容块, 及删除它们.</summary>
    internal static class ArtifactScanner
    {
        public static List<PdfDictionary> ContentStreams(PdfPage page)
        {
            var list = new List<PdfDictionary>();
            PdfItem c = page.Elements["/Contents"];
            if (c is PdfReference r) c = r.Value;
            if (c is PdfArray arr)
            {
                for (int i = 0; i < arr.Elements.Count; i++)
                    if (arr.Elements.GetDictionary(i) is PdfDictionary d && d.Stream != null) list.Add(d);
            }
            else if (c is PdfDictionary single && single.Stream != null) list.Add(single);
            return list;
        }

        public static void SetContent(PdfDictionary stream, byte[] bytes)
        {
            stream.Elements.Remove("/Filter");
            stream.Elements.Remove("/DecodeParms");
            stream.Stream.Value = bytes;
        }

        private static readonly Regex SubtypeRx = new Regex(@"/Subtype\s*/(\w+)");

        public static List<Artifact> Scan(PdfPage page)
        {
            var result = new List<Artifact>();
            foreach (PdfDictionary d in ContentStreams(page))
            {
                byte[] b;
                try { b = d.Stream.UnfilteredValue; } catch (Exception) { continue; }
                var stack = new Stack<(int start, Artifact art)>();
                foreach (var op in Operators(b))
                {
                    if (op.name == "BDC" || op.name == "BMC")
                    {
                        Artifact art = null;
                        string operands = Encoding.ASCII.GetString(b, op.operandStart, op.start - op.operandStart).TrimStart();
                        if (operands.StartsWith("/Artifact") && !stack.Any(s => s.art != null))
                        {
                            art = new Artifact { Stream = d };
                            Match m = SubtypeRx.Match(operands);
                            if (m.Success && Enum.TryParse(m.Groups[1].Value, out Artifact.ArtifactSubtype st)) art.Subtype = st;
                            else if (operands.Contains("/Pagination")) art.Subtype = Artifact.ArtifactSubtype.Undefined;
                        }
                        stack.Push((op.operandStart, art));
                    }
                    else if (op.name == "EMC" && stack.Count > 0)
                    {
                        var (start, art) = stack.Pop();
                        if (art != null)
                        {
                            art.Start = start;
                            art.End = op.end;
                            result.Add(art);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>去掉一个内容流中的若干块; 只剩空白的内容流从页面中移除.</summary>
        public static void Cut(PdfPage page, PdfDictionary stream, List<Artifact> cuts)
        {
            byte[] b = stream.Stream.UnfilteredValue;
            var ms = new MemoryStream();
            int pos = 0;
            foreach (Artifact a in cuts.OrderBy(a => a.Start))
            {
                ms.Write(b, pos, a.Start - pos);
                ms.WriteByte((byte)'\n');
                pos = a.End;
            }
            ms.Write(b, pos, b.Length - pos);
            byte[] rest = ms.ToArray();
            if (Encoding.ASCII.GetString(rest).Trim().Length == 0)
            {
                PdfItem c = page.Elements["/Contents"];
                if (c is PdfReference r) c = r.Value;
                if (c is PdfArray arr)
                {
                    for (int i = arr.Elements.Count - 1; i >= 0; i--)
                        if (arr.Elements.GetDictionary(i) == stream) arr.Elements.RemoveAt(i);
                    return;
                }
            }
            SetContent(stream, rest);
        }

        private static readonly Regex NameRx = new Regex(@"/[^\s/\[\]()<>{}%]+");

        /// <summary>删除水印后, 去掉页面资源中不再被内容使用的图片、图形状态和字体 (与其他页共用的资源按所有共用页判断).</summary>
        public static void PruneResources(PdfDocument doc, PdfPage page)
        {
            PdfDictionary res = page.Elements.GetDictionary("/Resources");
            if (res == null) return;
            var used = new HashSet<string>();
            var latin1 = Encoding.GetEncoding(28591);
            foreach (PdfPage other in doc.Pages)
            {
                if (other.Elements.GetDictionary("/Resources") != res) continue;
                foreach (PdfDictionary d in ContentStreams(other))
                    foreach (Match m in NameRx.Matches(latin1.GetString(d.Stream.UnfilteredValue))) used.Add(m.Value);
            }
            foreach (string kind in new[] { "/XObject", "/ExtGState", "/Font" })
            {
                PdfDictionary sub = res.Elements.GetDictionary(kind);
                if (sub == null) continue;
                foreach (string key in sub.Elements.Keys.ToList())
                    if (!used.Contains(key)) sub.Elements.Remove(key);
            }
        }

        private static bool IsWhite(byte c) => c == 0 || c == 9 || c == 10 || c == 12 || c == 13 || c == 32;
        private static bool IsDelim(byte c) => c == '(' || c == ')' || c == '<' || c == '>' || c == '[' || c == ']' || c == '{' || c == '}' || c == '/' || c == '%';

        /// <summary>内容流中的操作符 (名称, 操作数开始处, 操作符开始和结束处); 跳过字符串、字典、注释和内嵌图像.</summary>
        public static IEnumerable<(string name, int operandStart, int start, int end)> Operators(byte[] b)
        {
            int i = 0, operandStart = 0, depth = 0;
            while (i < b.Length)
            {
                byte c = b[i];
                if (IsWhite(c)) { i++; continue; }
                if (c == '%') { while (i < b.Length && b[i] != 10 && b[i] != 13) i++; continue; }
                if (c == '(')
                {
                    int n = 0;
                    for (; i < b.Length; i++)
                    {
                        if (b[i] == '\\') { i++; continue; }
                        if (b[i] == '(') n++;
                        else if (b[i] == ')' && --n == 0) { i++; break; }
                    }
                    continue;
                }
                if (c == '<' && i + 1 < b.Length && b[i + 1] == '<') { depth++; i += 2; continue; }
                if (c == '>' && i + 1 < b.Length && b[i + 1] == '>') { depth--; i += 2; continue; }
                if (c == '<') { while (i < b.Length && b[i] != '>') i++; i++; continue; }
                if (c == '[') { depth++; i++; continue; }
                if (c == ']') { depth--; i++; continue; }
                if (c == '/') { i++; while (i < b.Length && !IsWhite(b[i]) && !IsDelim(b[i])) i++; continue; }
                if (IsDelim(c)) { i++; continue; }
                int s = i;
                while (i < b.Length && !IsWhite(b[i]) && !IsDelim(b[i])) i++;
                string word = Encoding.ASCII.GetString(b, s, i - s);
                if (depth > 0 || word.Length == 0 || char.IsDigit(word[0]) || word[0] == '-' || word[0] == '+' || word[0] == '.' || word == "true" || word == "false" || word == "null")
                    continue;
                if (word == "BI")
                {
                    // 内嵌图像: 跳到 "ID" 之后的二进制数据末尾的 "EI"
                    int id = IndexOfWord(b, "ID", i);
                    int ei = id < 0 ? -1 : IndexOfWord(b, "EI", id + 3);
                    i = ei < 0 ? b.Length : ei + 2;
                    operandStart = i;
                    continue;
                }
                yield return (word, operandStart, s, i);
                operandStart = i;
            }
        }

        private static int IndexOfWord(byte[] b, string w, int from)
        {
            for (int i = from; i + w.Length <= b.Length; i++)
            {
                if (b[i] == w[0] && b[i + 1] == w[1] && (i == 0 || IsWhite(b[i - 1])) && (i + 2 >= b.Length || IsWhite(b[i + 2]) || IsDelim(b[i + 2])))
                    return i;
            }
            return -1;
        }
    }

    /// <summary>注释平面化: 外观流 (/AP /N) 作为表单 XObject 画到注释的矩形处, 然后删除注释.</summary>
    internal static class AnnotationFlattener
    {
        public static void Flatten(Page page, PdfDictionary annot)
        {
            PdfPage p = page.PdfPage;
            int flags = annot.Elements.GetInteger("/F");
            PdfItem n = annot.Elements.GetDictionary("/AP")?.Elements["/N"];
            if (n is PdfReference nr) n = nr.Value;
            PdfDictionary ap = n as PdfDictionary;
            if (ap != null && ap.Stream == null)
            {
                // 多个状态: 取 /AS 所指的那个
                string state = annot.Elements.GetName("/AS");
                ap = string.IsNullOrEmpty(state) ? null : ap.Elements.GetDictionary(state);
            }
            PdfArray rect = annot.Elements.GetArray("/Rect");
            if (ap?.Stream != null && ap.Reference != null && rect != null && (flags & 2) == 0)
            {
                double[] r = Enumerable.Range(0, 4).Select(i => rect.Elements.GetReal(i)).ToArray();
                double rx = Math.Min(r[0], r[2]), ry = Math.Min(r[1], r[3]), rw = Math.Abs(r[2] - r[0]), rh = Math.Abs(r[3] - r[1]);
                PdfArray bb = ap.Elements.GetArray("/BBox");
                double[] box = bb == null ? new double[] { 0, 0, rw, rh } : Enumerable.Range(0, 4).Select(i => bb.Elements.GetReal(i)).ToArray();
                PdfArray mx = ap.Elements.GetArray("/Matrix");
                double[] m = mx == null ? new double[] { 1, 0, 0, 1, 0, 0 } : Enumerable.Range(0, 6).Select(i => mx.Elements.GetReal(i)).ToArray();
                var xs = new List<double>(); var ys = new List<double>();
                foreach (var (px, py) in new[] { (box[0], box[1]), (box[2], box[1]), (box[0], box[3]), (box[2], box[3]) })
                {
                    xs.Add(m[0] * px + m[2] * py + m[4]);
                    ys.Add(m[1] * px + m[3] * py + m[5]);
                }
                double bw = xs.Max() - xs.Min(), bh = ys.Max() - ys.Min();
                double sx = bw > 0 ? rw / bw : 1, sy = bh > 0 ? rh / bh : 1;
                double tx = rx - xs.Min() * sx, ty = ry - ys.Min() * sy;
                ap.Elements.SetName("/Type", "/XObject");
                ap.Elements.SetName("/Subtype", "/Form");
                PdfDictionary res = p.Elements.GetDictionary("/Resources");
                if (res == null) { res = new PdfDictionary(p.Owner); p.Elements["/Resources"] = res; }
                PdfDictionary xobjs = res.Elements.GetDictionary("/XObject");
                if (xobjs == null) { xobjs = new PdfDictionary(p.Owner); res.Elements["/XObject"] = xobjs; }
                string name = "/DTFlat" + ap.Reference.ObjectNumber;
                xobjs.Elements[name] = ap.Reference;
                var inv = System.Globalization.CultureInfo.InvariantCulture;
                string ops = string.Format(inv, "q {0:0.####} 0 0 {1:0.####} {2:0.####} {3:0.####} cm {4} Do Q\n", sx, sy, tx, ty, name);
                PdfContent content = p.Contents.AppendContent();
                content.CreateStream(Encoding.ASCII.GetBytes(ops));
            }
            PdfArray annots = p.Elements.GetArray("/Annots");
            if (annots != null)
                for (int i = annots.Elements.Count - 1; i >= 0; i--)
                    if (annots.Elements.GetDictionary(i) == annot) annots.Elements.RemoveAt(i);
            if (annot.Elements.GetName("/Subtype") == "/Widget")
                page.Owner.Pdf.Internals.Catalog.Elements.Remove("/AcroForm");
        }
    }
}
