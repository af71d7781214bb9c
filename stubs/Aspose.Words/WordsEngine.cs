// 替身公用部分 for the Aspose.Words stand-in (not outside code): the work behind Document and its
// nodes. The .docx is edited with DocumentFormat.OpenXml 3.5.1; page layout (PDF, page count, pages,
// page images) is handed to LibreOffice headless and pdftoppm through OfficeProcess; page counts are
// read from the PDF with PdfPig.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Aspose.Words;
using Aspose.Words.Saving;
using ColorMode = Aspose.Words.Saving.ColorMode;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DocumentTools.Stubs
{
    internal static partial class WordsEngine
    {
        // ---------- small OpenXml helpers ----------

        /// <summary>设置唯一子元素: the old one of that type goes, the new one is put where the schema wants it.</summary>
        internal static T SetChild<T>(OpenXmlCompositeElement parent, T child) where T : OpenXmlElement
        {
            parent.RemoveAllChildren<T>();
            parent.AddChild(child);
            return child;
        }

        /// <summary>磅 → twips.</summary>
        internal static int Twips(double points) => (int)Math.Round(points * 20);

        internal static W.SectionProperties NewSectPr() => new W.SectionProperties(
            new W.PageSize { Width = 11906U, Height = 16838U },
            new W.PageMargin { Top = 1440, Right = 1800U, Bottom = 1440, Left = 1800U, Header = 851U, Footer = 992U, Gutter = 0U });

        internal static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dt_words_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        internal static W.Settings Settings(Document doc)
        {
            DocumentSettingsPart part = doc.Main.DocumentSettingsPart ?? doc.Main.AddNewPart<DocumentSettingsPart>();
            if (part.Settings == null) part.Settings = new W.Settings();
            return part.Settings;
        }

        /// <summary>LibreOffice 转换字节内容 (ext: the input's kind, e.g. ".doc").</summary>
        internal static byte[] ConvertBytes(byte[] bytes, string ext, string format)
        {
            string dir = NewTempDir();
            try
            {
                string input = Path.Combine(dir, "input" + (string.IsNullOrEmpty(ext) ? ".doc" : ext.ToLowerInvariant()));
                File.WriteAllBytes(input, bytes);
                string output = OfficeProcess.Convert(input, format);
                byte[] result = File.ReadAllBytes(output);
                TryDeleteDir(Path.GetDirectoryName(output));
                return result;
            }
            finally { TryDeleteDir(dir); }
        }

        /// <summary>加密的 .docx (an OLE file with EncryptionInfo) is opened with the password by NPOI; anything else is returned as it is.</summary>
        internal static byte[] Decrypt(byte[] bytes, string password)
        {
            if (bytes.Length < 8 || bytes[0] != 0xD0 || bytes[1] != 0xCF || bytes[2] != 0x11 || bytes[3] != 0xE0) return bytes;
            var fs = new NPOI.POIFS.FileSystem.POIFSFileSystem(new MemoryStream(bytes));
            if (!fs.Root.HasEntry("EncryptionInfo")) return bytes;
            // NPOI 按名字找 Agile/Standard 加密的实现: NPOI.OOXML has to be loaded first
            _ = typeof(NPOI.POIFS.Crypt.Agile.AgileDecryptor).Assembly;
            var info = new NPOI.POIFS.Crypt.EncryptionInfo(fs);
            NPOI.POIFS.Crypt.Decryptor decryptor = NPOI.POIFS.Crypt.Decryptor.GetInstance(info);
            // A wrong password throws InvalidOperationException here, while Aspose throws
            // IncorrectPasswordException.
            if (!decryptor.VerifyPassword(password)) throw new InvalidOperationException("文档密码不正确");
            using (Stream s = decryptor.GetDataStream(fs))
            {
                var ms = new MemoryStream();
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }

        internal static void TryDeleteDir(string dir)
        {
            try { if (dir != null && Directory.Exists(dir)) Directory.Delete(dir, true); } catch { }
        }

        // ---------- load options, settings, properties ----------

        internal static void ApplyLoadOptions(Document doc, Aspose.Words.Loading.LoadOptions options)
        {
            // 中文编辑语言: East Asian text takes the Chinese (PRC) theme fonts, unless the document says otherwise
            if (options.LanguagePreferences.Languages.Contains(Aspose.Words.Loading.EditingLanguage.ChinesePRC))
            {
                W.Settings settings = Settings(doc);
                W.ThemeFontLanguages lang = settings.GetFirstChild<W.ThemeFontLanguages>();
                if (lang == null) lang = SetChild(settings, new W.ThemeFontLanguages());
                if (lang.EastAsia == null) lang.EastAsia = "zh-CN";
            }
            if (options.ConvertMetafilesToPng) ConvertMetafilesToPng(doc);
        }

        /// <summary>WMF/EMF 图片转为 PNG (LibreOffice draws them).</summary>
        private static void ConvertMetafilesToPng(Document doc)
        {
            var containers = new List<OpenXmlPartContainer> { doc.Main };
            containers.AddRange(doc.Main.HeaderParts);
            containers.AddRange(doc.Main.FooterParts);
            foreach (OpenXmlPartContainer container in containers)
                foreach (IdPartPair pair in container.Parts.Where(p => p.OpenXmlPart is ImagePart).ToList())
                {
                    var image = (ImagePart)pair.OpenXmlPart;
                    string ext = image.ContentType == "image/x-emf" ? ".emf" : image.ContentType == "image/x-wmf" ? ".wmf" : null;
                    if (ext == null) continue;
                    byte[] bytes;
                    using (Stream s = image.GetStream()) { var ms = new MemoryStream(); s.CopyTo(ms); bytes = ms.ToArray(); }
                    byte[] png;
                    try { png = ConvertBytes(bytes, ext, "png"); } catch { continue; }
                    OpenXmlPart owner = (OpenXmlPart)container;
                    string newId = AddImagePart(owner, png);
                    foreach (OpenXmlAttributeHolder h in RelationshipAttributes(owner.RootElement, pair.RelationshipId))
                        h.Element.SetAttribute(new OpenXmlAttribute(h.Attribute.Prefix, h.Attribute.LocalName, h.Attribute.NamespaceUri, newId));
                    owner.DeletePart(pair.RelationshipId);
                }
            doc.Changed();
        }

        private class OpenXmlAttributeHolder { public OpenXmlElement Element; public OpenXmlAttribute Attribute; }

        private const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        private static IEnumerable<OpenXmlAttributeHolder> RelationshipAttributes(OpenXmlElement root, string id)
        {
            if (root == null) yield break;
            foreach (OpenXmlElement e in root.Descendants().ToList())
                foreach (OpenXmlAttribute a in e.GetAttributes())
                    if (a.NamespaceUri == RelNs && (id == null || a.Value == id))
                        yield return new OpenXmlAttributeHolder { Element = e, Attribute = a };
        }

        internal static void SetCompatibilityMode(Document doc, Aspose.Words.Settings.MsWordVersion version)
        {
            // Word 的兼容模式: 11 = Word 2003 (and older), 12 = 2007, 14 = 2010, 15 = 2013 and later
            int mode = version <= Aspose.Words.Settings.MsWordVersion.Word2003 ? 11
                : version == Aspose.Words.Settings.MsWordVersion.Word2007 ? 12
                : version == Aspose.Words.Settings.MsWordVersion.Word2010 ? 14 : 15;
            W.Compatibility compat = Compat(doc);
            W.CompatibilitySetting setting = compat.Elements<W.CompatibilitySetting>()
                .FirstOrDefault(s => s.Name?.Value == W.CompatSettingNameValues.CompatibilityMode);
            if (setting == null)
            {
                setting = new W.CompatibilitySetting { Name = W.CompatSettingNameValues.CompatibilityMode, Uri = "http://schemas.microsoft.com/office/word" };
                compat.AddChild(setting);
            }
            setting.Val = mode.ToString();
            doc.Changed();
        }

        internal static void SetBalanceSingleByteDoubleByteWidth(Document doc, bool value)
        {
            W.Compatibility compat = Compat(doc);
            compat.RemoveAllChildren<W.BalanceSingleByteDoubleByteWidth>();
            if (value) compat.AddChild(new W.BalanceSingleByteDoubleByteWidth());
            doc.Changed();
        }

        private static W.Compatibility Compat(Document doc)
        {
            W.Settings settings = Settings(doc);
            return settings.GetFirstChild<W.Compatibility>() ?? SetChild(settings, new W.Compatibility());
        }

        private static DocumentFormat.OpenXml.ExtendedProperties.Properties AppProperties(Document doc, bool create)
        {
            ExtendedFilePropertiesPart part = doc.Package.ExtendedFilePropertiesPart;
            if (part == null)
            {
                if (!create) return null;
                part = doc.Package.AddExtendedFilePropertiesPart();
            }
            if (part.Properties == null) part.Properties = new DocumentFormat.OpenXml.ExtendedProperties.Properties();
            return part.Properties;
        }

        internal static string GetCompany(Document doc) => AppProperties(doc, false)?.Company?.Text ?? string.Empty;

        internal static void SetCompany(Document doc, string company)
        {
            var props = AppProperties(doc, true);
            SetChild(props, new DocumentFormat.OpenXml.ExtendedProperties.Company(company ?? string.Empty));
        }

        internal static int GetAppVersion(Document doc)
        {
            string text = AppProperties(doc, false)?.ApplicationVersion?.Text;
            return text != null && int.TryParse(text.Split('.')[0], out int major) ? major : 0;
        }

        // ---------- sections ----------

        internal static List<W.SectionProperties> SectPrs(Document doc)
        {
            W.Body body = doc.Body;
            var list = body.Elements<W.Paragraph>().Select(p => p.ParagraphProperties?.GetFirstChild<W.SectionProperties>()).Where(s => s != null).ToList();
            W.SectionProperties last = body.Elements<W.SectionProperties>().LastOrDefault();
            if (last == null) last = body.AppendChild(NewSectPr());
            list.Add(last);
            return list;
        }

        internal static void RemoveSection(Section section)
        {
            Document doc = section.Doc;
            List<W.SectionProperties> list = SectPrs(doc);
            int i = list.IndexOf(section.SectPr);
            if (i < 0) return;
            W.Paragraph prevEnd = i > 0 ? (W.Paragraph)list[i - 1].Parent.Parent : null;
            bool last = i == list.Count - 1;
            OpenXmlElement end = last ? section.SectPr : section.SectPr.Parent.Parent;
            var remove = new List<OpenXmlElement>();
            bool inside = prevEnd == null;
            foreach (OpenXmlElement e in doc.Body.ChildElements)
            {
                if (e == end) { if (!last) remove.Add(e); break; }
                if (inside) remove.Add(e);
                if (e == prevEnd) inside = true;
            }
            remove.ForEach(e => e.Remove());
            if (last && prevEnd != null)
            {
                // 前一节成为最后一节: its sectPr moves to the body's end
                W.SectionProperties prev = list[i - 1];
                prev.Remove();
                section.SectPr.InsertBeforeSelf(prev);
                section.SectPr.Remove();
            }
            if (!doc.Body.Elements<W.Paragraph>().Any() && !doc.Body.Elements<W.Table>().Any())
                doc.Body.PrependChild(new W.Paragraph());
            doc.Changed();
        }

        // ---------- replace ----------

        private class Piece { public W.Run Run; public W.Text Text; public int Start; public int Length; }

        private static List<W.Run> OwnRuns(W.Paragraph p) =>
            p.Descendants<W.Run>().Where(r => r.Ancestors<W.Paragraph>().FirstOrDefault() == p).ToList();

        private static string PieceText(OpenXmlElement content) => content is W.Text t ? t.Text : content is W.TabChar ? "\t" : string.Empty;

        private static string ParagraphText(W.Paragraph p)
        {
            var sb = new StringBuilder();
            foreach (W.Run run in OwnRuns(p))
                foreach (OpenXmlElement c in run.ChildElements)
                    sb.Append(PieceText(c));
            return sb.ToString();
        }

        /// <summary>一个 run 只留一个内容元素 (text, tab, break …), so text can be cut at any place.</summary>
        private static void Explode(W.Paragraph p)
        {
            foreach (W.Run run in OwnRuns(p))
            {
                List<OpenXmlElement> content = run.ChildElements.Where(e => !(e is W.RunProperties)).ToList();
                OpenXmlElement prev = run;
                for (int i = 1; i < content.Count; i++)
                {
                    var r = new W.Run();
                    if (run.RunProperties != null) r.AppendChild(run.RunProperties.CloneNode(true));
                    content[i].Remove();
                    r.AppendChild(content[i]);
                    prev.InsertAfterSelf(r);
                    prev = r;
                }
            }
        }

        private static List<Piece> Pieces(W.Paragraph p)
        {
            var pieces = new List<Piece>();
            int pos = 0;
            foreach (W.Run run in OwnRuns(p))
            {
                OpenXmlElement c = run.ChildElements.FirstOrDefault(e => !(e is W.RunProperties));
                int len = c == null ? 0 : PieceText(c).Length;
                pieces.Add(new Piece { Run = run, Text = c as W.Text, Start = pos, Length = len });
                pos += len;
            }
            return pieces;
        }

        /// <summary>在第 pos 字处切开 (the paragraph is exploded); returns the run that starts there, null at the end.</summary>
        private static W.Run SplitAt(W.Paragraph p, int pos)
        {
            foreach (Piece piece in Pieces(p))
            {
                if (piece.Start == pos && piece.Length > 0) return piece.Run;
                if (piece.Text != null && piece.Start < pos && pos < piece.Start + piece.Length)
                {
                    int k = pos - piece.Start;
                    var clone = (W.Run)piece.Run.CloneNode(true);
                    W.Text ct = clone.GetFirstChild<W.Text>();
                    ct.Text = piece.Text.Text.Substring(k);
                    ct.Space = SpaceProcessingModeValues.Preserve;
                    piece.Text.Text = piece.Text.Text.Substring(0, k);
                    piece.Text.Space = SpaceProcessingModeValues.Preserve;
                    piece.Run.InsertAfterSelf(clone);
                    return clone;
                }
            }
            return null;
        }

        internal static OpenXmlElement SplitParagraphAt(W.Paragraph p, int characterIndex)
        {
            Explode(p);
            W.Run run = SplitAt(p, characterIndex);
            if (run == null) return null;
            // the cursor goes before the top-level child of the paragraph that holds the run
            OpenXmlElement e = run;
            while (e.Parent != p) e = e.Parent;
            return e;
        }

        /// <summary>文字替换 in body, headers, footers and (unless ignored) foot/endnotes; a match stays within a paragraph.</summary>
        internal static int Replace(Document doc, Regex regex, Func<Match, string> evaluator, Aspose.Words.Replacing.FindReplaceOptions options)
        {
            var roots = new List<OpenXmlElement> { doc.Body };
            roots.AddRange(doc.Main.HeaderParts.Select(h => (OpenXmlElement)h.Header));
            roots.AddRange(doc.Main.FooterParts.Select(f => (OpenXmlElement)f.Footer));
            if (options == null || !options.IgnoreFootnotes)
            {
                if (doc.Main.FootnotesPart?.Footnotes != null) roots.Add(doc.Main.FootnotesPart.Footnotes);
                if (doc.Main.EndnotesPart?.Endnotes != null) roots.Add(doc.Main.EndnotesPart.Endnotes);
            }
            Aspose.Words.Font font = options?.ApplyFont;
            int count = 0;
            foreach (OpenXmlElement root in roots.Where(r => r != null))
                foreach (W.Paragraph p in root.Descendants<W.Paragraph>().ToList())
                    count += ReplaceInParagraph(p, regex, evaluator, font);
            if (count > 0) doc.Changed();
            return count;
        }

        private static int ReplaceInParagraph(W.Paragraph p, Regex regex, Func<Match, string> evaluator, Aspose.Words.Font font)
        {
            // A pattern is matched only against one paragraph's text, so it never spans two
            // paragraphs. Aspose's &p metacharacter for a paragraph break has no special meaning
            // here.
            List<Match> matches = regex.Matches(ParagraphText(p)).Cast<Match>().Where(m => m.Length > 0).ToList();
            if (matches.Count == 0) return 0;
            Explode(p);
            for (int i = matches.Count - 1; i >= 0; i--)
            {
                Match m = matches[i];
                SplitAt(p, m.Index + m.Length);
                SplitAt(p, m.Index);
                List<Piece> covered = Pieces(p).Where(x => x.Length > 0 && x.Start >= m.Index && x.Start + x.Length <= m.Index + m.Length).ToList();
                if (covered.Count == 0) continue;
                string replacement = evaluator(m);
                Piece first = covered.FirstOrDefault(x => x.Text != null) ?? covered[0];
                foreach (Piece x in covered.Where(x => x != first)) x.Run.Remove();
                if (replacement.Length == 0) { first.Run.Remove(); continue; }
                if (first.Text == null)
                {
                    first.Run.RemoveAllChildren();
                    first.Text = first.Run.AppendChild(new W.Text());
                }
                first.Text.Text = replacement;
                first.Text.Space = SpaceProcessingModeValues.Preserve;
                font?.ApplyTo(first.Run);
            }
            return matches.Count;
        }

        // ---------- tables and pictures for DocumentBuilder ----------

        /// <summary>页面的文字宽度 (twips) of the section the element is in.</summary>
        internal static int TextWidth(Document doc, OpenXmlElement element)
        {
            OpenXmlElement top = element;
            while (top.Parent != null && !(top.Parent is W.Body)) top = top.Parent;
            W.SectionProperties sectPr = top.ElementsAfter().OfType<W.Paragraph>()
                .Select(p => p.ParagraphProperties?.GetFirstChild<W.SectionProperties>()).FirstOrDefault(s => s != null)
                ?? SectPrs(doc).Last();
            W.PageSize size = sectPr.GetFirstChild<W.PageSize>();
            W.PageMargin margin = sectPr.GetFirstChild<W.PageMargin>();
            if (size?.Width == null || margin == null) return 8306;
            return (int)size.Width.Value - (int)(margin.Left?.Value ?? 1800) - (int)(margin.Right?.Value ?? 1800);
        }

        internal static void FinishTable(Document doc, W.Table table)
        {
            List<W.TableRow> rows = table.Elements<W.TableRow>().ToList();
            int cols = rows.Count == 0 ? 1 : Math.Max(1, rows.Max(r => r.Elements<W.TableCell>().Count()));
            int width = TextWidth(doc, table) / cols;
            W.TableGrid grid = table.GetFirstChild<W.TableGrid>();
            grid.RemoveAllChildren();
            for (int i = 0; i < cols; i++) grid.AppendChild(new W.GridColumn { Width = width.ToString() });
            foreach (W.TableCell cell in rows.SelectMany(r => r.Elements<W.TableCell>()))
            {
                W.TableCellProperties tcPr = cell.TableCellProperties ?? cell.PrependChild(new W.TableCellProperties());
                SetChild(tcPr, new W.TableCellWidth { Type = W.TableWidthUnitValues.Dxa, Width = width.ToString() });
            }
            W.TableProperties tblPr = table.GetFirstChild<W.TableProperties>();
            SetChild(tblPr, new W.TableWidth { Type = W.TableWidthUnitValues.Dxa, Width = (width * cols).ToString() });
            doc.Changed();
        }

        internal static string ImageContentType(byte[] b)
        {
            if (b.Length > 4 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G') return "image/png";
            if (b.Length > 2 && b[0] == 0xFF && b[1] == 0xD8) return "image/jpeg";
            if (b.Length > 3 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F') return "image/gif";
            if (b.Length > 2 && b[0] == 'B' && b[1] == 'M') return "image/bmp";
            if (b.Length > 4 && ((b[0] == 'I' && b[1] == 'I') || (b[0] == 'M' && b[1] == 'M'))) return "image/tiff";
            if (b.Length > 44 && b[0] == 1 && b[1] == 0 && b[2] == 0 && b[3] == 0 && b[40] == ' ' && b[41] == 'E' && b[42] == 'M' && b[43] == 'F') return "image/x-emf";
            return "image/x-wmf";
        }

        /// <summary>新图片部件 under the part that holds the picture; returns its relationship id.</summary>
        internal static string AddImagePart(OpenXmlPart owner, byte[] bytes)
        {
            string id = "rIdImg" + Guid.NewGuid().ToString("N").Substring(0, 12);
            ImagePart image = owner.AddNewPart<ImagePart>(ImageContentType(bytes), id);
            using (var ms = new MemoryStream(bytes)) image.FeedData(ms);
            return id;
        }

        /// <summary>一个内嵌图片的 run (w:drawing, its own size at its resolution, shrunk to the text width).</summary>
        internal static W.Run NewImageRun(Document doc, byte[] bytes)
        {
            string id = AddImagePart(doc.Main, bytes);
            long cx, cy;
            using (var ms = new MemoryStream(bytes))
            using (var img = Image.FromStream(ms))
            {
                float dx = img.HorizontalResolution > 0 ? img.HorizontalResolution : 96, dy = img.VerticalResolution > 0 ? img.VerticalResolution : 96;
                cx = (long)(img.Width / dx * 914400);
                cy = (long)(img.Height / dy * 914400);
            }
            long max = (long)TextWidth(doc, doc.Body.Elements<W.SectionProperties>().LastOrDefault() ?? (OpenXmlElement)doc.Body.LastChild) * 635;
            if (max > 0 && cx > max) { cy = cy * max / cx; cx = max; }
            uint n = (uint)(doc.Body.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>().Count() + 1);
            var inline = new DocumentFormat.OpenXml.Drawing.Wordprocessing.Inline(
                new DocumentFormat.OpenXml.Drawing.Wordprocessing.Extent { Cx = cx, Cy = cy },
                new DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties { Id = n, Name = "Picture " + n },
                new DocumentFormat.OpenXml.Drawing.Graphic(new DocumentFormat.OpenXml.Drawing.GraphicData(
                    new DocumentFormat.OpenXml.Drawing.Pictures.Picture(
                        new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureProperties(
                            new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualDrawingProperties { Id = 0U, Name = "Picture " + n },
                            new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureDrawingProperties()),
                        new DocumentFormat.OpenXml.Drawing.Pictures.BlipFill(
                            new DocumentFormat.OpenXml.Drawing.Blip { Embed = id },
                            new DocumentFormat.OpenXml.Drawing.Stretch(new DocumentFormat.OpenXml.Drawing.FillRectangle())),
                        new DocumentFormat.OpenXml.Drawing.Pictures.ShapeProperties(
                            new DocumentFormat.OpenXml.Drawing.Transform2D(
                                new DocumentFormat.OpenXml.Drawing.Offset { X = 0, Y = 0 },
                                new DocumentFormat.OpenXml.Drawing.Extents { Cx = cx, Cy = cy }),
                            new DocumentFormat.OpenXml.Drawing.PresetGeometry { Preset = DocumentFormat.OpenXml.Drawing.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U };
            return new W.Run(new W.Drawing(inline));
        }

        // ---------- saving ----------

        internal static SaveFormat FormatOf(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".pdf": return SaveFormat.Pdf;
                case ".xlsx": return SaveFormat.Xlsx;
                case ".epub": return SaveFormat.Epub;
                case ".jpg": case ".jpeg": return SaveFormat.Jpeg;
                case ".png": return SaveFormat.Png;
                case ".bmp": return SaveFormat.Bmp;
                case ".svg": return SaveFormat.Svg;
                default: return SaveFormat.Docx;
            }
        }

        /// <summary>保存 .docx (.doc/.odt/.rtf names: LibreOffice writes that kind from the .docx).</summary>
        internal static void SaveDocx(Document doc, string fileName, bool updateFields = false)
        {
            if (updateFields) SetChild(Settings(doc), new W.UpdateFieldsOnOpen { Val = true });
            if (doc.RemoveInfo)
            {
                var core = doc.Package.PackageProperties;
                core.Creator = string.Empty;
                core.LastModifiedBy = string.Empty;
                var app = AppProperties(doc, false);
                app?.RemoveAllChildren<DocumentFormat.OpenXml.ExtendedProperties.Company>();
                app?.RemoveAllChildren<DocumentFormat.OpenXml.ExtendedProperties.Manager>();
                SetChild(Settings(doc), new W.RemovePersonalInformation());
            }
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            if (ext == ".doc" || ext == ".odt" || ext == ".rtf")
            {
                File.WriteAllBytes(fileName, ConvertBytes(ToBytes(doc), ".docx", ext.Substring(1)));
                return;
            }
            File.WriteAllBytes(fileName, ToBytes(doc));
        }

        /// <summary>包的字节 (.docx).</summary>
        internal static byte[] ToBytes(Document doc)
        {
            using (var ms = new MemoryStream())
            {
                using (doc.Package.Clone(ms)) { }
                return ms.ToArray();
            }
        }

        internal static string WriteTempDocx(Document doc, string dir, string name = "document")
        {
            string path = Path.Combine(dir, name + ".docx");
            File.WriteAllBytes(path, ToBytes(doc));
            return path;
        }

        /// <summary>版面 (PDF by LibreOffice) of the document as it is now; kept in memory until the document changes.</summary>
        internal static byte[] LayoutPdf(Document doc)
        {
            if (doc.PdfCache != null) return doc.PdfCache;
            string dir = NewTempDir();
            string pdf = OfficeProcess.Convert(WriteTempDocx(doc, dir), "pdf");
            TryDeleteDir(dir);
            ReportFontWarnings(doc);
            doc.PdfCache = File.ReadAllBytes(pdf);
            TryDeleteDir(Path.GetDirectoryName(pdf));
            return doc.PdfCache;
        }

        /// <summary>版面 PDF written into <paramref name="dir"/> (for pdftoppm, pdftotext).</summary>
        internal static string LayoutPdfFile(Document doc, string dir)
        {
            string path = Path.Combine(dir, "layout.pdf");
            File.WriteAllBytes(path, LayoutPdf(doc));
            return path;
        }

        internal static int PageCount(Document doc)
        {
            // The count comes from LibreOffice's layout of the saved .docx, not from Aspose's own
            // layout engine, so it can differ from what Aspose reports for the same document.
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(LayoutPdf(doc)))
                return pdf.NumberOfPages;
        }

        private static HashSet<string> _installedFonts;

        /// <summary>告警: fonts the document names that are not installed here (they are drawn with a substitute).</summary>
        private static void ReportFontWarnings(Document doc)
        {
            if (doc.WarningCallback == null || doc.FontWarningsGiven) return;
            doc.FontWarningsGiven = true;
            if (_installedFonts == null)
                using (var fonts = new System.Drawing.Text.InstalledFontCollection())
                    _installedFonts = new HashSet<string>(fonts.Families.Select(f => f.Name), StringComparer.OrdinalIgnoreCase);
            var roots = new List<OpenXmlElement> { doc.Main.Document, doc.Main.StyleDefinitionsPart?.Styles };
            var names = roots.Where(r => r != null).SelectMany(r => r.Descendants<W.RunFonts>())
                .SelectMany(f => new[] { f.Ascii?.Value, f.HighAnsi?.Value, f.EastAsia?.Value })
                .Where(n => !string.IsNullOrEmpty(n)).Distinct();
            foreach (string name in names.Where(n => !_installedFonts.Contains(n)))
                doc.WarningCallback.Warning(new WarningInfo(WarningType.FontSubstitution, $"字体 \"{name}\" 未安装, 以替代字体显示"));
        }

        /// <summary>保存 PDF: LibreOffice writer_pdf_Export with the options it has for what was chosen.</summary>
        internal static void SavePdf(Document doc, string fileName, PdfSaveOptions options)
        {
            string dir = NewTempDir();
            try
            {
                Document source = doc;
                if (options.ColorMode == ColorMode.Grayscale) source = Grayscale(doc);
                if (options.UpdateFields)
                {
                    // 更新域: the page numbers of page references (a TOC's) from this layout
                    if (source == doc) source = new Document(new MemoryStream(ToBytes(doc)));
                    UpdatePageRefs(doc, source);
                }
                string docx = WriteTempDocx(source, dir);
                // LibreOffice subsets the fonts it embeds either way. EmbedFullFonts only switches
                // whether the standard PDF fonts are embedded, while in Aspose true embeds the
                // full font files.
                var filter = new List<string>
                {
                    Prop("SelectPdfVersion", "long", PdfVersionOf(options.Compliance)),
                    Prop("ExportBookmarks", "boolean", "true"),
                    Prop("OpenBookmarkLevels", "long", options.OutlineOptions.ExpandedOutlineLevels > 0 ? options.OutlineOptions.ExpandedOutlineLevels.ToString() : "-1"),
                    Prop("InitialView", "long", "1"),
                    Prop("EmbedStandardFonts", "boolean", options.EmbedFullFonts ? "true" : "false"),
                    Prop("Quality", "long", Math.Max(1, Math.Min(100, options.JpegQuality)).ToString()),
                    Prop("ReduceImageResolution", "boolean", "false"),
                };
                if (options.Compliance == PdfCompliance.PdfUa1)
                {
                    filter.Add(Prop("PDFUACompliance", "boolean", "true"));
                    filter.Add(Prop("UseTaggedPDF", "boolean", "true"));
                }
                string format = "\"pdf:writer_pdf_Export:{" + string.Join(",", filter).Replace("\"", "\\\"") + "}\"";
                string pdf = OfficeProcess.Convert(docx, format);
                File.Copy(pdf, fileName, true);
                TryDeleteDir(Path.GetDirectoryName(pdf));
                ReportFontWarnings(doc);
            }
            finally { TryDeleteDir(dir); }
        }

        private static string Prop(string name, string type, string value) => $"\"{name}\":{{\"type\":\"{type}\",\"value\":\"{value}\"}}";

        /// <summary>LibreOffice SelectPdfVersion: 1/2/3 = PDF/A-1b/2b/3b, 15/16 = PDF 1.5/1.6 (PDF/UA is on PDF 1.6).</summary>
        private static string PdfVersionOf(PdfCompliance compliance)
        {
            switch (compliance)
            {
                case PdfCompliance.PdfA1b: return "1";
                case PdfCompliance.PdfA2b: return "2";
                case PdfCompliance.PdfA3b: return "3";
                case PdfCompliance.Pdf15: return "15";
                default: return "16";
            }
        }

        /// <summary>页面图片: the page (PageSet, 0-based; first page when unset) drawn by pdftoppm from the layout PDF, written as the asked format.</summary>
        internal static void SaveImage(Document doc, Stream stream, ImageSaveOptions options)
        {
            if (options.SaveFormat == SaveFormat.Svg) { SaveSvg(doc, stream, options); return; }
            int page = options.PageSet?.Page ?? 0;
            int dpi = (int)Math.Round(options.HorizontalResolution);
            using (Bitmap bitmap = RenderPage(doc, page, dpi))
            {
                Bitmap output = options.ColorMode == ColorMode.Grayscale ? ToGray(bitmap) : bitmap;
                output.SetResolution(options.HorizontalResolution, options.VerticalResolution);
                switch (options.SaveFormat)
                {
                    case SaveFormat.Jpeg:
                        ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                        var ps = new EncoderParameters(1);
                        ps.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)options.JpegQuality);
                        output.Save(stream, codec, ps);
                        break;
                    case SaveFormat.Bmp: output.Save(stream, ImageFormat.Bmp); break;
                    case SaveFormat.Png: output.Save(stream, ImageFormat.Png); break;
                    // Only JPEG, BMP, PNG and SVG are written here. Aspose also renders pages as
                    // TIFF, GIF and EMF.
                    default: throw new NotSupportedException("WORD替身: 图片格式 " + options.SaveFormat + " 尚未实现");
                }
                if (output != bitmap) output.Dispose();
            }
        }

        private static Bitmap RenderPage(Document doc, int page, int dpi)
        {
            int count = PageCount(doc);
            if (page < 0 || page >= count) throw new ArgumentOutOfRangeException(nameof(page), $"页码 {page + 1} 超出文档页数 {count}");
            string dir = NewTempDir();
            string[] pngs = OfficeProcess.RenderPdf(LayoutPdfFile(doc, dir), dpi, page + 1, page + 1);
            try
            {
                using (var fs = new MemoryStream(File.ReadAllBytes(pngs[0])))
                using (var loaded = new Bitmap(fs))
                    return new Bitmap(loaded);
            }
            finally { TryDeleteDir(Path.GetDirectoryName(pngs[0])); TryDeleteDir(dir); }
        }

        internal static Bitmap ToGray(Bitmap source)
        {
            var gray = new Bitmap(source.Width, source.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(gray))
            using (var attrs = new ImageAttributes())
            {
                float r = 0.299f, gr = 0.587f, b = 0.114f;
                attrs.SetColorMatrix(new ColorMatrix(new[]
                {
                    new[] { r, r, r, 0f, 0f }, new[] { gr, gr, gr, 0f, 0f }, new[] { b, b, b, 0f, 0f },
                    new[] { 0f, 0f, 0f, 1f, 0f }, new[] { 0f, 0f, 0f, 0f, 1f }
                }));
                g.Clear(Color.White);
                g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, attrs);
            }
            return gray;
        }

        /// <summary>整篇为一张 SVG: every page drawn at the asked DPI, stacked top to bottom as embedded PNG images; the SVG's own size is the pages' size in CSS px (96 per inch).</summary>
        private static void SaveSvg(Document doc, Stream stream, ImageSaveOptions options)
        {
            int dpi = (int)Math.Round(options.HorizontalResolution);
            double unit = 96.0 / dpi;
            string dir = NewTempDir();
            // Each page goes into the SVG as a raster PNG. Unlike Aspose's vector SVG output, its
            // text is neither selectable nor searchable, and its sharpness depends on the DPI
            // asked for.
            string[] pngs = OfficeProcess.RenderPdf(LayoutPdfFile(doc, dir), dpi);
            try
            {
                var body = new StringBuilder();
                double width = 0, y = 0;
                foreach (string png in pngs)
                {
                    double w, h;
                    using (var img = Image.FromFile(png)) { w = img.Width * unit; h = img.Height * unit; }
                    body.Append(FormattableString.Invariant($"<image x=\"0\" y=\"{y:0.##}\" width=\"{w:0.##}\" height=\"{h:0.##}\" xlink:href=\"data:image/png;base64,{Convert.ToBase64String(File.ReadAllBytes(png))}\"/>"));
                    width = Math.Max(width, w);
                    y += h;
                }
                string svg = FormattableString.Invariant($"<?xml version=\"1.0\" encoding=\"UTF-8\"?><svg xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" width=\"{width:0.##}\" height=\"{y:0.##}\" viewBox=\"0 0 {width:0.##} {y:0.##}\">") + body + "</svg>";
                byte[] bytes = Encoding.UTF8.GetBytes(svg);
                stream.Write(bytes, 0, bytes.Length);
            }
            finally { if (pngs.Length > 0) TryDeleteDir(Path.GetDirectoryName(pngs[0])); TryDeleteDir(dir); }
        }
    }
}
