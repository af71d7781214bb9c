/*
 * Tests the application's PDF operations end to end on small files built in a temporary directory
 * for each test. Helpers make PDFs with PDFsharp (two text lines per page, with optional outlines
 * and an open password) and images with System.Drawing. Results are read back with PdfPig for
 * text, page counts, images and outlines, with Aspose for artifact counts, and through
 * OfficeProcess.RenderPdf for pixel checks. xUnit builds a new instance for each test, so the
 * constructor makes a fresh directory and Dispose deletes it. Some conversions run while a
 * BodyForm exists, and one test reads the page count that the conversion wrote into that form's
 * label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentTools.Stubs;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>PDF 的各项工作 (合并、拆分、水印、版本、图片转PDF、压缩、转图片、转WORD/EXCEL/PPT、文件信息、二维码校验), 经程序自己的 Util 方法.</summary>
    public class PdfJobsTests : IDisposable
    {
        /// <summary>
        /// The name ends in a random GUID in "N" format (32 hex digits, no dashes), so files from
        /// different instances cannot collide.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pdfjobs_" + Guid.NewGuid().ToString("N"));

        public PdfJobsTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// The delete is recursive. An IOException, such as one from a file still held open, is
        /// swallowed so cleanup does not turn a passing result into a failure; other exception
        /// types still propagate.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        /// <summary>
        /// Maps a bare file name into the test directory; the tests pass every input and output
        /// path through it.
        /// </summary>
        private string P(string name) => Path.Combine(dir, name);

        /// <summary>用 PDFsharp 做一个小 PDF: 每页两行文字 "name page N"; 可带书签和打开密码.</summary>
        private string MakePdf(string name, int pages, int[] bookmarkPages = null, string password = null)
        {
            // Runs before the XFont below is constructed, so whatever font setup it does is in
            // place first.
            PdfFonts.Ensure();
            var doc = new PdfDocument();
            var font = new XFont("DejaVu Sans", 18);
            for (int i = 1; i <= pages; i++)
            {
                PdfPage page = doc.AddPage();
                using (XGraphics g = XGraphics.FromPdfPage(page))
                {
                    // The first line reads "<name without extension> page N", for example "a page
                    // 2" for a.pdf. Tests compare against it after removing " second line",
                    // because PageTexts joins the words of both lines.
                    g.DrawString($"{Path.GetFileNameWithoutExtension(name)} page {i}", font, XBrushes.Black, 60, 100);
                    g.DrawString("second line", font, XBrushes.Black, 60, 130);
                }
            }
            // Entries are 1-based page numbers, and entry b becomes outline "Part b+1" on
            // doc.Pages[page - 1]. For example, {1, 3, 5} on 5 pages gives Part 1 on page 1, Part
            // 2 on page 3 and Part 3 on page 5; a number outside 1..pages throws from the indexer.
            if (bookmarkPages != null)
                for (int b = 0; b < bookmarkPages.Length; b++) doc.Outlines.Add($"Part {b + 1}", doc.Pages[bookmarkPages[b] - 1]);
            // A user password makes the saved file require that password to open; null leaves it
            // unencrypted.
            if (password != null) doc.SecuritySettings.UserPassword = password;
            doc.Save(P(name));
            return P(name);
        }

        /// <summary>
        /// Fills the image with the given colour and draws a yellow ellipse over the middle half.
        /// For 60×40 that is a 30×20 ellipse at (15,10), so the corners and edges keep the
        /// background colour. The file is saved as JPEG only when the name ends in ".jpg", and as
        /// PNG otherwise.
        /// </summary>
        private string MakeImage(string name, int w, int h, Color color)
        {
            using (var bmp = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(color);
                    g.FillEllipse(Brushes.Yellow, w / 4, h / 4, w / 2, h / 2);
                }
                bmp.Save(P(name), name.EndsWith(".jpg") ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Png);
            }
            return P(name);
        }

        /// <summary>
        /// Returns one string per page with words joined by single spaces, so a page made by
        /// MakePdf reads "doc page 1 second line".
        /// </summary>
        private static List<string> PageTexts(string pdf)
        {
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
                return doc.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))).ToList();
        }

        private static int PageCount(string pdf)
        {
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf)) return doc.NumberOfPages;
        }

        /// <summary>
        /// Single() requires RenderPdf to return exactly one file for the one-page range. The
        /// decoded bitmap is copied and the loaded one disposed, so the returned image does not
        /// keep the PNG file locked. At the default 36 DPI, a 595×842-point A4 page is about
        /// 298×421 pixels.
        /// </summary>
        private static Bitmap Render(string pdf, int page, int dpi = 36)
        {
            string png = OfficeProcess.RenderPdf(pdf, dpi, page, page).Single();
            using (var loaded = new Bitmap(png)) return new Bitmap(loaded);
        }

        /// <summary>
        /// Tests every pixel with GetPixel; this stays quick only because the rendered pages are
        /// small.
        /// </summary>
        private static int CountPixels(Bitmap bmp, Func<Color, bool> test)
        {
            int n = 0;
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    if (test(bmp.GetPixel(x, y))) n++;
            return n;
        }

        /// <summary>
        /// Sums Aspose artifacts over all pages. The watermark tests read this as one artifact per
        /// page for each watermark added.
        /// </summary>
        private static int Artifacts(string pdf)
        {
            using (var doc = new Aspose.Pdf.Document(pdf)) return doc.Pages.Sum(p => p.Artifacts.Count());
        }

        // ---------- 合并PDF ----------

        [Fact]
        public void MergePdf_JoinsAllPagesInListOrder()
        {
            // a has 2 pages with an outline on page 2, and b has 1 page with an outline on page 1.
            string a = MakePdf("a.pdf", 2, new[] { 2 }), b = MakePdf("b.pdf", 1, new[] { 1 });
            Util.MergerPdfFIle(new List<string> { b, a }, P("merged.pdf"));
            // List order b, a gives merged pages b1, a1, a2, matching list order rather than name
            // order.
            Assert.Equal(new[] { "b page 1", "a page 1", "a page 2" }, PageTexts(P("merged.pdf")).Select(t => t.Replace(" second line", "")));
            // 书签随页面带过来
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(P("merged.pdf")))
            {
                // a's outline moves from its page 2 to merged page 3 (offset by b's one page),
                // while b's stays on page 1.
                Assert.True(doc.TryGetBookmarks(out var marks));
                Assert.Equal(new[] { 1, 3 }, marks.Roots.OfType<UglyToad.PdfPig.Outline.DocumentBookmarkNode>().Select(m => m.PageNumber));
            }
        }

        [Fact]
        public void MergePdf_ImagesInTheListBecomePagesAtTheFirstImage()
        {
            // The image sits between two one-page PDFs, and the merged result is expected to have
            // it as page 2 of 3.
            string a = MakePdf("a.pdf", 1), b = MakePdf("b.pdf", 1);
            string red = MakeImage("red.png", 60, 40, Color.Red);
            Util.MergerPdfFIle(new List<string> { a, red, b }, P("merged.pdf"));
            var texts = PageTexts(P("merged.pdf"));
            // Three pages: a, then a single page for the image, then b.
            Assert.Equal(3, texts.Count);
            Assert.StartsWith("a page 1", texts[0]);
            Assert.StartsWith("b page 1", texts[2]);
            // Page 2 is rendered at 72 DPI, where the 60×40 red image should give well over 100
            // strongly red pixels.
            Assert.True(CountPixels(Render(P("merged.pdf"), 2, 72), c => c.R > 200 && c.G < 80 && c.B < 80) > 100);
        }

        [Fact]
        public void MergeWithPicturesAndPageCounts_LeaveNoTempFilesBehind()
        {
            // 别的进程也用临时目录: 只认本测试留下的 (名字或文字中有 tag, 或有 61 像素宽的图片)
            string tag = "tmp" + Guid.NewGuid().ToString("N").Substring(0, 8), temp = Path.GetTempPath();
            // The tag is in the file name and in the page text, so leftovers carrying this test's
            // data can be recognised.
            string src = MakePdf(tag + ".pdf", 1);
            using (new BodyForm()) Util.ConvertPdf2Word(src, P(tag + ".docx"), false, false, Aspose.Pdf.DocSaveOptions.RecognitionMode.Flow, "");
            Util.ConvertPDF2PPT(src, P(tag + ".ppt"), false, false, false); // .pptx 的内容, LibreOffice 按内容打开
            // The snapshot is taken after the conversions, so only temp entries created by the
            // merge and the two page counts are examined.
            var before = new HashSet<string>(Directory.GetFileSystemEntries(temp));
            // The 61-pixel width is unusual enough to spot the image inside any leftover PDF
            // through WidthInSamples.
            Util.MergerPdfFIle(new List<string> { src, MakeImage("red.png", 61, 37, Color.Red) }, P("merged.pdf"));
            // GetDocumentPages returns the page count as a string; the ".ppt" file holds pptx
            // content, as the note above says.
            Assert.Equal("1", Util.GetDocumentPages(P(tag + ".docx")));
            Assert.Equal("1", Util.GetDocumentPages(P(tag + ".ppt")));
            // An entry counts as this test's if it, or any file directly inside it (one level
            // only), has a name starting with the tag, or is a PDF whose text holds the tag or
            // which embeds a 61-pixel-wide image. Read failures make it return false.
            bool Ours(string entry)
            {
                try
                {
                    foreach (string f in Directory.Exists(entry) ? Directory.GetFiles(entry) : new[] { entry })
                    {
                        if (Path.GetFileName(f).StartsWith(tag)) return true;
                        if (f.EndsWith(".pdf"))
                            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(f))
                                if (pdf.GetPages().Any(p => p.Text.Contains(tag) || p.GetImages().Any(i => i.WidthInSamples == 61))) return true;
                    }
                }
                catch (Exception) { } // 别的进程的文件, 正在写或已删除
                return false;
            }
            // Only entries that are new since the snapshot are checked, so other processes' older
            // temp files are ignored.
            Assert.DoesNotContain(Directory.GetFileSystemEntries(temp).Where(e => !before.Contains(e)), Ours);
        }

        // ---------- 拆分PDF ----------

        [Fact]
        public void SplitPdf_ByPageCountRangeAndBookmark()
        {
            // Outlines on pages 1, 3 and 5 split the 5 pages into 1-2, 3-4 and 5.
            string src = MakePdf("doc.pdf", 5, new[] { 1, 3, 5 });
            // A subdirectory keeps the split outputs apart from doc.pdf itself.
            string outDir = Directory.CreateDirectory(P("out")).FullName;
            // All three modes are enabled in one call, and each writes its own file set named by
            // the patterns asserted below: "doc_第N页" for chunks, "doc_第2到4页" for the range, and
            // "index、doc_title" for outlines.
            Util.SplitPdf(src, outDir, true, "2", "4", 2, true, true);
            // 每 2 页一份: 1-2, 3-4, 5
            Assert.Equal(2, PageCount(Path.Combine(outDir, "doc_第1页.pdf")));
            Assert.Equal(2, PageCount(Path.Combine(outDir, "doc_第2页.pdf")));
            Assert.Equal(1, PageCount(Path.Combine(outDir, "doc_第3页.pdf")));
            // 范围 2 到 4
            Assert.Equal(new[] { "doc page 2", "doc page 3", "doc page 4" }, PageTexts(Path.Combine(outDir, "doc_第2到4页.pdf")).Select(t => t.Replace(" second line", "")));
            // 书签: Part 1 = 1-2, Part 2 = 3-4, Part 3 = 5
            Assert.Equal(2, PageCount(Path.Combine(outDir, "1、doc_Part 1.pdf")));
            // Each outline part runs from its page up to the page before the next outline, and the
            // last runs to the end.
            Assert.Equal(2, PageCount(Path.Combine(outDir, "2、doc_Part 2.pdf")));
            Assert.Equal(new[] { "doc page 5" }, PageTexts(Path.Combine(outDir, "3、doc_Part 3.pdf")).Select(t => t.Replace(" second line", "")));
        }

        [Fact]
        public void SplitPdf_RangeOutsideTheDocumentIsAnError()
        {
            string src = MakePdf("doc.pdf", 5);
            // End page 9 is past the 5-page document and throws ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => Util.SplitPdf(src, dir, true, "2", "9", 1, false, false));
            // No partial range file is left behind after the exception.
            Assert.False(File.Exists(P("doc_第2到9页.pdf")));
        }

        [Fact]
        public void SplitPdf_RangeThatIsNotANumberIsSkipped()
        {
            string src = MakePdf("doc.pdf", 3);
            // A non-numeric start page returns without throwing.
            Util.SplitPdf(src, dir, true, "a", "2", 1, false, false);
            // The "doc_*" pattern does not match the source doc.pdf, so an empty result means no
            // output was written.
            Assert.Empty(Directory.GetFiles(dir, "doc_*"));
        }

        // ---------- 添加PDF水印 / 移除PDF水印 ----------

        [Fact]
        public void AddPdfWatermark_TextWithFontColourOpacityRotation()
        {
            string src = MakePdf("doc.pdf", 2);
            // A red text watermark at 0.5 opacity and "45" rotation is added to both pages of a
            // 2-page file.
            Util.AddWaterMark2Pdf(src, P("wm.pdf"), "机密文件", 0.5f, "45", 2, 2, Color.Red, "宋体", 48f, "", "100", "100");
            // Two artifacts on two pages means one watermark item per page.
            Assert.Equal(2, Artifacts(P("wm.pdf")));
            // 中文以字形轮廓画出, 不嵌入整个 CJK 字体
            Assert.True(new FileInfo(P("wm.pdf")).Length < 200000);
            // Page 2 is checked so the second page also carries the mark.
            using (Bitmap page = Render(P("wm.pdf"), 2))
            {
                // 半透明的红色: 偏红的浅色像素, 在页面中部
                int reddish = CountPixels(page, c => c.R > 200 && c.G < 200 && c.G > 60 && c.B < 200);
                // At 0.5 opacity over white, red blends to roughly (255,128,128), which passes
                // R>200 with G between 60 and 200.
                Assert.True(reddish > 100, "reddish pixels: " + reddish);
                // Any pixel with R above 250 and G below 5 would be solid red, which 0.5 opacity
                // does not produce.
                Assert.True(CountPixels(page, c => c.R > 250 && c.G < 5) == 0, "opacity 0.5 leaves no pure red");
            }
        }

        [Fact]
        public void AddPdfWatermark_ImageWhenTextIsEmpty()
        {
            string src = MakePdf("doc.pdf", 1);
            string img = MakeImage("stamp.png", 120, 60, Color.Blue);
            // With empty text, only the image stamp is added; the colour, font and size arguments
            // are still passed.
            Util.AddWaterMark2Pdf(src, P("wm.pdf"), "", 1f, "0", 3, 1, Color.Black, "宋体", 12f, img, "60", "120");
            Assert.Equal(1, Artifacts(P("wm.pdf")));
            using (Bitmap page = Render(P("wm.pdf"), 1))
            {
                // 右上角 120×60 点的蓝色图章 (36 DPI 下 60×30 像素)
                Color c = page.GetPixel(page.Width - 3, 3);
                // The pixel 3 px from the right and top edges lies inside the blue stamp.
                Assert.True(c.B > 200 && c.R < 60, c.ToString());
                // The bottom-left corner stays near white (brightness above 0.95), so the stamp
                // covers only its corner.
                Assert.True(page.GetPixel(3, page.Height - 3).GetBrightness() > 0.95f);
            }
            // 图片和文字都给出时, 两者都加上
            Util.AddWaterMark2Pdf(src, P("both.pdf"), "机密", 1f, "0", 3, 1, Color.Black, "宋体", 12f, img, "60", "120");
            // Text and image together give two artifacts on the one page.
            Assert.Equal(2, Artifacts(P("both.pdf")));
            using (Bitmap page = Render(P("both.pdf"), 1))
            {
                // 50 px from the right and 25 px from the top is still inside the 60×30-pixel
                // stamp at 36 DPI, so the image is still drawn when text is also given.
                Color c = page.GetPixel(page.Width - 50, 25);
                Assert.True(c.B > 200 && c.R < 60, c.ToString());
            }
        }

        [Fact]
        public void RemovePdfWatermark_RemovesWhatAddingPutIn()
        {
            string src = MakePdf("doc.pdf", 2);
            string img = MakeImage("stamp.png", 100, 100, Color.Green);
            Util.AddWaterMark2Pdf(src, P("text.pdf"), "DRAFT 草稿", 0.3f, "30", 2, 2, Color.Blue, "宋体", 40f, "", "100", "100");
            Util.AddWaterMark2Pdf(P("text.pdf"), P("both.pdf"), "", 0.8f, "0", 1, 3, Color.Blue, "宋体", 40f, img, "100", "100");
#pragma warning disable CS0612 // 程序中标为 Obsolete 的背景图版本
            Util.AddWaterMark2Pdf(P("both.pdf"), P("all.pdf"), 0.5f, "0", 2, 1, img);
#pragma warning restore CS0612
            // Text (2 pages) plus image (2 pages) plus the obsolete background overload (2 pages)
            // gives 6.
            Assert.Equal(6, Artifacts(P("all.pdf")));

            // The input has three stacked watermark layers, each added by a different call.
            Util.RemovePdfWaterMark(P("all.pdf"), P("clean.pdf"));
            Assert.Equal(0, Artifacts(P("clean.pdf")));
            // Page text is compared with the unwatermarked source, so removal keeps the original
            // text intact.
            Assert.Equal(PageTexts(src), PageTexts(P("clean.pdf")));
            using (Bitmap before = Render(src, 1))
            using (Bitmap after = Render(P("clean.pdf"), 1))
            {
                // Page 1 must render pixel-for-pixel the same as the source, so nothing visible
                // from any watermark remains.
                int differ = 0;
                for (int y = 0; y < before.Height; y++)
                    for (int x = 0; x < before.Width; x++)
                        if (before.GetPixel(x, y) != after.GetPixel(x, y)) differ++;
                Assert.Equal(0, differ);
            }
            // 水印图片和图形状态也一起去掉了
            Assert.True(new FileInfo(P("clean.pdf")).Length < new FileInfo(P("all.pdf")).Length);
        }

        // ---------- PDF版本转换 / 文件信息 ----------

        [Fact]
        public void ConvertPdfCompliance_ChangesTheVersion()
        {
            string src = MakePdf("doc.pdf", 3);
            // Targets PDF 1.3.
            Util.ConvertPdfCompliance(src, P("v13.pdf"), Aspose.Pdf.PdfFormat.v_1_3);
            // ReadAllText is enough here because the header is ASCII; the first 8 characters must
            // be exactly "%PDF-1.3".
            Assert.StartsWith("%PDF-1.3", File.ReadAllText(P("v13.pdf")).Substring(0, 8));
            // GetPdfVersion returns descriptive text that includes the version line.
            Assert.Contains("PDF文档版本：1.3", Util.GetPdfVersion(P("v13.pdf")));
            Assert.Equal(3, PageCount(P("v13.pdf")));
            // 1.0 (PDFsharp 不写 1.0、1.1): 保存后改写文件头
            Util.ConvertPdfCompliance(src, P("v10.pdf"), Aspose.Pdf.PdfFormat.v_1_0);
            // The 1.0 header is checked the same way, and the page count confirms that rewriting
            // the header leaves the file readable.
            Assert.StartsWith("%PDF-1.0", File.ReadAllText(P("v10.pdf")).Substring(0, 8));
            Assert.Equal(3, PageCount(P("v10.pdf")));
        }

        [Fact]
        public void PdfInformation_VersionAndPageCount()
        {
            // A freshly made PDFsharp file reports a 1.x version and no PDF/A conformance.
            string src = MakePdf("doc.pdf", 4);
            string info = Util.GetPdfVersion(src);
            Assert.Contains("PDF文档版本：1.", info);
            Assert.Contains("PDF是否符合PDF/A标准：不符合", info);
            // The page count comes back as the string "4".
            Assert.Equal("4", Util.GetDocumentPages(src));
        }

        [Fact]
        public void ConvertPdfCompliance_PdfAChoicesDeclareTheirPart()
        {
            string src = MakePdf("doc.pdf", 1);
            // Covers PDF/A parts 1 to 3, conformance level B.
            foreach (int part in new[] { 1, 2, 3 })
            {
                // Builds a separate output for each part.
                string target = P($"a{part}.pdf");
                // 组合框的文字由 Enum.Parse 读回, 如程序
                Util.ConvertPdfCompliance(src, target, (Aspose.Pdf.PdfFormat)Enum.Parse(typeof(Aspose.Pdf.PdfFormat), $"PDF_A_{part}B"));
                // Each output must report PDF/A conformance.
                Assert.Contains("PDF是否符合PDF/A标准：符合", Util.GetPdfVersion(target));
                // The XMP metadata must carry pdfaid:part with the part number in single quotes.
                Assert.Contains($"pdfaid:part='{part}'", File.ReadAllText(target)); // XMP
                // The conversion must keep the text of every page unchanged.
                Assert.Equal(PageTexts(src), PageTexts(target));
            }
        }

        // ---------- 图片转PDF ----------

        [Fact]
        public void Image2Pdf_LandscapeWithMargins()
        {
            // The arguments are page size index 1 and margins 20, 30, 40, 50.
            string img = MakeImage("photo.png", 400, 300, Color.Red);
            Util.ConvertImage2PDF(img, P("one.pdf"), false, null, 1, false, false, 20, 30, 40, 50);
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(P("one.pdf")))
            {
                var page = doc.GetPage(1);
                // Page size index 1 gives landscape A4, 842×595 points.
                Assert.Equal(842, page.Width, 0);
                Assert.Equal(595, page.Height, 0);
                var bounds = page.GetImages().Single().BoundingBox;
                Assert.Equal(30, bounds.Left, 0);                 // 左边距
                // PDF y grows upward from the bottom, so a top margin of 20 puts the image top at
                // 595 - 20 = 575.
                Assert.Equal(595 - 20, bounds.Top, 0);           // 上边距
                // The 400-pixel-wide image fits beside the margins, so it is drawn at one point
                // per pixel.
                Assert.Equal(400, bounds.Width, 0);               // 放得下: 原大小 (像素当点)
            }
        }

        [Fact]
        public void Image2Pdf_MergedOnePagePerImageSizedToTheImage()
        {
            // A JPEG and a PNG of different shapes check that each page takes its own image's
            // size.
            var images = new List<string> { MakeImage("a.jpg", 300, 200, Color.Red), MakeImage("b.png", 200, 500, Color.Blue) };
            // In merge mode the single-file argument is empty and the list supplies the images;
            // all margins are zero.
            Util.ConvertImage2PDF("", P("all.pdf"), true, images, 0, true, true, 0, 0, 0, 0);
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(P("all.pdf")))
            {
                Assert.Equal(2, doc.NumberOfPages);
                // Page 1 is 300 points wide for the 300-pixel image.
                Assert.Equal(300, doc.GetPage(1).Width, 0);
                // Page 2 is 500 points high for the 500-pixel-high image.
                Assert.Equal(500, doc.GetPage(2).Height, 0);
            }
        }

        [Fact]
        public void Image2Pdf_MarginsLargerThanThePageAreAnError()
        {
            string img = MakeImage("photo.png", 100, 100, Color.Red);
            // Margins of 500 and 400 points with page size index 2 are rejected with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => Util.ConvertImage2PDF(img, P("one.pdf"), false, null, 2, false, false, 500, 0, 400, 0));
            // The rejection comes before any output file is written.
            Assert.False(File.Exists(P("one.pdf")));
        }

        [Fact]
        public void Image2Pdf_MarginThatIsNotANumberIsFlagged()
        {
            using (var form = new BodyForm())
            {
                // TestHelper.Field reaches the form's non-public fields by name.
                var box = TestHelper.Field<TextBox>(form, "ImagePdfPageSIze_UP");
                // The private validation handler is found by name and called as a Validating event
                // would call it.
                var method = typeof(BodyForm).GetMethod("ValidTextBoxContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var provider = TestHelper.Field<ErrorProvider>(form, "MainFormError");
                // A letter, a decimal and a negative value are each rejected.
                foreach (string text in new[] { "12a", "1.5", "-3" })
                {
                    box.Text = text;
                    var e = new System.ComponentModel.CancelEventArgs();
                    method.Invoke(form, new object[] { box, e });
                    // Cancel set to true keeps focus on the box, and the error provider shows the
                    // message.
                    Assert.True(e.Cancel, text);
                    Assert.Equal("请输入正确的数字", provider.GetError(box));
                }
            }
        }

        // ---------- 压缩PDF ----------

        [Fact]
        public void CompressPdf_RecompressesAndDownsamplesImages()
        {
            // Builds a 1600×1200 JPEG from 4×4 blocks with R = x % 256, G = y % 256 and random
            // blue, so the file is large to start with.
            string jpg = P("photo.jpg");
            using (var bmp = new Bitmap(1600, 1200))
            {
                // The fixed seed 7 makes the image, and so the size comparison, the same on every
                // run.
                var r = new Random(7);
                for (int y = 0; y < 1200; y += 4)
                    for (int x = 0; x < 1600; x += 4)
                        using (var b = new SolidBrush(Color.FromArgb(x % 256, y % 256, r.Next(256))))
                        using (Graphics g = Graphics.FromImage(bmp)) g.FillRectangle(b, x, y, 4, 4);
                bmp.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // Page size index 2 with zero margins places the photo on the page.
            Util.ConvertImage2PDF(jpg, P("photo.pdf"), false, null, 2, false, false, 0, 0, 0, 0);
            // The image is re-encoded at quality 40 and downsampled to 72 DPI with the Standard
            // method.
            Util.CompressPDF(P("photo.pdf"), P("small.pdf"), true, true, 40, 72, Aspose.Pdf.Optimization.ImageCompressionVersion.Standard, false, true, true, false, true, true);
            // The compressed file must be under a quarter of the original size.
            Assert.True(new FileInfo(P("small.pdf")).Length * 4 < new FileInfo(P("photo.pdf")).Length);
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(P("small.pdf")))
            {
                // The page holds one image, whose pixel width is checked below.
                var image = doc.GetPage(1).GetImages().Single();
                // 595 点宽, 72 DPI: 不超过 595 像素
                Assert.InRange(image.WidthInSamples, 500, 600);
            }
            // Fast 不解码 JPEG: 图片不变
            Util.CompressPDF(P("photo.pdf"), P("fast.pdf"), false, true, 40, 0, Aspose.Pdf.Optimization.ImageCompressionVersion.Fast, false, false, false, false, false, false);
            // With DPI 0 and Fast, the image keeps its original 1600-sample width.
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(P("fast.pdf")))
                Assert.Equal(1600, doc.GetPage(1).GetImages().Single().WidthInSamples);
        }

        // ---------- 转图片 ----------

        [Theory]
        [InlineData(".png")]
        [InlineData(".jpg")]
        [InlineData(".bmp")]
        public void PdfToImages_OneImagePerPageAtTheDpi(string ext)
        {
            // Uses the two-page PDF for the conversion to each image format.
            string src = MakePdf("doc.pdf", 2);
            // At 72 DPI, one point maps to one pixel.
            Util.ConvertWord2Image(src, P("doc" + ext), ext, false, true, 72);
            for (int i = 1; i <= 2; i++)
            {
                // Output names follow "doc_第N页" plus the extension, one file per page.
                using (var img = Image.FromFile(P($"doc_第{i}页{ext}")))
                {
                    // A4 is 595×842 points, so each image is 595×842 pixels with one pixel of
                    // rounding allowed.
                    Assert.InRange(img.Width, 594, 596);
                    Assert.InRange(img.Height, 841, 843);
                }
            }
        }

        // ---------- PDF转WORD / PDF转EXCEL / PDF转PPT ----------

        [Theory]
        [InlineData(Aspose.Pdf.DocSaveOptions.RecognitionMode.Textbox)]
        [InlineData(Aspose.Pdf.DocSaveOptions.RecognitionMode.Flow)]
        public void PdfToWord_TextLinesOfAPasswordProtectedPdf(Aspose.Pdf.DocSaveOptions.RecognitionMode mode)
        {
            // The source is encrypted with the user password "secret", which the conversion
            // receives.
            string src = MakePdf("doc.pdf", 2, null, "secret");
            using (var form = new BodyForm())
            {
                Util.ConvertPdf2Word(src, P("doc.docx"), true, false, mode, "secret");
                // The form's label reports the number of pages saved, so the conversion writes
                // progress into the open BodyForm.
                Assert.Equal("已保存2页", form.ProcessPage_P2W.Text);
            }
            using (var word = WordprocessingDocument.Open(P("doc.docx"), false))
            {
                string text = word.MainDocumentPart.Document.Body.InnerText;
                Assert.Contains("doc page 1", text);
                Assert.Contains("doc page 2", text);
                // Two SectionProperties mean one Word section for each PDF page.
                Assert.Equal(2, word.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.SectionProperties>().Count());
            }
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 3)]
        public void PdfToExcel_OneRowPerLine(bool oneSheet, int sheets)
        {
            // 3 pages of 2 lines each give 6 lines of text.
            string src = MakePdf("doc.pdf", 3);
            Util.ConvertPdf2Excel(src, P("doc.xlsx"), oneSheet);
            using (var xls = SpreadsheetDocument.Open(P("doc.xlsx"), false))
            {
                // One sheet when oneSheet is true; otherwise one sheet per page, which is 3.
                Assert.Equal(sheets, xls.WorkbookPart.Workbook.Sheets.Count());
                var rows = xls.WorkbookPart.WorksheetParts.SelectMany(w => w.Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()).ToList();
                // The row total is 6 in both modes, one per text line.
                Assert.Equal(6, rows.Count);
                // A whole line lands in a single row whose text is exactly "doc page 3".
                Assert.Contains(rows, r => r.InnerText == "doc page 3");
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PdfToPpt_OneSlidePerPage(bool slidesAsImages)
        {
            // Two pages should give two slides in both modes.
            string src = MakePdf("doc.pdf", 2);
            // The last argument picks whether slides are pictures of the pages.
            Util.ConvertPDF2PPT(src, P("doc.pptx"), true, true, slidesAsImages);
            using (var ppt = PresentationDocument.Open(P("doc.pptx"), false))
            {
                var slides = ppt.PresentationPart.SlideParts.ToList();
                Assert.Equal(2, slides.Count);
                string text = string.Join(" ", slides.Select(s => s.Slide.InnerText));
                // As pictures, each slide holds exactly one image and no text.
                if (slidesAsImages) Assert.True(slides.All(s => s.ImageParts.Count() == 1) && text.Trim() == "");
                else Assert.Contains("doc page 2", text);
            }
        }

        [Fact]
        public void PdfToWord_UserPasswordAndOwnerPasswordOnly()
        {
            // The same one-page source is re-saved with two password setups.
            string src = MakePdf("doc.pdf", 1);
            // "open" requires a password to open the file; an empty user password leaves only the
            // owner password, so the file opens without one.
            foreach (var (name, user) in new[] { ("user.pdf", "open"), ("owner.pdf", "") })
            {
                using (PdfDocument pdf = PdfSharp.Pdf.IO.PdfReader.Open(src))
                {
                    // Both variants set owner password "owner".
                    pdf.SecuritySettings.UserPassword = user;
                    pdf.SecuritySettings.OwnerPassword = "owner";
                    pdf.Save(P(name));
                }
                // The user password is passed, empty in the owner-only case, and the text must
                // still be extracted.
                using (new BodyForm()) Util.ConvertPdf2Word(P(name), P(name + ".docx"), false, false, Aspose.Pdf.DocSaveOptions.RecognitionMode.Flow, user);
                using (var word = WordprocessingDocument.Open(P(name + ".docx"), false))
                    Assert.Contains("doc page 1", word.MainDocumentPart.Document.Body.InnerText);
            }
        }

        [Fact]
        public void PdfToPptAndCompress_JpegUnderAscii85Filter()
        {
            // reportlab 的写法: JPEG 图片存为 [/ASCII85Decode /DCTDecode]
            string jpg = MakeImage("photo.jpg", 400, 300, Color.Red);
            // PDFsharp first stores the JPEG as a plain DCTDecode image.
            var doc = new PdfDocument();
            using (XGraphics g = XGraphics.FromPdfPage(doc.AddPage()))
            using (XImage image = XImage.FromFile(jpg))
                g.DrawImage(image, 50, 50, 400, 300);
            doc.Save(P("a85.pdf"));
            using (PdfDocument pdf = PdfSharp.Pdf.IO.PdfReader.Open(P("a85.pdf")))
            {
                // Single() expects exactly one image dictionary in the file.
                PdfDictionary img = pdf.Internals.GetAllObjects().OfType<PdfDictionary>().Single(d => d.Elements.GetName("/Subtype") == "/Image");
                // Wrapping the JPEG bytes in ASCII85 means a reader must undo ASCII85 before it
                // can decode the JPEG.
                img.Stream.Value = PdfSharp.Pdf.Filters.Filtering.Ascii85Decode.Encode(img.Stream.Value);
                // Filter order matters: ASCII85Decode is applied first, then DCTDecode.
                img.Elements["/Filter"] = new PdfArray(pdf, new PdfName("/ASCII85Decode"), new PdfName("/DCTDecode"));
                pdf.Save(P("a85.pdf"));
            }
            // 分离图片: 图片是那张 JPEG; 不分离: 合成背景图
            Util.ConvertPDF2PPT(P("a85.pdf"), P("sep.pptx"), false, true, false);
            // With separated images, the one picture must be the 400-pixel-wide source JPEG.
            using (var ppt = PresentationDocument.Open(P("sep.pptx"), false))
            using (var stream = ppt.PresentationPart.SlideParts.Single().ImageParts.Single().GetStream())
            using (var picture = Image.FromStream(stream))
                Assert.Equal(400, picture.Width);
            // The background mode only needs to finish without throwing on the same file.
            Util.ConvertPDF2PPT(P("a85.pdf"), P("bg.pptx"), false, false, false);
            // 压缩PDF: 图片重新编码为更小的 JPEG
            Util.CompressPDF(P("a85.pdf"), P("small.pdf"), false, true, 30, 0, Aspose.Pdf.Optimization.ImageCompressionVersion.Standard, false, false, false, false, false, false);
            // Compares raw stream bytes before and after re-encoding at quality 30.
            using (var before = UglyToad.PdfPig.PdfDocument.Open(P("a85.pdf")))
            using (var after = UglyToad.PdfPig.PdfDocument.Open(P("small.pdf")))
                Assert.True(after.GetPage(1).GetImages().Single().RawBytes.Length < before.GetPage(1).GetImages().Single().RawBytes.Length);
        }

        // ---------- 特殊二维码校验: PDF 页面渲染 ----------

        [Fact]
        public void DataMatrixCheck_ReadsTheCodeOnAPdfPage()
        {
            // A 200×200 DataMatrix with a 4-module margin encodes "T12".
            var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.DATA_MATRIX, Options = new ZXing.Common.EncodingOptions { Width = 200, Height = 200, Margin = 4 } };
            string png = P("dm.png");
            using (Bitmap code = writer.Write("T12")) code.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var doc = new PdfDocument();
            using (XGraphics g = XGraphics.FromPdfPage(doc.AddPage()))
            using (XImage image = XImage.FromFile(png))
                g.DrawImage(image, 100, 100, 100, 100);
            // The code is drawn at 100×100 points on one page.
            doc.Save(P("dm.pdf"));
            using (var tree = new TreeView())
            {
                // Reading Handle creates the native tree control before Util fills it.
                Assert.NotEqual(IntPtr.Zero, tree.Handle);
                Util.ReadDocumentDataMatrix(P("dm.pdf"), tree);
                // The first root node's first child is the page node.
                TreeNode page = tree.Nodes[0].Nodes[0];
                Assert.Equal("第1页", page.Text);
                // The "页面编码" node shows "12" for the encoded "T12".
                Assert.Equal("12", page.Nodes.Cast<TreeNode>().Single(n => n.Text == "页面编码").Nodes[0].Text);
            }
        }
    }
}
