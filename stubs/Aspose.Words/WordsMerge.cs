// 替身公用部分 for the Aspose.Words stand-in: AppendDocument (合并WORD) with DocumentFormat.OpenXml.
// The source's sections are added after the destination's, keeping their formatting: its styles come
// along (renamed where the destination has a different style of that id), lists are renumbered,
// pictures, headers, footers, charts and links are copied with their parts, footnotes with new ids.
using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Words;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DocumentTools.Stubs
{
    internal static partial class WordsEngine
    {
        /// <summary>
        /// Unlike Aspose.Words, whose Document.AppendDocument is called on the destination and
        /// takes an ImportFormatMode, this stub takes no mode argument: a source style whose id the
        /// destination already holds with different content is added under a renamed id, in the way
        /// source formatting is kept.
        /// </summary>
        internal static void AppendDocument(Document dest, Document src)
        {
            MainDocumentPart dm = dest.Main, sm = src.Main;
            bool destBlank = dm.StyleDefinitionsPart?.Styles == null || !dm.StyleDefinitionsPart.Styles.Elements<W.Style>().Any();
            if (destBlank)
            {
                // 空白目标文档取源文档的主题和设置 (layout depends on them)
                if (dm.ThemePart == null && sm.ThemePart != null) dm.AddPart(sm.ThemePart);
                if (sm.DocumentSettingsPart != null)
                {
                    if (dm.DocumentSettingsPart != null) dm.DeletePart(dm.DocumentSettingsPart);
                    dm.AddPart(sm.DocumentSettingsPart);
                }
                if (dm.FontTablePart == null && sm.FontTablePart != null) dm.AddPart(sm.FontTablePart);
            }
            Dictionary<string, string> numMap = MergeNumbering(dm, sm);
            Dictionary<string, string> styleMap = MergeStyles(dm, sm, numMap, out string srcDefaultStyle);

            W.Body body = dest.Body;
            W.SectionProperties destFinal = body.Elements<W.SectionProperties>().LastOrDefault() ?? body.AppendChild(NewSectPr());
            // 目标的最后一节: its sectPr goes into its last paragraph
            W.Paragraph lastP = destFinal.PreviousSibling() as W.Paragraph;
            if (lastP == null || lastP.ParagraphProperties?.GetFirstChild<W.SectionProperties>() != null)
                lastP = destFinal.InsertBeforeSelf(new W.Paragraph());
            destFinal.Remove();
            (lastP.ParagraphProperties ?? lastP.PrependChild(new W.ParagraphProperties())).AddChild(destFinal);

            var relMap = new Dictionary<string, string>();
            int bookmarkOffset = body.Descendants<W.BookmarkStart>().Select(b => int.TryParse(b.Id?.Value, out int v) ? v : 0).DefaultIfEmpty(0).Max() + 1;
            bool hasFinal = false;
            foreach (OpenXmlElement e in src.Body.ChildElements)
            {
                OpenXmlElement clone = e.CloneNode(true);
                FixReferences(clone, sm, dm, relMap, styleMap, numMap, srcDefaultStyle, bookmarkOffset);
                CopyNotes(clone, sm, dm);
                body.AppendChild(clone);
                hasFinal = clone is W.SectionProperties;
            }
            if (!hasFinal) body.AppendChild(NewSectPr());
            // 图形编号不重复
            uint n = 1;
            foreach (var docPr in body.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>()) docPr.Id = n++;
            dest.Changed();
        }

        /// <summary>复制的内容: relationships, styles, lists and bookmarks point at the destination's.</summary>
        private static void FixReferences(OpenXmlElement root, OpenXmlPart srcPart, OpenXmlPart destPart, Dictionary<string, string> relMap,
            Dictionary<string, string> styleMap, Dictionary<string, string> numMap, string srcDefaultStyle, int bookmarkOffset)
        {
            foreach (OpenXmlElement e in root.Descendants().Prepend(root).ToList())
            {
                foreach (OpenXmlAttribute a in e.GetAttributes().Where(a => a.NamespaceUri == RelNs).ToList())
                {
                    string newId = CopyRelationship(srcPart, destPart, a.Value, relMap);
                    if (newId != null) e.SetAttribute(new OpenXmlAttribute(a.Prefix, a.LocalName, a.NamespaceUri, newId));
                }
                switch (e)
                {
                    case W.ParagraphStyleId ps when ps.Val != null && styleMap.TryGetValue(ps.Val.Value, out string p1): ps.Val = p1; break;
                    case W.RunStyle rs when rs.Val != null && styleMap.TryGetValue(rs.Val.Value, out string r1): rs.Val = r1; break;
                    case W.TableStyle ts when ts.Val != null && styleMap.TryGetValue(ts.Val.Value, out string t1): ts.Val = t1; break;
                    case W.NumberingId ni when ni.Val != null && numMap.TryGetValue(ni.Val.Value.ToString(), out string n1): ni.Val = int.Parse(n1); break;
                    case W.BookmarkStart bs when int.TryParse(bs.Id?.Value, out int b1): bs.Id = (b1 + bookmarkOffset).ToString(); break;
                    case W.BookmarkEnd be when int.TryParse(be.Id?.Value, out int b2): be.Id = (b2 + bookmarkOffset).ToString(); break;
                }
            }
            // 源文档的默认段落样式改了名: paragraphs without a style name it
            if (srcDefaultStyle != null)
                foreach (W.Paragraph p in root.Descendants<W.Paragraph>().Prepend(root as W.Paragraph).Where(p => p != null))
                    if (p.ParagraphProperties?.ParagraphStyleId == null)
                        (p.ParagraphProperties ?? p.PrependChild(new W.ParagraphProperties())).AddChild(new W.ParagraphStyleId { Val = srcDefaultStyle });
            // 批注不随内容复制
            foreach (OpenXmlElement c in root.Descendants().Where(x => x is W.CommentRangeStart || x is W.CommentRangeEnd || x is W.CommentReference).ToList())
            {
                // This differs from Aspose.Words, which brings comments along with the appended
                // content: here every comment range mark and reference is stripped from the copy.
                if (c is W.CommentReference && c.Parent is W.Run run && run.ChildElements.All(x => x is W.RunProperties || x == c)) run.Remove();
                else c.Remove();
            }
        }

        /// <summary>复制关系 (a part with its children, or an external link); returns the id in the destination.</summary>
        private static string CopyRelationship(OpenXmlPart srcPart, OpenXmlPart destPart, string id, Dictionary<string, string> relMap)
        {
            if (relMap.TryGetValue(id, out string known)) return known;
            string newId = null;
            if (srcPart.TryGetPartById(id, out OpenXmlPart part))
            {
                OpenXmlPart copy = destPart.AddPart(part);
                newId = destPart.GetIdOfPart(copy);
            }
            else
            {
                HyperlinkRelationship link = srcPart.HyperlinkRelationships.FirstOrDefault(r => r.Id == id);
                if (link != null) newId = destPart.AddHyperlinkRelationship(link.Uri, link.IsExternal).Id;
                else
                {
                    ExternalRelationship ext = srcPart.ExternalRelationships.FirstOrDefault(r => r.Id == id);
                    if (ext != null) newId = destPart.AddExternalRelationship(ext.RelationshipType, ext.Uri).Id;
                }
            }
            if (newId != null) relMap[id] = newId;
            return newId;
        }

        /// <summary>列表: the source's abstract lists and lists get new ids in the destination.</summary>
        private static Dictionary<string, string> MergeNumbering(MainDocumentPart dm, MainDocumentPart sm)
        {
            var map = new Dictionary<string, string>();
            W.Numbering srcNumbering = sm.NumberingDefinitionsPart?.Numbering;
            if (srcNumbering == null) return map;
            NumberingDefinitionsPart part = dm.NumberingDefinitionsPart ?? dm.AddNewPart<NumberingDefinitionsPart>();
            if (part.Numbering == null) part.Numbering = new W.Numbering();
            W.Numbering numbering = part.Numbering;
            int nextAbstract = numbering.Elements<W.AbstractNum>().Select(a => a.AbstractNumberId?.Value ?? 0).DefaultIfEmpty(-1).Max() + 1;
            int nextNum = numbering.Elements<W.NumberingInstance>().Select(a => a.NumberID?.Value ?? 0).DefaultIfEmpty(0).Max() + 1;
            var abstractMap = new Dictionary<int, int>();
            var random = new Random();
            foreach (W.AbstractNum a in srcNumbering.Elements<W.AbstractNum>())
            {
                var copy = (W.AbstractNum)a.CloneNode(true);
                abstractMap[a.AbstractNumberId?.Value ?? 0] = nextAbstract;
                copy.AbstractNumberId = nextAbstract++;
                W.Nsid nsid = copy.GetFirstChild<W.Nsid>();
                if (nsid != null) nsid.Val = random.Next(0x10000000, int.MaxValue).ToString("X8");
                OpenXmlElement firstNum = (OpenXmlElement)numbering.Elements<W.NumberingInstance>().FirstOrDefault() ?? numbering.Elements<W.NumberingIdMacAtCleanup>().FirstOrDefault();
                if (firstNum != null) firstNum.InsertBeforeSelf(copy); else numbering.AppendChild(copy);
            }
            foreach (W.NumberingInstance num in srcNumbering.Elements<W.NumberingInstance>())
            {
                var copy = (W.NumberingInstance)num.CloneNode(true);
                map[(num.NumberID?.Value ?? 0).ToString()] = nextNum.ToString();
                copy.NumberID = nextNum++;
                W.AbstractNumId abs = copy.GetFirstChild<W.AbstractNumId>();
                if (abs?.Val != null && abstractMap.TryGetValue(abs.Val.Value, out int newAbs)) abs.Val = newAbs;
                OpenXmlElement cleanup = numbering.Elements<W.NumberingIdMacAtCleanup>().FirstOrDefault();
                if (cleanup != null) cleanup.InsertBeforeSelf(copy); else numbering.AppendChild(copy);
            }
            return map;
        }

        /// <summary>样式: the source's styles are added; one whose id the destination has with other content is added under a new id.</summary>
        private static Dictionary<string, string> MergeStyles(MainDocumentPart dm, MainDocumentPart sm, Dictionary<string, string> numMap, out string srcDefaultStyle)
        {
            srcDefaultStyle = null;
            var map = new Dictionary<string, string>();
            W.Styles srcStyles = sm.StyleDefinitionsPart?.Styles;
            if (srcStyles == null) return map;
            StyleDefinitionsPart part = dm.StyleDefinitionsPart ?? dm.AddNewPart<StyleDefinitionsPart>();
            if (part.Styles == null) part.Styles = new W.Styles();
            W.Styles styles = part.Styles;
            bool blank = !styles.Elements<W.Style>().Any();
            if (styles.DocDefaults == null && srcStyles.DocDefaults != null) styles.PrependChild(srcStyles.DocDefaults.CloneNode(true));
            if (styles.LatentStyles == null && srcStyles.LatentStyles != null) styles.AddChild(srcStyles.LatentStyles.CloneNode(true));
            var existing = styles.Elements<W.Style>().Where(s => s.StyleId != null).ToDictionary(s => s.StyleId.Value, s => s);
            var added = new List<W.Style>();
            foreach (W.Style s in srcStyles.Elements<W.Style>().Where(s => s.StyleId != null))
            {
                string id = s.StyleId.Value;
                if (existing.TryGetValue(id, out W.Style have))
                {
                    if (have.OuterXml == s.OuterXml) continue;
                    int k = 1;
                    while (existing.ContainsKey(id + "_" + k)) k++;
                    string newId = id + "_" + k;
                    var copy = (W.Style)s.CloneNode(true);
                    copy.StyleId = newId;
                    copy.Default = null;
                    if (copy.StyleName?.Val != null) copy.StyleName.Val = copy.StyleName.Val.Value + "_" + k;
                    if (s.Default?.Value == true && s.Type?.Value == W.StyleValues.Paragraph)
                    {
                        srcDefaultStyle = newId;
                        // 源文档的默认格式随改名的默认样式而来
                        W.RunPropertiesBaseStyle defaults = srcStyles.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle;
                        if (defaults != null)
                        {
                            W.StyleRunProperties rPr = copy.StyleRunProperties ?? copy.AppendChild(new W.StyleRunProperties());
                            foreach (OpenXmlElement d in defaults.ChildElements)
                                if (!rPr.ChildElements.Any(c => c.GetType() == d.GetType())) rPr.AddChild(d.CloneNode(true), false);
                        }
                    }
                    map[id] = newId;
                    existing[newId] = copy;
                    added.Add(copy);
                }
                else
                {
                    var copy = (W.Style)s.CloneNode(true);
                    if (!blank) copy.Default = null;
                    existing[id] = copy;
                    added.Add(copy);
                }
            }
            foreach (W.Style s in added)
            {
                foreach (OpenXmlElement e in s.Descendants().ToList())
                    switch (e)
                    {
                        case W.BasedOn b when b.Val != null && map.TryGetValue(b.Val.Value, out string v1): b.Val = v1; break;
                        case W.NextParagraphStyle nx when nx.Val != null && map.TryGetValue(nx.Val.Value, out string v2): nx.Val = v2; break;
                        case W.LinkedStyle l when l.Val != null && map.TryGetValue(l.Val.Value, out string v3): l.Val = v3; break;
                        case W.NumberingId ni when ni.Val != null && numMap.TryGetValue(ni.Val.Value.ToString(), out string v4): ni.Val = int.Parse(v4); break;
                    }
                styles.AppendChild(s);
            }
            return map;
        }

        /// <summary>脚注/尾注 referenced by the copied content are copied with new ids.</summary>
        private static void CopyNotes(OpenXmlElement root, MainDocumentPart sm, MainDocumentPart dm)
        {
            foreach (W.FootnoteReference r in root.Descendants<W.FootnoteReference>().ToList())
            {
                W.Footnote note = sm.FootnotesPart?.Footnotes?.Elements<W.Footnote>().FirstOrDefault(f => f.Id?.Value == r.Id?.Value);
                if (note == null) continue;
                FootnotesPart part = dm.FootnotesPart ?? dm.AddNewPart<FootnotesPart>();
                if (part.Footnotes == null) part.Footnotes = new W.Footnotes(
                    new W.Footnote(new W.Paragraph(new W.Run(new W.SeparatorMark()))) { Type = W.FootnoteEndnoteValues.Separator, Id = -1 },
                    new W.Footnote(new W.Paragraph(new W.Run(new W.ContinuationSeparatorMark()))) { Type = W.FootnoteEndnoteValues.ContinuationSeparator, Id = 0 });
                long id = part.Footnotes.Elements<W.Footnote>().Select(f => f.Id?.Value ?? 0).DefaultIfEmpty(0).Max() + 1;
                var copy = (W.Footnote)note.CloneNode(true);
                copy.Id = id;
                FixReferences(copy, sm.FootnotesPart, part, new Dictionary<string, string>(), new Dictionary<string, string>(), new Dictionary<string, string>(), null, 0);
                part.Footnotes.AppendChild(copy);
                r.Id = id;
            }
            foreach (W.EndnoteReference r in root.Descendants<W.EndnoteReference>().ToList())
            {
                W.Endnote note = sm.EndnotesPart?.Endnotes?.Elements<W.Endnote>().FirstOrDefault(f => f.Id?.Value == r.Id?.Value);
                if (note == null) continue;
                EndnotesPart part = dm.EndnotesPart ?? dm.AddNewPart<EndnotesPart>();
                if (part.Endnotes == null) part.Endnotes = new W.Endnotes(
                    new W.Endnote(new W.Paragraph(new W.Run(new W.SeparatorMark()))) { Type = W.FootnoteEndnoteValues.Separator, Id = -1 },
                    new W.Endnote(new W.Paragraph(new W.Run(new W.ContinuationSeparatorMark()))) { Type = W.FootnoteEndnoteValues.ContinuationSeparator, Id = 0 });
                long id = part.Endnotes.Elements<W.Endnote>().Select(f => f.Id?.Value ?? 0).DefaultIfEmpty(0).Max() + 1;
                var copy = (W.Endnote)note.CloneNode(true);
                copy.Id = id;
                FixReferences(copy, sm.EndnotesPart, part, new Dictionary<string, string>(), new Dictionary<string, string>(), new Dictionary<string, string>(), null, 0);
                part.Endnotes.AppendChild(copy);
                r.Id = id;
            }
        }
    }
}
