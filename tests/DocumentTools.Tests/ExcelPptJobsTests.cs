/*
 * Tests that drive Util's Excel and PowerPoint operations end to end and check the files they
 * write. Each test builds its input in a temporary directory. Workbooks are written with NPOI,
 * presentations are assembled part by part from raw PresentationML strings through Feed, and one
 * spreadsheet is written directly with the Open XML SDK. Each test then calls a Util method and
 * reopens the output with NPOI, the Open XML SDK or PdfPig to check page counts, visible text,
 * slide sizes, shape widths and font sizes. xUnit creates a new instance for every test, so each
 * test gets its own directory, and Dispose deletes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using P = DocumentFormat.OpenXml.Presentation;
using A = DocumentFormat.OpenXml.Drawing;
using S = DocumentFormat.OpenXml.Spreadsheet;

namespace DocumentTools.Tests
{
    /// <summary>Excel 与 PPT 各项功能 (EXCEL转PDF、转图片、EXCEL内容批量替换、EXCEL转WORD、PPT转PDF、拆分PPT、文件信息、条码模板) 经程序自己的 Util 方法。</summary>
    public class ExcelPptJobsTests : IDisposable
    {
        /// <summary>
        /// A 32-hex-digit Guid ("N" format) makes the directory unique per test instance, so tests
        /// running in parallel never share output files such as rep_out.xlsx.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dt_test_cells_" + Guid.NewGuid().ToString("N"));

        public ExcelPptJobsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Only IOException is swallowed, so a file still held open does not fail an otherwise
            // passing test; other exceptions from the delete still propagate.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private string PathOf(string name) => Path.Combine(dir, name);

        // ---------- 测试文件 ----------

        /// <summary>工作表 Alpha、Beta, 各 6 行: A 列 "Alpha row N apple", B 列 N, C 列 =B*2。</summary>
        private string MakeWorkbook(string name)
        {
            string path = PathOf(name);
            // The extension chooses the format: a name ending in ".xls" gives the binary HSSF
            // workbook and any other name gives XSSF. The check is case-sensitive, so "BOOK.XLS"
            // would be written as XSSF.
            IWorkbook wb = name.EndsWith(".xls") ? new HSSFWorkbook() : (IWorkbook)new XSSFWorkbook();
            foreach (string sheetName in new[] { "Alpha", "Beta" })
            {
                ISheet sheet = wb.CreateSheet(sheetName);
                for (int r = 0; r < 6; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    // Row text is 1-based while the row index is 0-based. For example, r = 2 on
                    // sheet Beta gives "Beta row 3 apple" in A, 3 in B and =B3*2 in C, which
                    // evaluates to 6.
                    row.CreateCell(0).SetCellValue($"{sheetName} row {r + 1} apple");
                    row.CreateCell(1).SetCellValue(r + 1);
                    row.CreateCell(2).SetCellFormula($"B{r + 1}*2");
                }
            }
            using (var fs = File.Create(path)) wb.Write(fs);
            return path;
        }

        private static IWorkbook ReadWorkbook(string path)
        {
            // WorkbookFactory detects the format from the file content rather than the extension,
            // so callers can assert whether the output is really HSSF or XSSF.
            using (var fs = File.OpenRead(path)) return WorkbookFactory.Create(fs);
        }

        /// <summary>
        /// A missing row or cell yields string.Empty instead of throwing, which is how the tests
        /// check cleared cells.
        /// </summary>
        private static string Text(ISheet sheet, int row, int col) => sheet.GetRow(row)?.GetCell(col)?.ToString() ?? string.Empty;

        private static int PdfPages(string path)
        {
            // Opening an encrypted PDF without its password throws here, and the password test
            // relies on that exception.
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(path)) return pdf.NumberOfPages;
        }

        private static string PdfText(string path)
        {
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(path)) return string.Join("\n", pdf.GetPages().Select(p => p.Text));
        }

        /// <summary>页面内可见的文字 (页外被裁去的字不算)。</summary>
        private static string PdfVisibleText(string path)
        {
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(path))
            {
                // PDF coordinates start at the bottom-left corner, so a letter pushed past the
                // bottom edge has a negative baseline Y. Keeping only 0 ≤ Y ≤ page height
                // separates notes that were shrunk to fit from notes that were cut off.
                return string.Concat(pdf.GetPages().SelectMany(p => p.Letters.Where(l => l.StartBaseLine.Y >= 0 && l.StartBaseLine.Y <= p.Height)).Select(l => l.Value));
            }
        }

        private static void Feed(OpenXmlPart part, string xml)
        {
            // FileMode.Create truncates the part stream, so the written XML replaces whatever the
            // part held before.
            using (var s = part.GetStream(FileMode.Create))
            {
                byte[] b = Encoding.UTF8.GetBytes(xml);
                s.Write(b, 0, b.Length);
            }
        }

        /// <summary>最小的 4:3 演示文稿: 每张幻灯片一个文本框 (texts[i]), hidden 中的序号为隐藏幻灯片。</summary>
        private string MakePresentation(string name, string[] texts, params int[] hidden)
        {
            const string ns = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"";
            // The master and the layout each get this minimal shape tree, which holds only the
            // required group-shape properties.
            const string emptyTree = "<p:cSld><p:spTree><p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/></p:spTree></p:cSld>";
            string path = PathOf(name);
            using (var doc = PresentationDocument.Create(path, DocumentFormat.OpenXml.PresentationDocumentType.Presentation))
            {
                var pres = doc.AddPresentationPart();
                // The relationship IDs are fixed because the XML fed later refers to them by
                // value: rIdM in sldMasterIdLst, rIdL in sldLayoutIdLst and on every slide, and
                // rIdT for the theme. Renaming one here means changing the matching string too.
                var master = pres.AddNewPart<SlideMasterPart>("rIdM");
                var layout = master.AddNewPart<SlideLayoutPart>("rIdL");
                var theme = master.AddNewPart<ThemePart>("rIdT");
                // The same ThemePart is linked from both the master and the presentation part, so
                // there is only one theme in the package.
                pres.AddPart(theme, "rIdT");
                // The layout needs a relationship back to its master, and that relationship also
                // uses the ID rIdM.
                layout.AddPart(master, "rIdM");
                string solid = "<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>";
                string line = "<a:ln w=\"9525\">" + solid + "</a:ln>";
                string effect = "<a:effectStyle><a:effectLst/></a:effectStyle>";
                // The theme carries all twelve scheme colours, a font scheme and format lists with
                // three entries each, which is the smallest theme this fixture supplies.
                Feed(theme, "<a:theme xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" name=\"T\"><a:themeElements><a:clrScheme name=\"C\">"
                    + string.Concat(new[] { "dk1:000000", "lt1:FFFFFF", "dk2:1F497D", "lt2:EEECE1", "accent1:4F81BD", "accent2:C0504D", "accent3:9BBB59", "accent4:8064A2", "accent5:4BACC6", "accent6:F79646", "hlink:0000FF", "folHlink:800080" }
                        .Select(c => c.Split(':')).Select(c => $"<a:{c[0]}><a:srgbClr val=\"{c[1]}\"/></a:{c[0]}>"))
                    + "</a:clrScheme><a:fontScheme name=\"F\"><a:majorFont><a:latin typeface=\"Arial\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:majorFont><a:minorFont><a:latin typeface=\"Arial\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:minorFont></a:fontScheme>"
                    + $"<a:fmtScheme name=\"S\"><a:fillStyleLst>{solid}{solid}{solid}</a:fillStyleLst><a:lnStyleLst>{line}{line}{line}</a:lnStyleLst><a:effectStyleLst>{effect}{effect}{effect}</a:effectStyleLst><a:bgFillStyleLst>{solid}{solid}{solid}</a:bgFillStyleLst></a:fmtScheme>"
                    + "</a:themeElements></a:theme>");
                // The colour map binds the theme colours to the master, and the single layout is
                // listed through rIdL.
                Feed(master, $"<p:sldMaster {ns}>{emptyTree}<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/><p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rIdL\"/></p:sldLayoutIdLst></p:sldMaster>");
                Feed(layout, $"<p:sldLayout {ns}>{emptyTree}<p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>");
                var ids = new StringBuilder();
                for (int i = 0; i < texts.Length; i++)
                {
                    // Slide i is given the ID rIdS{i}, which the sldIdLst built below refers to.
                    // The presentation order is therefore the order of texts.
                    var slide = pres.AddNewPart<SlidePart>("rIdS" + i);
                    slide.AddPart(layout, "rIdL");
                    // Hidden indexes are 0-based. For example, texts {"One","Two","Three"} with
                    // hidden = 1 marks the "Two" slide with show="0".
                    string show = hidden.Contains(i) ? " show=\"0\"" : "";
                    // The text box sits 914400 EMU (1 inch) from the top-left corner and measures
                    // 7315200 × 1828800 EMU (8 × 2 inches). Its run size sz="4000" is in
                    // hundredths of a point, so 40 pt. The split tests compare scaled results
                    // against these numbers.
                    Feed(slide, $"<p:sld {ns}{show}><p:cSld><p:spTree><p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>"
                        + "<p:sp><p:nvSpPr><p:cNvPr id=\"2\" name=\"Text\"/><p:cNvSpPr txBox=\"1\"/><p:nvPr/></p:nvSpPr><p:spPr><a:xfrm><a:off x=\"914400\" y=\"914400\"/><a:ext cx=\"7315200\" cy=\"1828800\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></p:spPr>"
                        + $"<p:txBody><a:bodyPr/><a:lstStyle/><a:p><a:r><a:rPr lang=\"en-US\" sz=\"4000\"/><a:t>{texts[i]}</a:t></a:r></a:p></p:txBody></p:sp></p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>");
                    // Slide IDs start at 256, the lowest value PresentationML allows for a slide
                    // ID.
                    ids.Append($"<p:sldId id=\"{256 + i}\" r:id=\"rIdS{i}\"/>");
                }
                // 9144000 × 6858000 EMU is 10 × 7.5 inches, the 4:3 size that the scaling tests
                // start from.
                Feed(pres, $"<p:presentation {ns}><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rIdM\"/></p:sldMasterIdLst><p:sldIdLst>{ids}</p:sldIdLst><p:sldSz cx=\"9144000\" cy=\"6858000\" type=\"screen4x3\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>");
                // FileInformation_ExcelAndPpt expects this author name in the PPT information
                // text.
                doc.PackageProperties.Creator = "Tester";
            }
            return path;
        }

        /// <summary>给第一张幻灯片加备注页 (备注母版 + 备注), 备注为 lines 行文字。</summary>
        private static void AddNotes(string path, int lines)
        {
            const string ns = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"";
            const string group = "<p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>";
            using (var doc = PresentationDocument.Open(path, true))
            {
                var pres = doc.PresentationPart;
                // rIdN must match the ID written into the NotesMasterIdList below.
                var master = pres.AddNewPart<NotesMasterPart>("rIdN");
                // The notes master reuses the presentation's existing theme rather than adding a
                // second one.
                master.AddPart(pres.ThemePart);
                Feed(master, $"<p:notesMaster {ns}><p:cSld><p:spTree>{group}"
                    + "<p:sp><p:nvSpPr><p:cNvPr id=\"2\" name=\"Slide Image\"/><p:cNvSpPr/><p:nvPr><p:ph type=\"sldImg\" idx=\"2\"/></p:nvPr></p:nvSpPr><p:spPr><a:xfrm><a:off x=\"1143000\" y=\"685800\"/><a:ext cx=\"4572000\" cy=\"3429000\"/></a:xfrm></p:spPr></p:sp>"
                    + "<p:sp><p:nvSpPr><p:cNvPr id=\"3\" name=\"Notes\"/><p:cNvSpPr/><p:nvPr><p:ph type=\"body\" idx=\"3\"/></p:nvPr></p:nvSpPr><p:spPr><a:xfrm><a:off x=\"685800\" y=\"4343400\"/><a:ext cx=\"5486400\" cy=\"4114800\"/></a:xfrm></p:spPr><p:txBody><a:bodyPr/><a:lstStyle/><a:p><a:endParaRPr lang=\"en-US\"/></a:p></p:txBody></p:sp>"
                    + "</p:spTree></p:cSld><p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/></p:notesMaster>");
                // The notes master list is inserted directly after the slide master list to keep
                // the element order the presentation schema requires; appending it at the end
                // would break that order.
                pres.Presentation.InsertAfter(new P.NotesMasterIdList(new P.NotesMasterId { Id = "rIdN" }), pres.Presentation.SlideMasterIdList);
                // Only the first slide in presentation order gets notes.
                var slide = (SlidePart)pres.GetPartById(pres.Presentation.SlideIdList.Elements<P.SlideId>().First().RelationshipId);
                var notes = slide.AddNewPart<NotesSlidePart>("rIdNS");
                // The notes slide links to both the notes master and its own slide.
                notes.AddPart(master);
                notes.AddPart(slide);
                string text = string.Concat(Enumerable.Range(1, lines).Select(i => $"<a:p><a:r><a:rPr lang=\"en-US\" sz=\"1800\"/><a:t>Note line {i}</a:t></a:r></a:p>"));
                Feed(notes, $"<p:notes {ns}><p:cSld><p:spTree>{group}"
                    + "<p:sp><p:nvSpPr><p:cNvPr id=\"2\" name=\"Slide Image\"/><p:cNvSpPr/><p:nvPr><p:ph type=\"sldImg\"/></p:nvPr></p:nvSpPr><p:spPr/></p:sp>"
                    + $"<p:sp><p:nvSpPr><p:cNvPr id=\"3\" name=\"Notes\"/><p:cNvSpPr/><p:nvPr><p:ph type=\"body\" idx=\"1\"/></p:nvPr></p:nvSpPr><p:spPr/><p:txBody><a:bodyPr/><a:lstStyle/>{text}</p:txBody></p:sp>"
                    + "</p:spTree></p:cSld></p:notes>");
            }
        }

        /// <summary>演示文稿各幻灯片的文字 (按顺序)。</summary>
        private static string[] SlideTexts(string path, out long width, out long height, out long firstShapeWidth, out int firstFontSize)
        {
            // The deck is opened read-only. Slides are resolved through sldIdLst, so the returned
            // texts follow presentation order rather than part order.
            using (var doc = PresentationDocument.Open(path, false))
            {
                var pres = doc.PresentationPart;
                width = pres.Presentation.SlideSize.Cx.Value;
                height = pres.Presentation.SlideSize.Cy.Value;
                var slides = pres.Presentation.SlideIdList.Elements<P.SlideId>().Select(id => (SlidePart)pres.GetPartById(id.RelationshipId)).ToList();
                // In these fixtures the first Extents element on a slide belongs to the text box,
                // because the group properties carry no transform. The value is therefore the text
                // box width after any scaling.
                firstShapeWidth = slides[0].Slide.Descendants<A.Extents>().First().Cx.Value;
                // The font size is in hundredths of a point: 4000 means 40 pt and 3000 means 30
                // pt.
                firstFontSize = slides[0].Slide.Descendants<A.RunProperties>().First().FontSize.Value;
                // All text runs on a slide are joined without separators, so each slide gives one
                // string.
                return slides.Select(s => string.Concat(s.Slide.Descendants<A.Text>().Select(t => t.Text))).ToArray();
            }
        }

        // ---------- EXCEL转PDF ----------

        [Fact]
        public void Excel2Pdf_WholeWorkbookAndOnePerSheet()
        {
            string src = MakeWorkbook("book.xlsx");
            // Passing false writes the whole workbook to one PDF. Each six-row sheet fills a
            // single page, so two pages are expected.
            Util.ConvertExcel2Pdf(src, PathOf("book.pdf"), false);
            Assert.Equal(2, PdfPages(PathOf("book.pdf")));

            // Passing true writes one PDF per sheet, named by appending "_" and the sheet name to
            // the output stem. For example, each.pdf becomes each_Alpha.pdf and each_Beta.pdf.
            Util.ConvertExcel2Pdf(src, PathOf("each.pdf"), true);
            Assert.Equal(1, PdfPages(PathOf("each_Alpha.pdf")));
            Assert.Contains("Beta row 6", PdfText(PathOf("each_Beta.pdf")));
            Assert.DoesNotContain("Alpha", PdfText(PathOf("each_Beta.pdf")));
        }

        // ---------- 转图片 ----------

        [Fact]
        public void Excel2Image_OneImagePerSheetAtDpi()
        {
            string src = MakeWorkbook("img.xlsx");
            Util.ConvertWord2Image(src, PathOf("img.png"), ".png", false, true, 100);
            // 8.27 inches at 100 DPI is about 827 pixels, and the 800–850 range leaves room for
            // rounding and margins. One image per sheet is expected, named img_{sheet}.png.
            foreach (string sheet in new[] { "Alpha", "Beta" })
            {
                using (var image = new System.Drawing.Bitmap(PathOf($"img_{sheet}.png")))
                {
                    // A4 纵向 8.27 英寸宽, 100 DPI
                    Assert.InRange(image.Width, 800, 850);
                }
            }
        }

        // ---------- EXCEL内容批量替换 ----------

        private string ReplaceExcel(string src, string find, string replace, bool matchCase, bool regex, bool deleteRows = false, int start = -1, int end = -1)
        {
            // The output is always named stem + "_out.xlsx" whatever the input extension. Repeated
            // calls in one test overwrite the same file, so each result is read before the next
            // call.
            string dst = PathOf(Path.GetFileNameWithoutExtension(src) + "_out.xlsx");
            // The arguments are fixed at "EXCEL" mode, the font "SimSun", a size of 12 and false
            // for the remaining flags. The test only varies the find text, the replace text, case,
            // regex, row deletion and the row range.
            Util.ReplaceDocumentContent(src, dst, "EXCEL", find, replace, false, matchCase, deleteRows, start, end, regex, "SimSun", 12f, false);
            return dst;
        }

        [Fact]
        public void ExcelReplace_CaseAndRegexOptions()
        {
            string src = MakeWorkbook("rep.xlsx");
            // Matching ignores case, so "APPLE" replaces the lowercase "apple" in every A cell.
            IWorkbook ignoreCase = ReadWorkbook(ReplaceExcel(src, "APPLE", "pear", false, false));
            Assert.Equal("Beta row 3 pear", Text(ignoreCase.GetSheet("Beta"), 2, 0));

            // With matchCase set, "APPLE" matches nothing and the cell is unchanged.
            IWorkbook matchCase = ReadWorkbook(ReplaceExcel(src, "APPLE", "pear", true, false));
            Assert.Equal("Alpha row 1 apple", Text(matchCase.GetSheet("Alpha"), 0, 0));

            // The captured digit is reused through $1. For example, "Alpha row 4 apple" becomes
            // "Alpha line-4 apple".
            IWorkbook regex = ReadWorkbook(ReplaceExcel(src, @"row (\d)", "line-$1", false, true));
            Assert.Equal("Alpha line-4 apple", Text(regex.GetSheet("Alpha"), 3, 0));
        }

        [Fact]
        public void ExcelReplace_XlsInputIsSavedAsXlsx()
        {
            string src = MakeWorkbook("old.xls");
            string dst = ReplaceExcel(src, "apple", "pear", false, false);
            IWorkbook wb = ReadWorkbook(dst);
            // Content detection in ReadWorkbook proves that the .xls input was really converted to
            // the XSSF format, not just renamed.
            Assert.IsType<XSSFWorkbook>(wb);
            Assert.Equal("Alpha row 1 pear", Text(wb.GetSheet("Alpha"), 0, 0));
        }

        [Fact]
        public void ExcelReplace_InlineStringCellsAreChanged()
        {
            // openpyxl 等写出的内联字符串单元格 (t="inlineStr")
            string src = PathOf("inline.xlsx");
            // The workbook is built with the Open XML SDK so that the cell is stored as an inline
            // string rather than a shared string. The package has no styles part or other extras.
            using (var doc = SpreadsheetDocument.Create(src, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorksheetPart part = doc.AddWorkbookPart().AddNewPart<WorksheetPart>();
                part.Worksheet = new S.Worksheet(new S.SheetData(new S.Row(new S.Cell { CellReference = "A1", DataType = S.CellValues.InlineString, InlineString = new S.InlineString(new S.Text("one apple")) }) { RowIndex = 1 }));
                // The sheet entry points at the worksheet part through its relationship ID.
                doc.WorkbookPart.Workbook = new S.Workbook(new S.Sheets(new S.Sheet { Name = "Data", SheetId = 1, Id = doc.WorkbookPart.GetIdOfPart(part) }));
            }
            Assert.Equal("one pear", Text(ReadWorkbook(ReplaceExcel(src, "apple", "pear", false, false)).GetSheet("Data"), 0, 0));
        }

        [Fact]
        public void ExcelRows_DeleteShiftsRowsUpOnEverySheet()
        {
            string src = MakeWorkbook("del.xlsx");
            // An empty find and replace with deleteRows set and the range 2..3 removes 1-based
            // rows 2 and 3 on both sheets. Rows 1, 4, 5 and 6 remain, so LastRowNum (0-based)
            // drops from 5 to 3 and index 1 now holds the former row 4.
            IWorkbook wb = ReadWorkbook(ReplaceExcel(src, "", "", false, false, true, 2, 3));
            foreach (string sheet in new[] { "Alpha", "Beta" })
            {
                ISheet s = wb.GetSheet(sheet);
                Assert.Equal(3, s.LastRowNum);
                Assert.Equal($"{sheet} row 1 apple", Text(s, 0, 0));
                Assert.Equal($"{sheet} row 4 apple", Text(s, 1, 0));
                // 公式随行上移并重新计算: 原第 4 行 =B4*2 现在是 =B2*2 = 8
                Assert.Equal(8, s.GetRow(1).GetCell(2).NumericCellValue);
            }
        }

        [Fact]
        public void ExcelRows_ClearKeepsRowPositions()
        {
            string src = MakeWorkbook("clr.xlsx");
            // With deleteRows false, rows 2 and 3 are only emptied. LastRowNum stays 5, indexes 1
            // and 2 are blank, and index 3 still holds the original row 4.
            ISheet s = ReadWorkbook(ReplaceExcel(src, "", "", false, false, false, 2, 3)).GetSheet("Beta");
            Assert.Equal(5, s.LastRowNum);
            Assert.Equal(string.Empty, Text(s, 1, 0));
            Assert.Equal(string.Empty, Text(s, 2, 1));
            Assert.Equal("Beta row 4 apple", Text(s, 3, 0));
        }

        [Fact]
        public void ExcelRows_MinusOneLeavesRowsAlone()
        {
            string src = MakeWorkbook("off.xlsx");
            // Either bound set to -1 disables row handling, so all three pairs must leave six rows
            // with row 2 in place.
            foreach (var (start, end) in new[] { (-1, -1), (2, -1), (-1, 3) })
            {
                ISheet s = ReadWorkbook(ReplaceExcel(src, "", "", false, false, true, start, end)).GetSheet("Alpha");
                Assert.Equal(5, s.LastRowNum);
                Assert.Equal("Alpha row 2 apple", Text(s, 1, 0));
            }
        }

        // ---------- EXCEL转WORD ----------

        [Fact]
        public void Excel2Word_EachSheetBecomesATable()
        {
            string src = MakeWorkbook("toword.xlsx");
            string dst = PathOf("toword.docx");
            // One table is expected per sheet. tables[1] is Beta with six rows, and its second row
            // reads "2" and "4": B2 and the value of =B2*2, not the formula text.
            Util.ConvertExcel2Word(src, dst);
            using (var doc = WordprocessingDocument.Open(dst, false))
            {
                var body = doc.MainDocumentPart.Document.Body;
                var tables = body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Table>().ToList();
                Assert.Equal(2, tables.Count);
                var rows = tables[1].Elements<DocumentFormat.OpenXml.Wordprocessing.TableRow>().ToList();
                Assert.Equal(6, rows.Count);
                Assert.Equal(new[] { "Beta row 2 apple", "2", "4" }, rows[1].Elements<DocumentFormat.OpenXml.Wordprocessing.TableCell>().Select(c => c.InnerText).ToArray());
                Assert.Contains("Alpha", body.InnerText);
            }
        }

        // ---------- PPT转PDF ----------

        [Fact]
        public void Ppt2Pdf_HiddenSlidesNotesAndPassword()
        {
            // Slide index 1 ("Two") is hidden.
            string src = MakePresentation("deck.pptx", new[] { "One", "Two", "Three" }, 1);
            Util.ConvertPPT2PDF(src, PathOf("plain.pdf"), false, "", false, Aspose.Slides.Export.NotesPositions.None);
            // With both flags false, the hidden slide is left out: two pages, and no "Two"
            // anywhere in the text.
            Assert.Equal(2, PdfPages(PathOf("plain.pdf")));
            Assert.DoesNotContain("Two", PdfText(PathOf("plain.pdf")));

            Util.ConvertPPT2PDF(src, PathOf("hidden.pdf"), true, "", true, Aspose.Slides.Export.NotesPositions.BottomTruncated);
            // With both flags true, all three slides are exported. The first page is taller than
            // it is wide although the slides are 4:3 landscape, which shows that a notes-page
            // layout was used.
            Assert.Equal(3, PdfPages(PathOf("hidden.pdf")));
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(PathOf("hidden.pdf")))
            {
                // 备注页: 纵向页面
                Assert.True(pdf.GetPage(1).Height > pdf.GetPage(1).Width);
            }

            // The password "secret" encrypts the output: PdfPig throws without it and reads two
            // pages with it.
            Util.ConvertPPT2PDF(src, PathOf("locked.pdf"), false, "secret", false, Aspose.Slides.Export.NotesPositions.None);
            Assert.ThrowsAny<Exception>(() => PdfPages(PathOf("locked.pdf")));
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(PathOf("locked.pdf"), new UglyToad.PdfPig.ParsingOptions { Password = "secret" }))
            {
                Assert.Equal(2, pdf.NumberOfPages);
            }
        }

        [Fact]
        public void Ppt2Pdf_NotesAutoFitVersusTruncated()
        {
            string src = MakePresentation("notes.pptx", new[] { "One" });
            // Sixty 18 pt note lines are more than the notes area holds at that size.
            AddNotes(src, 60);
            // 自动调整: 缩小文字放下全部备注; 强制单页: 超出页面的备注被截去
            Util.ConvertPPT2PDF(src, PathOf("full.pdf"), false, "", false, Aspose.Slides.Export.NotesPositions.BottomFull);
            Util.ConvertPPT2PDF(src, PathOf("cut.pdf"), false, "", false, Aspose.Slides.Export.NotesPositions.BottomTruncated);
            Assert.Equal(1, PdfPages(PathOf("full.pdf")));
            Assert.Contains("Note line 60", PdfVisibleText(PathOf("full.pdf")));
            Assert.Contains("Note line 1", PdfVisibleText(PathOf("cut.pdf")));
            Assert.DoesNotContain("Note line 60", PdfVisibleText(PathOf("cut.pdf")));
        }

        // ---------- 拆分PPT ----------

        [Fact]
        public void SplitPpt_OneFilePerSlideAtNewSize()
        {
            string src = MakePresentation("split.pptx", new[] { "One", "Two", "Three" });
            string outDir = PathOf("out");
            Directory.CreateDirectory(outDir);
            // Passing true writes one file per slide named stem + "_第N页.pptx". Three files are
            // expected even though the range strings are "1" and "2".
            Util.SplitPPT(src, outDir, true, "1", "2", Aspose.Slides.SlideSizeType.OnScreen16x9, Aspose.Slides.SlideSizeScaleType.EnsureFit);
            Assert.Equal(3, Directory.GetFiles(outDir, "*.pptx").Length);
            string[] texts = SlideTexts(Path.Combine(outDir, "split_第2页.pptx"), out long w, out long h, out long shapeWidth, out int fontSize);
            Assert.Equal(new[] { "Two" }, texts);
            // The on-screen 16:9 size is 9144000 × 5143500 EMU (10 × 5.625 inches). The height
            // goes from 6858000 to 5143500, a factor of 0.75, which gives a width of 7315200 ×
            // 0.75 = 5486400 and a font size of 4000 → 3000.
            Assert.Equal((9144000L, 5143500L), (w, h));
            // 4:3 -> 16:9 合适大小: 按高度缩放 0.75, 文字 40 磅 -> 30 磅
            Assert.Equal(7315200L * 3 / 4, shapeWidth);
            Assert.Equal(3000, fontSize);
        }

        [Fact]
        public void SplitPpt_RangeIsClampedToSlideCount()
        {
            string src = MakePresentation("range.pptx", new[] { "One", "Two", "Three" });
            string outDir = PathOf("range");
            Directory.CreateDirectory(outDir);
            // A range of "2" to "9" on three slides yields slides 2 and 3. The file name keeps the
            // requested numbers, "第2到9页". DoNotScale leaves 7315200 and 4000 untouched.
            Util.SplitPPT(src, outDir, false, "2", "9", Aspose.Slides.SlideSizeType.OnScreen, Aspose.Slides.SlideSizeScaleType.DoNotScale);
            string[] texts = SlideTexts(Path.Combine(outDir, "range_第2到9页.pptx"), out long w, out long h, out long shapeWidth, out int fontSize);
            Assert.Equal(new[] { "Two", "Three" }, texts);
            Assert.Equal(7315200L, shapeWidth);
            Assert.Equal(4000, fontSize);
        }

        [Fact]
        public void SplitPpt_StartAfterEndWritesEmptyPresentation()
        {
            string src = MakePresentation("empty.pptx", new[] { "One", "Two", "Three" });
            string outDir = PathOf("empty");
            Directory.CreateDirectory(outDir);
            // A start after the end still writes a file. It has no slide parts and passes
            // OpenXmlValidator with zero errors.
            Util.SplitPPT(src, outDir, false, "3", "2", Aspose.Slides.SlideSizeType.OnScreen, Aspose.Slides.SlideSizeScaleType.DoNotScale);
            using (var doc = PresentationDocument.Open(Path.Combine(outDir, "empty_第3到2页.pptx"), false))
            {
                Assert.Empty(doc.PresentationPart.SlideParts);
                Assert.Empty(new DocumentFormat.OpenXml.Validation.OpenXmlValidator().Validate(doc));
            }
        }

        [Fact]
        public void SplitPpt_ScaleTypes()
        {
            string src = MakePresentation("scale.pptx", new[] { "One" });
            // 4:3 -> A3 纸 (420 x 297 mm): 最大化按宽度的比例放大 (铺满), 不缩放保持原大小
            long maximized = (long)Math.Round(7315200 * (420 * 36000 / 9144000.0));
            foreach (var (scale, expected) in new[] { (Aspose.Slides.SlideSizeScaleType.Maximize, maximized), (Aspose.Slides.SlideSizeScaleType.DoNotScale, 7315200L) })
            {
                string outDir = PathOf(scale.ToString());
                Directory.CreateDirectory(outDir);
                Util.SplitPPT(src, outDir, true, "", "", Aspose.Slides.SlideSizeType.A3Paper, scale);
                SlideTexts(Path.Combine(outDir, "scale_第1页.pptx"), out long w, out long h, out long shapeWidth, out int fontSize);
                Assert.Equal((420L * 36000, 297L * 36000), (w, h));
                Assert.Equal(expected, shapeWidth);
            }
        }

        [Fact]
        public void SplitPpt_BinaryPptInput()
        {
            // .ppt 由 LibreOffice 从测试做的 .pptx 转出
            string ppt = PathOf("old.ppt");
            // OfficeProcess.Convert returns the path of a binary .ppt made from the generated
            // two-slide .pptx, and the test copies it into the temp directory.
            File.Copy(DocumentTools.Stubs.OfficeProcess.Convert(MakePresentation("old.pptx", new[] { "One", "Two" }), "ppt"), ppt);
            string outDir = PathOf("ppt");
            Directory.CreateDirectory(outDir);
            Util.SplitPPT(ppt, outDir, true, "", "", Aspose.Slides.SlideSizeType.OnScreen, Aspose.Slides.SlideSizeScaleType.DoNotScale);
            // Even for .ppt input, each split output is a .pptx, and the second slide's file holds
            // only "Two".
            Assert.Equal(new[] { "Two" }, SlideTexts(Path.Combine(outDir, "old_第2页.pptx"), out _, out _, out _, out _));
        }

        // ---------- 文件信息、条码模板 ----------

        [Fact]
        public void FileInformation_ExcelAndPpt()
        {
            // The author "Tester" comes from the Creator set in MakePresentation. The expected
            // label uses a full-width colon.
            Assert.Contains("PPT文档作者：Tester", Util.GetPPtInformation(MakePresentation("info.pptx", new[] { "One" })));
            string xlsx = MakeWorkbook("info.xlsx");
            // The NPOI-written workbook has no author, so Creator is set through the Open XML
            // package properties and saved when the document is disposed.
            using (var doc = SpreadsheetDocument.Open(xlsx, true)) doc.PackageProperties.Creator = "Tester";
            Assert.Contains("Excel文档作者：Tester", Util.GetExcelInformation(xlsx));
        }

        [Fact]
        public void BarCodeTemplate_ReadsFirstSheet()
        {
            string path = PathOf("template.xlsx");
            var wb = new XSSFWorkbook();
            ISheet sheet = wb.CreateSheet("模板");
            // A header row is followed by three data rows. The third data row holds empty strings
            // in its ID and content cells.
            string[][] rows = { new[] { "编号", "标题", "内容" }, new[] { "1", "甲", "AAA" }, new[] { "", "空", "" }, new[] { "3", "丙", "CCC" } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < 3; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // Row index 4 has only its title cell; its ID and content cells are never created.
            sheet.CreateRow(4).CreateCell(1).SetCellValue("缺编号");
            using (var fs = File.Create(path)) wb.Write(fs);

            // Three rows are expected: the rows with IDs 1 and 3, then the row at index 4 with the
            // error marker in its ID column. The row written with empty-string cells does not
            // appear in the table.
            var table = Util.ReadBarCodeTemplate(path);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("AAA", table.Rows[0]["内容"]);
            Assert.Equal("3", table.Rows[1]["编号"]);
            Assert.Equal("模板错误_编号列无内容", table.Rows[2]["编号"]);
        }
    }
}
