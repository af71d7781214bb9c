/*
 * Runs the Word jobs of Util end to end on tiny documents. Each test builds a .docx in its own
 * temp folder with the Open XML SDK helpers below, calls one Util method, then reads the output
 * back with Open XML, PdfPig, System.Drawing, ZipArchive or a TreeView and asserts on text,
 * structure or pixels. Para, PageBreak, Table and Picture make body elements, MakeDocx wraps them
 * in an A4 section, and BodyText and PdfText flatten results into strings. xUnit creates a new
 * instance for each test, so the only state a test has is the folder made in the constructor and
 * removed in Dispose. The Rule tests pin library behaviours the jobs rely on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;
using WP = DocumentFormat.OpenXml.Drawing.Wordprocessing;

namespace DocumentTools.Tests
{
    /// <summary>WORD 类任务 (jobs 1, 4, 17, 24, 25, 39, 43, 60, 61, 文件信息), run through Util as the program calls them, on small .docx files made here.</summary>
    public class WordJobsTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" form gives each test instance its own folder, so tests that reuse file
        /// names such as "pages.docx" cannot collide, and Dispose can remove everything at once.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "wordjobs_" + Guid.NewGuid().ToString("N"));

        public WordJobsTests() { Directory.CreateDirectory(_dir); }
        /// <summary>
        /// Any error from the recursive delete, for example a file still held open, is swallowed,
        /// so cleanup cannot turn a passing test into a failure.
        /// </summary>
        public void Dispose() { try { Directory.Delete(_dir, true); } catch { } }

        private string PathOf(string name) => Path.Combine(_dir, name);

        // ---------- making test documents ----------

        private static W.Paragraph Para(string text, string color = null) =>
            new W.Paragraph(new W.Run(color == null ? new W.RunProperties() : new W.RunProperties(new W.Color { Val = color }),
                new W.Text(text) { Space = SpaceProcessingModeValues.Preserve }));

        /// <summary>
        /// A paragraph holding only a page-break run; placed between text paragraphs it puts each
        /// text on its own page.
        /// </summary>
        private static W.Paragraph PageBreak() => new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page }));

        /// <summary>
        /// Builds a bordered table whose grid has one 2000-twip column per cell of rows[0], so at
        /// least one row is required; each cell's text goes in through Para. Example: Table(new[] {
        /// "x", "y" }) gives two grid columns and one row with cells x and y.
        /// </summary>
        private static W.Table Table(params string[][] rows)
        {
            var table = new W.Table(
                new W.TableProperties(new W.TableBorders(new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 })),
                new W.TableGrid(rows[0].Select(_ => new W.GridColumn { Width = "2000" })));
            foreach (string[] r in rows)
                table.AppendChild(new W.TableRow(r.Select(c => new W.TableCell(new W.TableCellProperties(new W.TableCellWidth { Width = "2000", Type = W.TableWidthUnitValues.Dxa }), Para(c)))));
            return table;
        }

        /// <summary>
        /// Writes the given elements followed by a closing SectionProperties: an A4 portrait page
        /// (11906 by 16838 twips) with 1440-twip top and bottom and 1800-twip side margins.
        /// </summary>
        private string MakeDocx(string name, Action<WordprocessingDocument> extra, params OpenXmlElement[] content)
        {
            string path = PathOf(name);
            using (var doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                main.Document = new W.Document(new W.Body(content.Concat(new OpenXmlElement[] { new W.SectionProperties(
                    new W.PageSize { Width = 11906U, Height = 16838U },
                    new W.PageMargin { Top = 1440, Right = 1800U, Bottom = 1440, Left = 1800U, Header = 851U, Footer = 992U, Gutter = 0U }) })));
                // The callback runs while the package is still open, so whatever parts or
                // properties it adds are saved when the using block disposes the document.
                extra?.Invoke(doc);
            }
            return path;
        }

        /// <summary>
        /// Overload for documents that need no extra parts.
        /// </summary>
        private string MakeDocx(string name, params OpenXmlElement[] content) => MakeDocx(name, null, content);

        /// <summary>三页: 每页一段, 以分页符分开.</summary>
        private string ThreePages(string name) => MakeDocx(name, Para("第一页 Alpha"), PageBreak(), Para("第二页 Bravo"), PageBreak(), Para("第三页 Charlie"));

        /// <summary>
        /// Returns the bytes of a solid-colour PNG, 40 by 20 pixels unless told otherwise; tests
        /// compare these bytes directly with what ends up in the output.
        /// </summary>
        private static byte[] Png(Color color, int w = 40, int h = 20)
        {
            using (var bmp = new Bitmap(w, h))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(color);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Adds an image part, feeds it the bytes and returns a detached paragraph with an inline
        /// picture pointing at that part; the caller inserts it. The alt text goes into
        /// DocProperties.Description, which is how the person-code test names its picture.
        /// </summary>
        private static W.Paragraph Picture(MainDocumentPart main, byte[] png, string alt, PartTypeInfo type = default)
        {
            // A default PartTypeInfo has a null ContentType, so callers that give no type get a
            // PNG part.
            ImagePart part = main.AddImagePart(type.ContentType == null ? ImagePartType.Png : type);
            using (var ms = new MemoryStream(png)) part.FeedData(ms);
            string id = main.GetIdOfPart(part);
            // 914400 EMU make one inch, so the picture is 1 inch wide and half an inch high.
            long cx = 914400, cy = 457200;
            return new W.Paragraph(new W.Run(new W.Drawing(new WP.Inline(
                new WP.Extent { Cx = cx, Cy = cy },
                new WP.DocProperties { Id = 1U, Name = "Picture 1", Description = alt },
                new A.Graphic(new A.GraphicData(new PIC.Picture(
                    new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = 0U, Name = "p.png" }, new PIC.NonVisualPictureDrawingProperties()),
                    new PIC.BlipFill(new A.Blip { Embed = id }, new A.Stretch(new A.FillRectangle())),
                    new PIC.ShapeProperties(new A.Transform2D(new A.Offset { X = 0, Y = 0 }, new A.Extents { Cx = cx, Cy = cy }),
                        new A.PresetGeometry { Preset = A.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" })))));
        }

        /// <summary>
        /// Joins the InnerText of every paragraph with "\n", including paragraphs inside table
        /// cells, so each cell becomes its own line and a picture-only paragraph becomes an empty
        /// one.
        /// </summary>
        private static string BodyText(string docx)
        {
            using (var doc = WordprocessingDocument.Open(docx, false))
                return string.Join("\n", doc.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().Select(p => p.InnerText));
        }

        /// <summary>
        /// Pages are joined with a form feed so a test can split the text back into pages.
        /// </summary>
        private static string PdfText(string pdf)
        {
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
                return string.Join("\f", doc.GetPages().Select(p => p.Text));
        }

        // ---------- one test per job ----------

        [Fact]
        public void WordToPdf_WritesPdfAWithTheText()
        {
            string src = MakeDocx("a.docx", Para("Hello PDF 你好"));
            string pdf = PathOf("a.pdf");
            // Asks for PDF/A-2b with Word 2010 optimisation and the TOC-update flag off, and uses
            // the test folder itself as the temp folder.
            Util.ConvertWord2Pdf(src, pdf, _dir, Aspose.Words.Saving.PdfCompliance.PdfA2b, Aspose.Words.Settings.MsWordVersion.Word2010,
                false, Aspose.Words.Saving.ColorMode.Normal, true, string.Empty);
            Assert.Contains("Hello PDF", PdfText(pdf));
            // PDF/A conformance is written as pdfaid metadata, found here by reading the raw file
            // bytes as ASCII.
            Assert.Contains("pdfaid:part>2<", Encoding.ASCII.GetString(File.ReadAllBytes(pdf)));
            Assert.True(File.Exists(PathOf("a.docx")));   // the intermediate .docx in the temp folder
        }

        [Fact]
        public void WordToPdf_UpdatesTocPageNumbersWhenAsked()
        {
            // Builds a TOC entry whose page number is a PAGEREF complex field (begin, code,
            // separate, cached result, end); the stale text is what shows if the field is not
            // recalculated.
            W.Paragraph Entry(string name, string bookmark, string stale) => new W.Paragraph(
                new W.Run(new W.Text(name + " ")),
                new W.Run(new W.FieldChar { FieldCharType = W.FieldCharValues.Begin }),
                new W.Run(new W.FieldCode($" PAGEREF {bookmark} \\h ") { Space = SpaceProcessingModeValues.Preserve }),
                new W.Run(new W.FieldChar { FieldCharType = W.FieldCharValues.Separate }),
                new W.Run(new W.Text(stale)),
                new W.Run(new W.FieldChar { FieldCharType = W.FieldCharValues.End }));
            // The bookmark id is the name without its first four characters: "_Toc1" gives id "1".
            W.Paragraph Heading(string name, string bookmark) => new W.Paragraph(
                new W.BookmarkStart { Id = bookmark.Substring(4), Name = bookmark }, new W.Run(new W.Text(name)), new W.BookmarkEnd { Id = bookmark.Substring(4) });
            // 目录域 (TOC) around the entries: LibreOffice shows a TOC's page numbers as they were saved
            var tocBegin = new W.Paragraph(new W.Run(new W.FieldChar { FieldCharType = W.FieldCharValues.Begin }),
                new W.Run(new W.FieldCode(" TOC \\o \"1-3\" \\h ") { Space = SpaceProcessingModeValues.Preserve }),
                new W.Run(new W.FieldChar { FieldCharType = W.FieldCharValues.Separate }));
            var tocEnd = new W.Paragraph(new W.Run(new W.FieldChar { FieldCharType = W.FieldCharValues.End }));
            // The TOC with cached numbers 97 and 98 sits on page 1, the Alpha heading on page 2
            // and the Bravo heading on page 3, so correctly updated entries read 2 and 3.
            string src = MakeDocx("toc.docx", tocBegin, Entry("Chapter Alpha", "_Toc1", "97"), Entry("Chapter Bravo", "_Toc2", "98"), tocEnd,
                PageBreak(), Heading("Chapter Alpha body", "_Toc1"), PageBreak(), Heading("Chapter Bravo body", "_Toc2"));
            string pdf = PathOf("toc.pdf");
            // Directory.CreateDirectory also succeeds when the folder already exists and returns
            // it, so FullName gives an absolute temp path; the flag after the Word version is true
            // here.
            Util.ConvertWord2Pdf(src, pdf, Directory.CreateDirectory(PathOf("TempDocx")).FullName, Aspose.Words.Saving.PdfCompliance.Pdf16, Aspose.Words.Settings.MsWordVersion.Word2010,
                true, Aspose.Words.Saving.ColorMode.Normal, false, string.Empty);
            // Spaces are stripped so the check does not depend on how the extractor spaces words:
            // "Chapter Alpha 2" becomes "ChapterAlpha2".
            string first = PdfText(pdf).Split('\f')[0].Replace(" ", "");
            Assert.Contains("ChapterAlpha2", first);
            Assert.Contains("ChapterBravo3", first);
            // The same source converted again with the flag false, reusing the temp folder made
            // above.
            Util.ConvertWord2Pdf(src, pdf, PathOf("TempDocx"), Aspose.Words.Saving.PdfCompliance.Pdf16, Aspose.Words.Settings.MsWordVersion.Word2010,
                false, Aspose.Words.Saving.ColorMode.Normal, false, string.Empty);
            Assert.Contains("ChapterAlpha97", PdfText(pdf).Split('\f')[0].Replace(" ", ""));   // left as it is when not asked
        }

        [Fact]
        public void WordToPdf_LogsFontsThisMachineLacks()
        {
            // Both the ASCII and HighAnsi font slots name a family that is not installed, so
            // layout has to substitute a font.
            string src = MakeDocx("font.docx", new W.Paragraph(new W.Run(new W.RunProperties(new W.RunFonts { Ascii = "NoSuchFontXyz", HighAnsi = "NoSuchFontXyz" }), new W.Text("odd font"))));
            string pdf = PathOf("font.pdf");
            Util.ConvertWord2Pdf(src, pdf, Directory.CreateDirectory(PathOf("TempDocx")).FullName, Aspose.Words.Saving.PdfCompliance.Pdf16,
                Aspose.Words.Settings.MsWordVersion.Word2010, true, Aspose.Words.Saving.ColorMode.Normal, false, string.Empty);
            // The warning log is read from the test folder, where the PDF was written.
            string log = File.ReadAllText(PathOf("告警日志_WORD转PDF.log"));
            Assert.Contains("[告警类型：FontSubstitution]", log);
            Assert.Contains("NoSuchFontXyz", log);
            // Splitting on the font name yields one piece more than there are occurrences; after
            // Skip(1) one piece remains per occurrence, so Single proves the name appears exactly
            // once.
            Assert.Single(log.Split(new[] { "NoSuchFontXyz" }, StringSplitOptions.None).Skip(1));   // once, though the layout was made twice
        }

        [Fact]
        public void WordToImages_OneFilePerPage()
        {
            string src = ThreePages("pages.docx");
            // Per-page mode at 30 DPI; each file is named from the given path plus "_第N页".
            Util.ConvertWord2Image(src, PathOf("out.png"), ".png", false, true, 30);
            for (int i = 1; i <= 3; i++)
                using (var img = Image.FromFile(PathOf($"out_第{i}页.png")))
                    Assert.InRange(img.Width, 240, 260);   // A4 at 30 DPI is 248 px wide
            // Three pages in, so no fourth image should exist.
            Assert.False(File.Exists(PathOf("out_第4页.png")));
        }

        [Fact]
        public void WordToImages_GrayModeAlsoWrites8BitBitmaps()
        {
            string src = ThreePages("pages.docx");
            // Grey mode still writes the requested JPEGs and also writes BMP copies into the
            // 8_bmp_image subfolder.
            Util.ConvertWord2Image(src, PathOf("g.jpg"), ".jpg", true, true, 30);
            Assert.True(File.Exists(PathOf("g_第2页.jpg")));
            using (var bmp = new Bitmap(Path.Combine(_dir, "8_bmp_image", "g_第2页.bmp")))
                Assert.Equal(PixelFormat.Format8bppIndexed, bmp.PixelFormat);
        }

        [Fact]
        public void WordToImage_WholeDocumentInOneImage()
        {
            string src = ThreePages("pages.docx");
            // With the per-page flag false the pages go into one image at the given path.
            Util.ConvertWord2Image(src, PathOf("all.png"), ".png", false, false, 30);
            using (var img = Image.FromFile(PathOf("all.png")))
            {
                Assert.InRange(img.Width, 240, 260);
                // An A4 page is about 11.69 inches high, roughly 351 px at 30 DPI, so three
                // stacked pages come to about 1052 px, inside the 1035 to 1065 range allowed.
                Assert.InRange(img.Height, 3 * 345, 3 * 355);   // three A4 pages, one under the other
            }
        }

        [Fact]
        public void WordReplace_RegexWithGroupsAndFont()
        {
            // The matched name is split over two runs with the second one bold, so the pattern has
            // to match across run boundaries.
            string src = MakeDocx("r.docx", new W.Paragraph(
                new W.Run(new W.Text("申请人：张")), new W.Run(new W.RunProperties(new W.Bold()), new W.Text("三")), new W.Run(new W.Text("，编号 A-12。"))));
            string dst = PathOf("r_out.docx");
            // With regex matching on, "$1" in the replacement puts back the captured group; the
            // replaced text is set in SimHei at 16 pt. The two flags after the replacement leave
            // footnotes in scope and make matching case-sensitive, as the footnote rule test
            // shows.
            Util.ReplaceDocumentContent(src, dst, "WORD", @"张(三)", "李$1", false, true, false, -1, -1, false, "SimHei", 16f, true);
            Assert.Contains("申请人：李三，编号 A-12。", BodyText(dst));
            using (var doc = WordprocessingDocument.Open(dst, false))
            {
                // Looks for a run whose whole text is the replacement, so the test expects the new
                // text to sit in a run of its own.
                W.Run run = doc.MainDocumentPart.Document.Body.Descendants<W.Run>().First(r => r.InnerText == "李三");
                Assert.Equal("SimHei", run.RunProperties.RunFonts.EastAsia.Value);
                // Word stores font size in half-points, so 16 pt is written as "32".
                Assert.Equal("32", run.RunProperties.FontSize.Val.Value);
            }
        }

        [Fact]
        public void WordReplace_TurnsMetafilePicturesIntoPng()
        {
            // A simple SVG is converted to EMF so the document gets a real metafile picture.
            string svg = PathOf("shape.svg");
            File.WriteAllText(svg, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"200\" height=\"100\"><rect x=\"10\" y=\"10\" width=\"180\" height=\"80\" fill=\"#3366cc\"/></svg>");
            byte[] emf = File.ReadAllBytes(DocumentTools.Stubs.OfficeProcess.Convert(svg, "emf"));
            string src = MakeDocx("emf.docx", d => { }, Para("text"));
            using (var doc = WordprocessingDocument.Open(src, true))
                doc.MainDocumentPart.Document.Body.InsertAt(Picture(doc.MainDocumentPart, emf, "pic", ImagePartType.Emf), 0);
            string dst = PathOf("emf_out.docx");
            Util.ReplaceDocumentContent(src, dst, "WORD", "text", "TEXT", false, true);
            using (var doc = WordprocessingDocument.Open(dst, false))
            {
                // Single also asserts that the picture is still there exactly once after
                // conversion.
                string id = doc.MainDocumentPart.Document.Body.Descendants<A.Blip>().Single().Embed.Value;
                Assert.Equal("image/png", doc.MainDocumentPart.GetPartById(id).ContentType);
                Assert.Empty(doc.MainDocumentPart.ImageParts.Where(i => i.ContentType == "image/x-emf"));
            }
            // The picture paragraph has no text, so BodyText gives "\nTEXT"; Trim removes the
            // empty line.
            Assert.Equal("TEXT", BodyText(dst).Trim('\n'));
        }

        [Fact]
        public void MergeWord_KeepsEachDocumentAsASection()
        {
            string a = MakeDocx("m1.docx", Para("First document"));
            string b = MakeDocx("m2.docx", d => { }, Para("Second document"), Table(new[] { "x", "y" }));
            string dst = PathOf("merged.docx");
            Util.MergeWordFile(new List<string> { a, b }, dst);
            // Text order is kept and each table cell shows up as its own line.
            Assert.Equal("First document\nSecond document\nx\ny", BodyText(dst).Trim('\n'));
            using (var doc = WordprocessingDocument.Open(dst, false))
                Assert.Equal(2, doc.MainDocumentPart.Document.Body.Descendants<W.SectionProperties>().Count());
        }

        [Fact]
        public void WordToExcel_TablesKeepTheirCells()
        {
            string src = MakeDocx("t.docx", Para("成绩表"), Table(new[] { "姓名", "分数" }, new[] { "王五", "98" }));
            string dst = PathOf("t.xlsx");
            Util.ConvertWord2Excel(src, dst);
            using (var x = SpreadsheetDocument.Open(dst, false))
            {
                // Compares each cell element's InnerText, which only equals the visible text when
                // the string is stored in the cell itself; a shared-string cell would hold only an
                // index.
                var cells = x.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<S.Cell>().ToDictionary(c => c.CellReference.Value, c => c.InnerText);
                // The paragraph before the table lands in row 1 and the table rows follow in rows
                // 2 and 3.
                Assert.Equal("成绩表", cells["A1"]);
                Assert.Equal("姓名", cells["A2"]);
                Assert.Equal("分数", cells["B2"]);
                Assert.Equal("98", cells["B3"]);
            }
        }

        [Fact]
        public void WordToEpub_HasAuthorAndCover()
        {
            string src = MakeDocx("e.docx", Para("Chapter text"));
            string cover = PathOf("cover.png");
            File.WriteAllBytes(cover, Png(Color.Red));
            string dst = PathOf("e.epub");
            Util.ConvertWord2EPUB(src, dst, "张三", cover, 50);
            using (ZipArchive zip = ZipFile.OpenRead(dst))
            {
                // The EPUB container format requires "mimetype" to be the first entry in the zip.
                Assert.Equal("mimetype", zip.Entries[0].FullName);
                ZipArchiveEntry opfEntry = zip.Entries.First(e => e.FullName.EndsWith(".opf"));
                string opf = new StreamReader(opfEntry.Open()).ReadToEnd();
                Assert.Contains("<dc:creator>张三</dc:creator>", opf);
                // The cover must be declared in the package document with the cover-image
                // property.
                Assert.Contains("cover-image", opf);
                ZipArchiveEntry image = zip.Entries.First(e => e.FullName.EndsWith("images/cover.png"));
                // The cover image is stored byte for byte as supplied.
                using (var ms = new MemoryStream()) { image.Open().CopyTo(ms); Assert.Equal(File.ReadAllBytes(cover), ms.ToArray()); }
                // Some entry in the package must carry the chapter text.
                Assert.Contains(zip.Entries, e => new StreamReader(e.Open()).ReadToEnd().Contains("Chapter text"));
            }
        }

        [Fact]
        public void SplitWord_OnePagePerFile()
        {
            string src = ThreePages("s.docx");
            // Page-by-page mode, writing one file per page named "s_第N页.docx" into the test
            // folder.
            Util.SplitWord(src, _dir, true, string.Empty, string.Empty, 1, true);
            Assert.Contains("第一页 Alpha", BodyText(PathOf("s_第1页.docx")));
            Assert.DoesNotContain("Bravo", BodyText(PathOf("s_第1页.docx")));
            Assert.Contains("第二页 Bravo", BodyText(PathOf("s_第2页.docx")));
            Assert.DoesNotContain("Alpha", BodyText(PathOf("s_第2页.docx")));
            Assert.Contains("第三页 Charlie", BodyText(PathOf("s_第3页.docx")));
            Assert.False(File.Exists(PathOf("s_第4页.docx")));
        }

        [Fact]
        public void SplitWord_PageRange()
        {
            string src = ThreePages("s.docx");
            // Range mode from page 2 to page 3 writes a single file named after the range.
            Util.SplitWord(src, _dir, false, "2", "3", 1, false);
            string text = BodyText(PathOf("s_第2到3页.docx"));
            Assert.DoesNotContain("Alpha", text);
            Assert.Contains("Bravo", text);
            Assert.Contains("Charlie", text);
        }

        [Fact]
        public void VoteReport_FillsTemplateAndTable()
        {
            // The template comes from an embedded resource looked up by name and returned as raw
            // bytes.
            var template = (byte[])Util.GetEmbedResourceObj("VoteReportTemplate");
            string dst = PathOf("vote.docx");
            using (var ms = new MemoryStream(template))
                Util.GenerateVoteReportDocx(ms, "选举报告", "开始文字", "姓名", "赞成", "反对", "弃权", "结尾文字", "2026年1月1日",
                    new[] { "甲", "", "乙" }, dst, false, 1.0, 12, false, true, true);
            string text = BodyText(dst);
            Assert.Contains("选举报告", text);
            Assert.DoesNotContain("%Report_", text);
            using (var doc = WordprocessingDocument.Open(dst, false))
            {
                List<W.Table> tables = doc.MainDocumentPart.Document.Body.Elements<W.Table>().ToList();
                Assert.Equal(2, tables.Count);
                Assert.Equal(3, tables[0].Elements<W.TableRow>().Count());      // heading + 甲 + 乙
                // A row's InnerText concatenates its cells: the row number, the name, then three
                // zero counts.
                Assert.Equal("1甲000", tables[0].Elements<W.TableRow>().ElementAt(1).InnerText);
                Assert.Equal(4, tables[1].Elements<W.TableRow>().Count());      // heading + 3 write-in rows
                // With these options no footer reference is written.
                Assert.Empty(doc.MainDocumentPart.Document.Body.Descendants<W.FooterReference>());
            }
        }

        [Fact]
        public void SinglePersonDocument_ReplacesTheNamedPicture()
        {
            // The red PNG goes into the template; the blue one is the replacement.
            byte[] red = Png(Color.Red), blue = Png(Color.Blue);
            string src = MakeDocx("tpl.docx", d => { }, Para("placeholder"));
            using (var doc = WordprocessingDocument.Open(src, true))
            {
                var body = doc.MainDocumentPart.Document.Body;
                // The picture is found by its alt text, so the name passed below must match
                // Description.
                body.InsertAt(Picture(doc.MainDocumentPart, red, "人员条码"), 0);
            }
            string code = PathOf("code.png");
            File.WriteAllBytes(code, blue);
            string dst = PathOf("person.docx");
            // Afterwards the only picture must point at a part whose bytes equal the blue PNG.
            Util.SingleDocumentReplacePersonCode(src, new[] { "人员条码" }, code, dst);
            using (var doc = WordprocessingDocument.Open(dst, false))
            {
                string id = doc.MainDocumentPart.Document.Body.Descendants<A.Blip>().Single().Embed.Value;
                using (var s = doc.MainDocumentPart.GetPartById(id).GetStream()) using (var ms = new MemoryStream())
                { s.CopyTo(ms); Assert.Equal(blue, ms.ToArray()); }
            }
        }

        [Fact]
        public void WordInformation_ReadsProperties()
        {
            string src = MakeDocx("i.docx", d =>
            {
                // Author goes into the core properties; company and application version go into a
                // separate extended-properties part.
                d.PackageProperties.Creator = "作者甲";
                d.AddExtendedFilePropertiesPart().Properties = new DocumentFormat.OpenXml.ExtendedProperties.Properties(
                    new DocumentFormat.OpenXml.ExtendedProperties.Company("某公司"), new DocumentFormat.OpenXml.ExtendedProperties.ApplicationVersion("16.0000"));
            }, Para("x"));
            string info = Util.GetWordInformation(src);
            Assert.Contains("Word文档作者：作者甲", info);
            Assert.Contains("Word文档提供者：某公司", info);
            // The stored "16.0000" is reported as "16".
            Assert.Contains("Word文档版本：16", info);
            // No last-modified author is set, so the report shows its "无" placeholder.
            Assert.Contains("Word文档最后保存作者：无", info);
        }

        [Fact]
        public void DataMatrixCheck_ReadsTheCodesOfEachWordPage()
        {
            byte[] code;
            // A 120 by 120 Data Matrix with a 4-module margin encoding the code text checked
            // below.
            var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.DATA_MATRIX, Options = new ZXing.Common.EncodingOptions { Width = 120, Height = 120, Margin = 4 } };
            using (Bitmap bmp = writer.Write("P0012345")) using (var ms = new MemoryStream()) { bmp.Save(ms, ImageFormat.Png); code = ms.ToArray(); }
            string src = MakeDocx("dm.docx", d => { }, Para("page one"));
            using (var doc = WordprocessingDocument.Open(src, true))
                doc.MainDocumentPart.Document.Body.InsertAt(Picture(doc.MainDocumentPart, code, "code"), 0);
            using (var tree = new System.Windows.Forms.TreeView())
            {
                // Reading Handle forces the TreeView's native window to be created before Util
                // fills it.
                _ = tree.Handle;
                Util.ReadDocumentDataMatrix(src, tree);
                var all = new List<string>();
                // Recursive walk that collects node texts at every depth, so the test does not
                // depend on how pages and codes are nested.
                void Walk(System.Windows.Forms.TreeNodeCollection nodes) { foreach (System.Windows.Forms.TreeNode n in nodes) { all.Add(n.Text); Walk(n.Nodes); } }
                Walk(tree.Nodes);
                Assert.Contains("第1页", all);
                Assert.Contains("P0012345", all);
            }
        }

        // ---------- the rules the jobs rest on ----------

        [Fact]
        public void Rule_EveryPdfComplianceChoiceIsWritten()
        {
            string src = MakeDocx("c.docx", Para("compliance"));
            // Runs every compliance value the library defines, reusing one temp folder for all of
            // them.
            foreach (Aspose.Words.Saving.PdfCompliance c in Enum.GetValues(typeof(Aspose.Words.Saving.PdfCompliance)))
            {
                string pdf = PathOf(c + ".pdf");
                Util.ConvertWord2Pdf(src, pdf, Directory.CreateDirectory(PathOf("TempDocx")).FullName, c, Aspose.Words.Settings.MsWordVersion.Word2010,
                    false, Aspose.Words.Saving.ColorMode.Normal, false, string.Empty);
                string raw = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
                switch (c)
                {
                    case Aspose.Words.Saving.PdfCompliance.Pdf15: Assert.StartsWith("%PDF-1.5", raw); break;
                    case Aspose.Words.Saving.PdfCompliance.Pdf16: Assert.StartsWith("%PDF-1.6", raw); break;
                    case Aspose.Words.Saving.PdfCompliance.PdfUa1: Assert.Contains("pdfuaid", raw); break;
                    // Every other value is treated as a PDF/A level whose part number is the fifth
                    // character of its name: "PdfA2b" gives "2".
                    default: Assert.Contains("pdfaid:part>" + c.ToString().Substring(4, 1), raw); break;
                }
            }
        }

        [Fact]
        public void Rule_GrayscalePdfHasNoColour()
        {
            // Pure red text (FF0000), so any colour left in the output shows up as a pixel whose
            // channels differ.
            string src = MakeDocx("g.docx", Para("红色文字 RED RED RED", "FF0000"));
            string pdf = PathOf("g.pdf");
            Util.ConvertWord2Pdf(src, pdf, _dir, Aspose.Words.Saving.PdfCompliance.Pdf16, Aspose.Words.Settings.MsWordVersion.Word2010,
                false, Aspose.Words.Saving.ColorMode.Grayscale, false, string.Empty);
            // Renders the first page of the PDF to PNG at 40.
            string png = DocumentTools.Stubs.OfficeProcess.RenderPdf(pdf, 40)[0];
            using (var bmp = new Bitmap(png))
            {
                bool dark = false;
                for (int y = 0; y < bmp.Height; y++)
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        Color p = bmp.GetPixel(x, y);
                        // A pixel counts as grey when neighbouring channels differ by less than 8:
                        // (120, 118, 125) passes, pure red (255, 0, 0) fails.
                        Assert.True(Math.Abs(p.R - p.G) < 8 && Math.Abs(p.G - p.B) < 8, $"colour at {x},{y}: {p}");
                        // Records whether any pixel is darker than 200 in red, so a blank page
                        // cannot pass the grey check.
                        dark |= p.R < 200;
                    }
                Assert.True(dark);   // the text is there
            }
        }

        [Fact]
        public void Rule_ReplaceIgnoresFootnotesOnlyWhenAsked()
        {
            string src = MakeDocx("fn.docx", d =>
            {
                // The footnote's id 1 matches the FootnoteReference in the body paragraph.
                FootnotesPart part = d.MainDocumentPart.AddNewPart<FootnotesPart>();
                part.Footnotes = new W.Footnotes(new W.Footnote(Para("note cat")) { Id = 1 });
            }, new W.Paragraph(new W.Run(new W.Text("body cat")), new W.Run(new W.FootnoteReference { Id = 1 })));
            string NoteText(string docx)
            {
                using (var d = WordprocessingDocument.Open(docx, false)) return d.MainDocumentPart.FootnotesPart.Footnotes.InnerText;
            }
            // First flag true: footnotes are left alone. Second flag false: matching ignores case.
            Util.ReplaceDocumentContent(src, PathOf("fn1.docx"), "WORD", "cat", "dog", true, false);
            Assert.Equal("body dog", BodyText(PathOf("fn1.docx")));
            Assert.Equal("note cat", NoteText(PathOf("fn1.docx")));
            // Footnotes included and case ignored, so "CAT" also matches "cat" in the note.
            Util.ReplaceDocumentContent(src, PathOf("fn2.docx"), "WORD", "CAT", "dog", false, false);
            Assert.Equal("note dog", NoteText(PathOf("fn2.docx")));
            Util.ReplaceDocumentContent(src, PathOf("fn3.docx"), "WORD", "CAT", "dog", false, true);   // 区分大小写
            // With case-sensitive matching, "CAT" leaves the lowercase body text unchanged.
            Assert.Equal("body cat", BodyText(PathOf("fn3.docx")));
        }

        [Fact]
        public void Rule_OptimizeForDefaultChoiceIsWord2010Mode()
        {
            var names = Enum.GetNames(typeof(Aspose.Words.Settings.MsWordVersion));
            // Depends on the enum's declaration order, because the combo box selects by index.
            Assert.Equal("Word2010", names[4]);   // the combo's default index
            var doc = new Aspose.Words.Document(MakeDocx("o.docx", Para("x")));
            // Optimising for Word 2010 is expected to write compatibility mode 14, Word 2010's
            // internal version number.
            doc.CompatibilityOptions.OptimizeFor(Aspose.Words.Settings.MsWordVersion.Word2010);
            string dst = PathOf("o_out.docx");
            // Save picks the output format from the .docx extension.
            doc.Save(dst);
            using (var d = WordprocessingDocument.Open(dst, false))
                Assert.Equal("14", d.MainDocumentPart.DocumentSettingsPart.Settings.Descendants<W.CompatibilitySetting>()
                    .First(s => s.Name.Value == W.CompatSettingNameValues.CompatibilityMode).Val.Value);
        }

        [Fact]
        public void Rule_DocInputIsConvertedByLibreOffice()
        {
            string docx = MakeDocx("legacy.docx", Para("old format text"));
            // Turns a .docx into a legacy .doc so Util has to handle the old format as input.
            string doc = DocumentTools.Stubs.OfficeProcess.Convert(docx, "doc");
            string dst = PathOf("legacy_out.docx");
            Util.ReplaceDocumentContent(doc, dst, "WORD", "old", "new", false, false);
            Assert.Contains("new format text", BodyText(dst));
            // The page count comes back as a string; one short paragraph makes one page.
            Assert.Equal("1", Util.GetDocumentPages(doc));
        }
    }
}
