// 替身公用部分 for the Aspose.Words stand-in: ExtractPages. LibreOffice lays the pages out (PDF);
// poppler's pdftotext gives each page's text, which is found again in the .docx body to know where
// each page starts; the pages asked for are then cut out of a copy of the .docx with OpenXml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Aspose.Words;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DocumentTools.Stubs
{
    internal static partial class WordsEngine
    {
        /// <summary>正文段落 in document order (tables' included, text boxes' not).</summary>
        internal static List<W.Paragraph> BodyParagraphs(Document doc) =>
            doc.Body.Descendants<W.Paragraph>().Where(p => !p.Ancestors<W.TextBoxContent>().Any()).ToList();

        /// <summary>每页开始处 (paragraph index, character index), page 0 first.</summary>
        internal static List<(int Paragraph, int Char)> PageStarts(Document doc)
        {
            if (doc.PageStartsCache != null) return doc.PageStartsCache;
            string dir = NewTempDir();
            string[] pages;
            try
            {
                string txt = Path.Combine(dir, "pages.txt");
                OfficeProcess.Run("pdftotext", $"-enc UTF-8 \"{LayoutPdfFile(doc, dir)}\" \"{txt}\"", 300000);
                pages = File.ReadAllText(txt, Encoding.UTF8).Split('\f');
            }
            finally { TryDeleteDir(dir); }
            int pageCount = PageCount(doc);

            // 正文的非空白字符流, with where each char sits
            List<W.Paragraph> paragraphs = BodyParagraphs(doc);
            var stream = new StringBuilder();
            var map = new List<(int, int)>();
            for (int pi = 0; pi < paragraphs.Count; pi++)
            {
                string text = ParagraphText(paragraphs[pi]);
                for (int ci = 0; ci < text.Length; ci++)
                    if (!char.IsWhiteSpace(text[ci])) { stream.Append(text[ci]); map.Add((pi, ci)); }
            }
            string body = stream.ToString();
            var starts = new List<(int, int)> { (0, 0) };
            int cursor = 0;
            int jump = body.Length / Math.Max(1, pageCount) * 3 + 400;
            for (int page = 1; page < pageCount; page++)
            {
                int found = -1;
                string[] lines = (page < pages.Length ? pages[page] : string.Empty).Split('\n').Select(Normalize).Where(l => l.Length > 0).ToArray();
                for (int li = 0; li < lines.Length && li < 20 && found < 0; li++)
                {
                    string joined = string.Concat(lines.Skip(li).Take(4));
                    for (int skip = 0; skip <= 4 && found < 0; skip++)
                    {
                        if (joined.Length - skip < 4) break;
                        string key = joined.Substring(skip, Math.Min(40, joined.Length - skip));
                        int idx = body.IndexOf(key, cursor + 1 > body.Length ? body.Length : cursor + 1, StringComparison.Ordinal);
                        if (idx >= 0 && idx - cursor <= jump) found = idx;
                    }
                }
                // Where no page text is matched, the page start is only estimated from average
                // page length, so page boundaries can be off; Aspose.Words takes them from its own
                // layout engine instead.
                if (found < 0) found = Math.Min(body.Length, cursor + body.Length / Math.Max(1, pageCount));   // 未找到: 估计
                cursor = found;
                if (found >= map.Count) starts.Add((paragraphs.Count, 0));
                else
                {
                    (int pi, int ci) = map[found];
                    // 段首的空白不算
                    string text = ParagraphText(paragraphs[pi]);
                    if (text.Substring(0, ci).Trim().Length == 0) ci = 0;
                    starts.Add((pi, ci));
                }
            }
            return doc.PageStartsCache = starts;
        }

        private static string Normalize(string s) => new string(s.Where(c => !char.IsWhiteSpace(c)).ToArray());

        /// <summary>取出 count 页 from page index (0-based) into a new document.</summary>
        internal static Document ExtractPages(Document doc, int index, int count)
        {
            int total = doc.PageCount;
            if (index < 0 || index >= total || count < 1) throw new ArgumentOutOfRangeException(nameof(index), $"页码范围超出文档页数 {total}");
            List<(int Paragraph, int Char)> starts = PageStarts(doc);
            var result = new Document(new MemoryStream(ToBytes(doc)));
            int endPage = index + count;
            // 先切后面 (the front's indexes stay)
            OpenXmlElement endElement = endPage < total ? CutAt(result, starts[endPage]) : null;
            OpenXmlElement startElement = index > 0 ? CutAt(result, starts[index]) : result.Body.ChildElements.FirstOrDefault(e => !(e is W.SectionProperties));
            W.Body body = result.Body;
            W.SectionProperties final = body.Elements<W.SectionProperties>().LastOrDefault() ?? body.AppendChild(NewSectPr());
            List<OpenXmlElement> children = body.ChildElements.Where(e => e != final).ToList();
            int from = startElement == null ? children.Count : children.IndexOf(startElement);
            int to = endElement == null ? children.Count : children.IndexOf(endElement);
            if (to < from) to = from;
            List<OpenXmlElement> kept = children.Skip(from).Take(to - from).ToList();
            // 最后一段所属节的属性成为文档末尾的节
            W.SectionProperties governing = final;
            for (int k = Math.Max(from, to - 1); k < children.Count; k++)
                if (children[k] is W.Paragraph pp && pp.ParagraphProperties?.GetFirstChild<W.SectionProperties>() is W.SectionProperties s) { governing = s; break; }
            bool firstSectionKept = !children.Take(from).OfType<W.Paragraph>().Any(p => p.ParagraphProperties?.GetFirstChild<W.SectionProperties>() != null);
            var newFinal = (W.SectionProperties)governing.CloneNode(true);
            foreach (OpenXmlElement e in children.Except(kept)) e.Remove();
            final.Remove();
            if (kept.LastOrDefault() is W.Paragraph lastKept) lastKept.ParagraphProperties?.RemoveAllChildren<W.SectionProperties>();
            if (!kept.Any(e => e is W.Paragraph || e is W.Table)) body.AppendChild(new W.Paragraph());
            body.AppendChild(newFinal);
            // 页码接着原文档 (unless the section sets its own start)
            W.SectionProperties firstSect = SectPrs(result).First();
            if (firstSectionKept && index > 0 && firstSect.GetFirstChild<W.PageNumberType>()?.Start == null)
            {
                W.PageNumberType pg = firstSect.GetFirstChild<W.PageNumberType>() ?? SetChild(firstSect, new W.PageNumberType());
                pg.Start = index + 1;
            }
            result.Changed();
            return result;
        }

        /// <summary>在页首处切开正文; returns the top-level body element the page starts with (null: the end).</summary>
        private static OpenXmlElement CutAt(Document doc, (int Paragraph, int Char) start)
        {
            List<W.Paragraph> paragraphs = BodyParagraphs(doc);
            if (start.Paragraph >= paragraphs.Count) return null;
            W.Paragraph p = paragraphs[start.Paragraph];
            W.TableRow row = p.Ancestors<W.TableRow>().LastOrDefault();
            if (row != null && row.Parent is W.Table table && table.Parent is W.Body)
            {
                // 表格在行间切开
                if (row == table.Elements<W.TableRow>().First()) return table;
                var second = new W.Table();
                foreach (OpenXmlElement e in table.ChildElements.Where(e => e is W.TableProperties || e is W.TableGrid)) second.AppendChild(e.CloneNode(true));
                foreach (OpenXmlElement e in row.ElementsAfter().ToList().Prepend(row).ToList()) { e.Remove(); second.AppendChild(e); }
                table.InsertAfterSelf(second);
                // 两表之间须有段落, else Word joins them; the empty paragraph stays with the first page
                table.InsertAfterSelf(new W.Paragraph());
                return second;
            }
            if (start.Char > 0)
            {
                OpenXmlElement at = SplitParagraphAt(p, start.Char);
                if (at != null)
                {
                    var rest = new W.Paragraph();
                    if (p.ParagraphProperties != null)
                    {
                        rest.AppendChild(p.ParagraphProperties.CloneNode(true));
                        p.ParagraphProperties.RemoveAllChildren<W.SectionProperties>();
                    }
                    foreach (OpenXmlElement e in at.ElementsAfter().ToList().Prepend(at).ToList()) { e.Remove(); rest.AppendChild(e); }
                    p.InsertAfterSelf(rest);
                    p = rest;
                }
            }
            OpenXmlElement top = p;
            while (top.Parent != null && !(top.Parent is W.Body)) top = top.Parent;
            return top;
        }

        /// <summary>更新页码引用 (PAGEREF fields, as a TOC's page numbers are) in target from the layout of layoutSource, a document of the same structure.</summary>
        internal static void UpdatePageRefs(Document layoutSource, Document target)
        {
            var fields = new List<(string Bookmark, List<W.Text> Result)>();
            var stack = new Stack<(StringBuilder Instr, List<W.Text> Result, bool InResult)>();
            foreach (W.Run run in target.Body.Descendants<W.Run>())
                foreach (OpenXmlElement c in run.ChildElements)
                {
                    if (c is W.FieldChar fc && fc.FieldCharType != null)
                    {
                        if (fc.FieldCharType.Value == W.FieldCharValues.Begin) stack.Push((new StringBuilder(), new List<W.Text>(), false));
                        else if (stack.Count > 0 && fc.FieldCharType.Value == W.FieldCharValues.Separate) { var top = stack.Pop(); stack.Push((top.Instr, top.Result, true)); }
                        else if (stack.Count > 0 && fc.FieldCharType.Value == W.FieldCharValues.End)
                        {
                            var f = stack.Pop();
                            Match m = PageRef.Match(f.Instr.ToString());
                            if (m.Success) fields.Add((m.Groups[1].Value, f.Result));
                        }
                    }
                    else if (c is W.FieldCode code && stack.Count > 0) stack.Peek().Instr.Append(code.Text);
                    else if (c is W.Text t && stack.Count > 0 && stack.Peek().InResult) stack.Peek().Result.Add(t);
                }
            foreach (W.SimpleField sf in target.Body.Descendants<W.SimpleField>())
            {
                Match m = PageRef.Match(sf.Instruction?.Value ?? string.Empty);
                if (m.Success) fields.Add((m.Groups[1].Value, sf.Descendants<W.Text>().ToList()));
            }
            if (fields.Count == 0) return;

            List<(int Paragraph, int Char)> starts = PageStarts(layoutSource);
            List<W.Paragraph> paragraphs = BodyParagraphs(target);
            var index = new Dictionary<W.Paragraph, int>();
            for (int i = 0; i < paragraphs.Count; i++) index[paragraphs[i]] = i;
            // 每页显示的页码 (a section's own start number restarts the count)
            var sectionOf = new int[paragraphs.Count + 1];
            for (int i = 0, s = 0; i <= paragraphs.Count; i++)
            {
                sectionOf[i] = s;
                if (i < paragraphs.Count && paragraphs[i].ParagraphProperties?.GetFirstChild<W.SectionProperties>() != null && paragraphs[i].Parent is W.Body) s++;
            }
            List<W.SectionProperties> sections = SectPrs(target);
            var numbers = new string[starts.Count];
            for (int k = 0, n = 0; k < starts.Count; k++)
            {
                int s = Math.Min(sectionOf[Math.Min(starts[k].Paragraph, paragraphs.Count)], sections.Count - 1);
                W.PageNumberType pg = sections[s].GetFirstChild<W.PageNumberType>();
                bool first = k == 0 || sectionOf[Math.Min(starts[k - 1].Paragraph, paragraphs.Count)] != sectionOf[Math.Min(starts[k].Paragraph, paragraphs.Count)];
                n = first && pg?.Start != null ? pg.Start.Value : n + 1;
                string fmt = pg?.Format?.Value.ToString() ?? string.Empty;
                // Page number formats other than upper and lower Roman come out as decimal in this
                // stub, whereas Aspose.Words also renders Word's other formats, such as letters.
                numbers[k] = fmt == "upperRoman" ? Roman(n) : fmt == "lowerRoman" ? Roman(n).ToLowerInvariant() : n.ToString();
            }
            var bookmarks = new Dictionary<string, W.BookmarkStart>();
            foreach (W.BookmarkStart b in target.Body.Descendants<W.BookmarkStart>())
                if (b.Name?.Value != null && !bookmarks.ContainsKey(b.Name.Value)) bookmarks[b.Name.Value] = b;
            foreach ((string name, List<W.Text> result) in fields)
            {
                if (!bookmarks.TryGetValue(name, out W.BookmarkStart b) || result.Count == 0) continue;
                W.Paragraph p = b.Ancestors<W.Paragraph>().FirstOrDefault() ?? b.ElementsAfter().OfType<W.Paragraph>().FirstOrDefault();
                if (p == null || !index.TryGetValue(p, out int pi)) continue;
                int page = 0;
                for (int k = 0; k < starts.Count; k++)
                    if (starts[k].Paragraph < pi || (starts[k].Paragraph == pi && starts[k].Char == 0)) page = k;
                result[0].Text = numbers[page];
                foreach (W.Text t in result.Skip(1)) t.Text = string.Empty;
            }
            target.Changed();
        }

        private static readonly System.Text.RegularExpressions.Regex PageRef = new System.Text.RegularExpressions.Regex(@"^\s*PAGEREF\s+""?([^\s""\\]+)");

        private static string Roman(int n)
        {
            var sb = new StringBuilder();
            int[] v = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] s = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            for (int i = 0; i < v.Length; i++) while (n >= v[i]) { sb.Append(s[i]); n -= v[i]; }
            return sb.ToString();
        }
    }
}
