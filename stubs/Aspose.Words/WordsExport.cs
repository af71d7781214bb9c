// 替身公用部分 for the Aspose.Words stand-in: WORD转EXCEL (the body into one worksheet, written with
// DocumentFormat.OpenXml's spreadsheet classes), WORD转EPUB (LibreOffice's EPUB export, then the title,
// author and cover put into the book's package), and the 黑白 (grayscale) copy made before PDF export.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Aspose.Words;
using Aspose.Words.Saving;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using S = DocumentFormat.OpenXml.Spreadsheet;
using CompressionLevel = System.IO.Compression.CompressionLevel;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DocumentTools.Stubs
{
    internal static partial class WordsEngine
    {
        // ---------- WORD转EXCEL ----------

        /// <summary>正文写入工作表: a paragraph is a row (its text in column A), a table keeps its cells (merged cells stay merged).</summary>
        internal static void SaveXlsx(Document doc, string fileName, bool maximumCompression)
        {
            // This stub writes only cell text, column widths and merged ranges into a single
            // sheet, whereas Aspose.Words' XLSX export also carries the document's formatting.
            var rows = new List<S.Row>();
            var merges = new List<string>();
            var widths = new Dictionary<int, double>();
            int r = 0;
            foreach (OpenXmlElement e in doc.Body.ChildElements)
            {
                if (e is W.Paragraph p)
                {
                    r++;
                    rows.Add(NewRow(r, new[] { (1, ParagraphText(p)) }));
                }
                else if (e is W.Table table)
                {
                    List<int> grid = table.GetFirstChild<W.TableGrid>()?.Elements<W.GridColumn>().Select(g => int.TryParse(g.Width?.Value, out int w) ? w : 0).ToList() ?? new List<int>();
                    var openMerge = new Dictionary<int, (int Row, int Span)>();   // column → where its vertical merge started
                    foreach (W.TableRow tr in table.Elements<W.TableRow>())
                    {
                        r++;
                        var cells = new List<(int, string)>();
                        int col = 1;
                        foreach (W.TableCell tc in tr.Elements<W.TableCell>())
                        {
                            int span = tc.TableCellProperties?.GridSpan?.Val?.Value ?? 1;
                            W.VerticalMerge vm = tc.TableCellProperties?.VerticalMerge;
                            bool continues = vm != null && (vm.Val == null || vm.Val.Value == W.MergedCellValues.Continue);
                            if (continues && openMerge.ContainsKey(col)) { col += span; continue; }
                            CloseMerge(openMerge, col, r - 1, merges);
                            cells.Add((col, string.Join("\n", tc.Elements<W.Paragraph>().Select(ParagraphText))));
                            if (vm != null) openMerge[col] = (r, span);
                            else if (span > 1) merges.Add($"{ColumnName(col)}{r}:{ColumnName(col + span - 1)}{r}");
                            for (int k = 0; k < span; k++)
                                if (col - 1 + k < grid.Count) widths[col + k] = Math.Max(widths.TryGetValue(col + k, out double w0) ? w0 : 0, grid[col - 1 + k] / 105.0);
                            col += span;
                        }
                        foreach (int c in openMerge.Keys.Where(c => !tr.Elements<W.TableCell>().Any()).ToList()) CloseMerge(openMerge, c, r - 1, merges);
                        rows.Add(NewRow(r, cells));
                    }
                    foreach (int c in openMerge.Keys.ToList()) CloseMerge(openMerge, c, r, merges);
                }
            }
            using (SpreadsheetDocument xlsx = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                if (maximumCompression) xlsx.CompressionOption = System.IO.Packaging.CompressionOption.Maximum;
                WorkbookPart wb = xlsx.AddWorkbookPart();
                wb.Workbook = new S.Workbook(new S.Sheets(new S.Sheet { Name = "Sheet1", SheetId = 1U, Id = "rIdSheet1" }));
                WorksheetPart ws = wb.AddNewPart<WorksheetPart>("rIdSheet1");
                var sheet = new S.Worksheet();
                if (widths.Count > 0)
                    sheet.AppendChild(new S.Columns(widths.OrderBy(w => w.Key).Select(w => new S.Column { Min = (uint)w.Key, Max = (uint)w.Key, Width = Math.Max(2, w.Value), CustomWidth = true })));
                sheet.AppendChild(new S.SheetData(rows));
                if (merges.Count > 0) sheet.AppendChild(new S.MergeCells(merges.Select(m => new S.MergeCell { Reference = m })));
                ws.Worksheet = sheet;
            }
        }

        private static void CloseMerge(Dictionary<int, (int Row, int Span)> open, int col, int lastRow, List<string> merges)
        {
            if (!open.TryGetValue(col, out var m)) return;
            open.Remove(col);
            if (lastRow > m.Row || m.Span > 1) merges.Add($"{ColumnName(col)}{m.Row}:{ColumnName(col + m.Span - 1)}{Math.Max(lastRow, m.Row)}");
        }

        private static string ColumnName(int col)
        {
            string name = string.Empty;
            for (; col > 0; col = (col - 1) / 26) name = (char)('A' + (col - 1) % 26) + name;
            return name;
        }

        private static readonly Regex NumberText = new Regex(@"^-?(0|[1-9]\d{0,14})(\.\d+)?$");

        private static S.Row NewRow(int r, IEnumerable<(int Col, string Text)> cells)
        {
            var row = new S.Row { RowIndex = (uint)r };
            foreach ((int col, string text) in cells)
            {
                if (string.IsNullOrEmpty(text)) continue;
                string reference = ColumnName(col) + r;
                // 数字写成数值 (not numbers with leading zeros, such as ID codes)
                if (NumberText.IsMatch(text))
                    row.AppendChild(new S.Cell { CellReference = reference, CellValue = new S.CellValue(text) });
                else
                    row.AppendChild(new S.Cell { CellReference = reference, DataType = S.CellValues.InlineString, InlineString = new S.InlineString(new S.Text(text) { Space = SpaceProcessingModeValues.Preserve }) });
            }
            return row;
        }

        // ---------- WORD转EPUB ----------

        /// <summary>EPUB: LibreOffice's EPUB 3 export; then the title and author of the document properties and the cover (Thumbnail) go into the package.</summary>
        internal static void SaveEpub(Document doc, string fileName, HtmlSaveOptions options)
        {
            string dir = NewTempDir();
            try
            {
                // This stub makes the EPUB by handing a temporary DOCX to an external LibreOffice
                // conversion and never reads options, whereas Aspose.Words writes EPUB with its
                // own engine and applies the HtmlSaveOptions it is given.
                string epub = OfficeProcess.Convert(WriteTempDocx(doc, dir), "epub");
                var core = doc.Package.PackageProperties;
                WriteEpubPackage(epub, fileName, core.Title, core.Creator, doc.Thumbnail);
                TryDeleteDir(Path.GetDirectoryName(epub));
            }
            finally { TryDeleteDir(dir); }
        }

        private static void WriteEpubPackage(string source, string target, string title, string author, byte[] cover)
        {
            using (ZipArchive input = ZipFile.OpenRead(source))
            {
                ZipArchiveEntry container = input.GetEntry("META-INF/container.xml");
                string opfPath;
                using (Stream s = container.Open())
                    opfPath = XDocument.Load(s).Descendants().First(e => e.Name.LocalName == "rootfile").Attribute("full-path").Value;
                XDocument opf;
                using (Stream s = input.GetEntry(opfPath).Open()) opf = XDocument.Load(s);
                // 同一命名空间的前缀声明去掉, so the package keeps its default namespace when written
                opf.Root.Attributes().Where(a => a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.Xmlns && a.Value == opf.Root.Name.NamespaceName).Remove();
                XNamespace dc = "http://purl.org/dc/elements/1.1/";
                XNamespace ns = opf.Root.Name.Namespace;
                XElement metadata = opf.Root.Element(ns + "metadata");
                void SetMeta(string name, string value)
                {
                    if (string.IsNullOrEmpty(value)) return;
                    XElement el = metadata.Element(dc + name);
                    if (el == null) metadata.Add(el = new XElement(dc + name));
                    el.Value = value;
                }
                SetMeta("title", title);
                SetMeta("creator", author);
                string opfDir = Path.GetDirectoryName(opfPath).Replace('\\', '/');
                string Full(string rel) => string.IsNullOrEmpty(opfDir) ? rel : opfDir + "/" + rel;
                var extra = new Dictionary<string, byte[]>();
                if (cover != null && cover.Length > 0)
                {
                    string type = ImageContentType(cover);
                    string ext = type == "image/png" ? "png" : type == "image/gif" ? "gif" : "jpg";
                    if (type != "image/png" && type != "image/gif" && type != "image/jpeg")
                    {
                        // EPUB 只收 JPEG/PNG/GIF/SVG: other pictures become PNG
                        using (var ms = new MemoryStream(cover)) using (var img = Image.FromStream(ms)) using (var png = new MemoryStream())
                        { img.Save(png, ImageFormat.Png); cover = png.ToArray(); }
                        type = "image/png"; ext = "png";
                    }
                    XElement manifest = opf.Root.Element(ns + "manifest");
                    XElement spine = opf.Root.Element(ns + "spine");
                    manifest.Add(new XElement(ns + "item", new XAttribute("id", "cover-image"), new XAttribute("href", "images/cover." + ext),
                        new XAttribute("media-type", type), new XAttribute("properties", "cover-image")));
                    manifest.Add(new XElement(ns + "item", new XAttribute("id", "cover"), new XAttribute("href", "cover.xhtml"), new XAttribute("media-type", "application/xhtml+xml")));
                    metadata.Add(new XElement(ns + "meta", new XAttribute("name", "cover"), new XAttribute("content", "cover-image")));
                    spine.AddFirst(new XElement(ns + "itemref", new XAttribute("idref", "cover")));
                    extra[Full("images/cover." + ext)] = cover;
                    string xhtml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><html xmlns=\"http://www.w3.org/1999/xhtml\" xmlns:epub=\"http://www.idpf.org/2007/ops\"><head><title>Cover</title>"
                        + "<style>body{margin:0;text-align:center}img{max-width:100%;max-height:100%}</style></head><body epub:type=\"cover\"><img src=\"images/cover." + ext + "\" alt=\"cover\"/></body></html>";
                    extra[Full("cover.xhtml")] = Encoding.UTF8.GetBytes(xhtml);
                }
                extra[opfPath] = Encoding.UTF8.GetBytes(opf.Declaration + opf.ToString(SaveOptions.DisableFormatting));
                if (File.Exists(target)) File.Delete(target);
                using (ZipArchive output = ZipFile.Open(target, ZipArchiveMode.Create))
                {
                    // mimetype 须为第一项且不压缩
                    ZipArchiveEntry mime = output.CreateEntry("mimetype", CompressionLevel.NoCompression);
                    using (Stream s = mime.Open()) { byte[] b = Encoding.ASCII.GetBytes("application/epub+zip"); s.Write(b, 0, b.Length); }
                    foreach (ZipArchiveEntry entry in input.Entries.Where(e => e.FullName != "mimetype"))
                    {
                        ZipArchiveEntry o = output.CreateEntry(entry.FullName, CompressionLevel.Optimal);
                        using (Stream to = o.Open())
                        {
                            if (extra.TryGetValue(entry.FullName, out byte[] replaced)) { to.Write(replaced, 0, replaced.Length); extra.Remove(entry.FullName); }
                            else using (Stream from = entry.Open()) from.CopyTo(to);
                        }
                    }
                    foreach (var added in extra)
                        using (Stream to = output.CreateEntry(added.Key, CompressionLevel.Optimal).Open()) to.Write(added.Value, 0, added.Value.Length);
                }
            }
        }

        // ---------- 黑白 ----------

        private static readonly HashSet<string> ColorAttributes = new HashSet<string> { "val", "color", "fill", "lastClr", "fillcolor", "strokecolor", "themeFill" };
        private static readonly Regex Hex6 = new Regex("^#?[0-9A-Fa-f]{6}$");

        /// <summary>黑白副本: every colour of the document's parts (text, shading, borders, theme, charts, shapes) and its pictures turned to gray.</summary>
        internal static Document Grayscale(Document doc)
        {
            var copy = new Document(new MemoryStream(ToBytes(doc)));
            foreach (OpenXmlPart part in copy.Package.GetAllParts().ToList())
            {
                if (part is ImagePart image) { GrayImage(image); continue; }
                OpenXmlPartRootElement root;
                try { root = part.RootElement; } catch { continue; }
                if (root == null) continue;
                foreach (OpenXmlElement e in root.Descendants().ToList())
                {
                    if (e is W.Highlight h && h.Val != null)
                    {
                        string name = h.Val.ToString();
                        h.Val = name == "black" || name == "darkBlue" || name == "darkRed" || name == "darkMagenta" ? W.HighlightColorValues.DarkGray
                            : name == "white" || name == "none" ? h.Val : W.HighlightColorValues.LightGray;
                        continue;
                    }
                    foreach (OpenXmlAttribute a in e.GetAttributes().ToList())
                    {
                        if (!ColorAttributes.Contains(a.LocalName) || a.Value == null || !Hex6.IsMatch(a.Value)) continue;
                        if (a.LocalName == "val" && !(e is W.Color || e is DocumentFormat.OpenXml.Drawing.RgbColorModelHex || e.LocalName == "srgbClr")) continue;
                        bool hash = a.Value.StartsWith("#");
                        int rgb = int.Parse(a.Value.TrimStart('#'), NumberStyles.HexNumber);
                        int y = (int)Math.Round(0.299 * (rgb >> 16 & 255) + 0.587 * (rgb >> 8 & 255) + 0.114 * (rgb & 255));
                        string gray = (hash ? "#" : "") + $"{y:X2}{y:X2}{y:X2}";
                        e.SetAttribute(new OpenXmlAttribute(a.Prefix, a.LocalName, a.NamespaceUri, gray));
                    }
                    // 主题色会覆盖 val: drop it so the gray value holds
                    if (e is W.Color c) { c.ThemeColor = null; c.ThemeShade = null; c.ThemeTint = null; }
                    if (e is W.Shading sh) { sh.ThemeFill = null; sh.ThemeColor = null; sh.ThemeFillShade = null; sh.ThemeFillTint = null; }
                }
            }
            return copy;
        }

        private static void GrayImage(ImagePart image)
        {
            ImageFormat format = image.ContentType == "image/png" ? ImageFormat.Png : image.ContentType == "image/jpeg" ? ImageFormat.Jpeg
                : image.ContentType == "image/gif" ? ImageFormat.Gif : image.ContentType == "image/bmp" ? ImageFormat.Bmp : null;
            if (format == null) return;   // 矢量图 (WMF/EMF) 保持原样
            byte[] bytes;
            using (Stream s = image.GetStream()) { var ms = new MemoryStream(); s.CopyTo(ms); bytes = ms.ToArray(); }
            try
            {
                using (var ms = new MemoryStream(bytes))
                using (var bitmap = new Bitmap(ms))
                using (Bitmap gray = ToGray(bitmap))
                using (var output = new MemoryStream())
                {
                    gray.Save(output, format);
                    output.Position = 0;
                    image.FeedData(output);
                }
            }
            catch (ArgumentException) { }   // 读不了的图片保持原样
        }
    }
}
