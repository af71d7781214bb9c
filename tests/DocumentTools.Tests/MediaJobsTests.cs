/*
 * Runs the program's image, EPUB, HTML and barcode jobs end to end through Util. Every input and
 * output lives in a temporary folder that the constructor creates and Dispose deletes; xUnit
 * builds one instance per test, so each test gets a fresh folder. Helper builders draw a
 * two-colour picture, assemble a small EPUB zip by hand, or render barcodes, so each job starts
 * from known content. Results are checked at byte level where a format has a fixed header (JPEG
 * frame marker, PNG IHDR, BMP and ICO headers). Otherwise they are read back with a separate
 * library (ImageSharp, System.Drawing, OpenXml, PdfPig) or with the program's own barcode reader.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using BarGen = Aspose.BarCode.Generation;
using Bmp = Aspose.Imaging.FileFormats.Bmp;
using Jpeg = Aspose.Imaging.FileFormats.Jpeg;
using Png = Aspose.Imaging.FileFormats.Png;

namespace DocumentTools.Tests
{
    /// <summary>图片、网页/EPUB 与条码的工作 (压缩图片, 图片转ICO, WEBP转换, HTML转PDF, EPUB转WORD/PDF, 简易二维码生成/读取), 经程序自己的 Util 方法.</summary>
    public class MediaJobsTests : IDisposable
    {
        /// <summary>
        /// The Guid suffix keeps the folders of test instances apart, because xUnit creates a new
        /// instance, and so a new folder, for every test method.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mediajobs_" + Guid.NewGuid().ToString("N"));

        public MediaJobsTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// The recursive delete swallows IOException, so a failed cleanup never turns a passing
        /// test into a failing one.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        /// <summary>
        /// Every file a test touches is resolved through here, so nothing is written outside the
        /// per-test folder.
        /// </summary>
        private string P(string name) => Path.Combine(dir, name);

        /// <summary>红底, 左上四分之一为蓝色.</summary>
        private string MakeImage(string name, int w = 64, int h = 48)
        {
            // With the default 64x48 size, the blue quarter covers x 0-31 and y 0-23 and the rest
            // is red; the BMP test samples (50,40) in the red part.
            using (var bmp = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Red);
                    // Integer division gives the quarter's size, so an odd width such as 65 gives
                    // a blue block 32 pixels wide.
                    g.FillRectangle(Brushes.Blue, 0, 0, w / 2, h / 2);
                }
                // The encoder follows the file name only: any name not ending in .jpg or .bmp,
                // including .gif, is saved with PNG content.
                var format = name.EndsWith(".jpg") ? System.Drawing.Imaging.ImageFormat.Jpeg : name.EndsWith(".bmp") ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png;
                bmp.Save(P(name), format);
            }
            // Returns the full path so callers can pass it straight to Util.
            return P(name);
        }

        /// <summary>JPEG 的帧头: (SOF 类型 0=基线 2=渐进, 颜色分量数).</summary>
        private static Tuple<int, int> JpegFrame(string file)
        {
            // The scan starts at offset 2, past the FF D8 start marker, and returns at the first
            // FF C0 (baseline) or FF C2 (progressive) marker. The first value is the marker minus
            // C0: 0 or 2. Byte i+9 is the component count, because the marker is followed by a
            // 2-byte length, 1-byte precision, 2-byte height and 2-byte width. A progressive RGB
            // file gives (2, 3).
            byte[] b = File.ReadAllBytes(file);
            for (int i = 2; i < b.Length - 10; i++)
                if (b[i] == 0xFF && (b[i + 1] == 0xC0 || b[i + 1] == 0xC2)) return Tuple.Create(b[i + 1] - 0xC0, (int)b[i + 9]);
            // Reached when neither a baseline nor a progressive frame marker occurs before the
            // last ten bytes.
            throw new InvalidDataException("no SOF");
        }

        /// <summary>
        /// The defaults are baseline RGB, quality 80, PNG level 3, truecolour PNG and 24-bit
        /// uncompressed BMP, so each test names only the option it varies. All nine values are
        /// forwarded to Util.CompressImage in the same order.
        /// </summary>
        private static void Compress(string src, string dst, Jpeg.JpegCompressionMode mode = Jpeg.JpegCompressionMode.Baseline, Jpeg.JpegCompressionColorMode color = Jpeg.JpegCompressionColorMode.Rgb,
            int quality = 80, int level = 3, Png.PngColorType pngColor = Png.PngColorType.Truecolor, Bmp.BitmapCompression bmp = Bmp.BitmapCompression.Rgb, int bits = 24)
        {
            Util.CompressImage(src, dst, mode, color, quality, level, pngColor, bmp, bits);
        }

        // ---------- 压缩图片 ----------

        [Fact]
        public void CompressImage_JpegQualityModeAndColour()
        {
            // A 200x150 source gives enough pixels for quality and colour mode to change the file
            // size.
            string src = MakeImage("photo.jpg", 200, 150);
            Compress(src, P("gray.jpg"), Jpeg.JpegCompressionMode.Baseline, Jpeg.JpegCompressionColorMode.Grayscale, 30);
            Compress(src, P("fine.jpg"), Jpeg.JpegCompressionMode.Baseline, Jpeg.JpegCompressionColorMode.YCbCr, 95);
            Compress(src, P("prog.jpg"), Jpeg.JpegCompressionMode.Progressive, Jpeg.JpegCompressionColorMode.Rgb, 80);
            // Grayscale has one component in its frame header; YCbCr and RGB both have three, and
            // only the progressive file uses frame type 2.
            Assert.Equal(Tuple.Create(0, 1), JpegFrame(P("gray.jpg")));
            Assert.Equal(Tuple.Create(0, 3), JpegFrame(P("fine.jpg")));
            Assert.Equal(Tuple.Create(2, 3), JpegFrame(P("prog.jpg")));
            // One channel at quality 30 must come out smaller than three channels at quality 95.
            Assert.True(new FileInfo(P("gray.jpg")).Length < new FileInfo(P("fine.jpg")).Length);
            // 没有编码器的选择: 报错, 不悄悄换成别的
            Assert.Throws<NotSupportedException>(() => Compress(src, P("ls.jpg"), Jpeg.JpegCompressionMode.JpegLs));
            // A CMYK colour mode is refused the same way as the JPEG-LS mode above.
            Assert.Throws<NotSupportedException>(() => Compress(src, P("cmyk.jpg"), color: Jpeg.JpegCompressionColorMode.Cmyk));
        }

        /// <summary>
        /// Each PNG colour type is paired with the colour-type code the PNG standard writes for it
        /// in IHDR: grayscale 0, indexed 3, truecolour with alpha 6.
        /// </summary>
        [Theory]
        [InlineData(Png.PngColorType.Grayscale, 0)]
        [InlineData(Png.PngColorType.IndexedColor, 3)]
        [InlineData(Png.PngColorType.TruecolorWithAlpha, 6)]
        public void CompressImage_PngColourTypeAndLevel(Png.PngColorType colorType, int ihdrColorType)
        {
            // A 300x200 picture makes the gap between the stored level 0 and level 9 large enough
            // to compare.
            string src = MakeImage("pic.png", 300, 200);
            Compress(src, P("l0.png"), level: 0, pngColor: colorType);
            Compress(src, P("l9.png"), level: 9, pngColor: colorType);
            // Byte 25 is the IHDR colour-type field: 8 signature bytes, 4 length, 4 chunk type, 4
            // width, 4 height and 1 bit depth put it at offset 25.
            Assert.Equal(ihdrColorType, File.ReadAllBytes(P("l9.png"))[25]);
            // The strict comparison shows that the level argument reaches the deflate encoder.
            Assert.True(new FileInfo(P("l9.png")).Length < new FileInfo(P("l0.png")).Length);
        }

        /// <summary>
        /// Each compression is paired with the only bit depth it accepts in these cases: RLE8 with
        /// 8, RLE4 with 4, Bitfields with 16, plain RGB with 24.
        /// </summary>
        [Theory]
        [InlineData(Bmp.BitmapCompression.Rle8, 8)]
        [InlineData(Bmp.BitmapCompression.Rle4, 4)]
        [InlineData(Bmp.BitmapCompression.Rgb, 24)]
        [InlineData(Bmp.BitmapCompression.Bitfields, 16)]
        public void CompressImage_BmpCompressionAndBits(Bmp.BitmapCompression compression, int bits)
        {
            // The default 64x48 source, whose red area holds the sampled pixel.
            string src = MakeImage("pic.bmp");
            Compress(src, P("out.bmp"), bmp: compression, bits: bits);
            byte[] b = File.ReadAllBytes(P("out.bmp"));
            // In a BMP, the 14-byte file header plus header size (4), width (4), height (4) and
            // planes (2) put the bit count at offset 28 and the 4-byte compression code at 30.
            Assert.Equal(bits, BitConverter.ToInt16(b, 28));
            // Comparing the cast enum value with the stored code assumes the enum numbers equal
            // the BMP compression codes.
            Assert.Equal((uint)compression, BitConverter.ToUInt32(b, 30));
            // Decoding with ImageSharp, which is neither the writer nor System.Drawing, also shows
            // that the RLE data can be decoded.
            using (var back = SixLabors.ImageSharp.Image.Load<SixLabors.ImageSharp.PixelFormats.Rgba32>(P("out.bmp")))
            {
                // The width must stay at the source's 64 pixels, so no resizing happens for any
                // compression.
                Assert.Equal(64, back.Width);
                // 红色部分仍是红色 (RLE 用 4/8 位调色板)
                var red = back[50, 40];
                // (50,40) is outside the 32x24 blue quarter; the loose limits allow the colour
                // shifts a 4- or 8-bit palette can cause.
                Assert.True(red.R > 100 && red.G < 60 && red.B < 60, red.ToString());
            }
            // A mismatched pair, RLE8 with 24 bits, must be refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => Compress(src, P("bad.bmp"), bmp: Bmp.BitmapCompression.Rle8, bits: 24));
        }

        [Fact]
        public void CompressImage_WritesTheFormatOfTheOutputExtension()
        {
            // The source is PNG, so the JPEG check below depends on the output name alone.
            string src = MakeImage("pic.png");
            Compress(src, P("pic.jpg"));
            // The second byte of every JPEG is D8 (start marker FF D8), proving the .jpg name
            // chose the JPEG encoder.
            Assert.Equal(0xD8, File.ReadAllBytes(P("pic.jpg"))[1]);
            // 其他扩展名: 不写文件
            Compress(src, P("pic.tif"));
            // The call above did not throw, so an unknown extension returns quietly.
            Assert.False(File.Exists(P("pic.tif")));
        }

        // ---------- 图片转ICO ----------

        [Theory]
        [InlineData(64)]
        [InlineData(256)]
        public void ConvertImage2Ico_OneIconOfTheChosenSize(int size)
        {
            // A 100x40 non-square source, so the icon has to be scaled into a square of the chosen
            // size.
            string src = MakeImage("logo.png", 100, 40);
            Util.ConvertImage2Ico(src, P("logo.ico"), size);
            // ICO layout used below: a 6-byte directory header (reserved, type, count) followed by
            // 16-byte entries whose first byte is the width.
            byte[] b = File.ReadAllBytes(P("logo.ico"));
            Assert.Equal(1, BitConverter.ToInt16(b, 2));   // 图标
            Assert.Equal(1, BitConverter.ToInt16(b, 4));   // 一个图像
            Assert.Equal(size == 256 ? 0 : size, b[6]);    // 256 记为 0
            Assert.Equal(32, BitConverter.ToInt16(b, 12)); // 32 位
            // The first entry starts at 6; its 4-byte image offset is the entry's last field, at 6
            // + 12 = 18.
            int offset = BitConverter.ToInt32(b, 18);
            // At that offset the image is a bitmap info header, with the width at +4 and the
            // height at +8.
            Assert.Equal(size, BitConverter.ToInt32(b, offset + 4));
            // An icon bitmap records twice the height because it stacks the colour image and the
            // AND mask, so 64 is stored as 128.
            Assert.Equal(size * 2, BitConverter.ToInt32(b, offset + 8));
            // For sizes below 256 the file must also open as a System.Drawing Icon of the same
            // width.
            if (size < 256)
                using (var icon = new Icon(P("logo.ico"))) Assert.Equal(size, icon.Width);
        }

        // ---------- WEBP图片格式转换 ----------

        [Theory]
        [InlineData(".jpg")]
        [InlineData(".png")]
        [InlineData(".bmp")]
        [InlineData(".gif")]
        public void ConvertWeBp2Image_WritesTheChosenFormat(string extension)
        {
            // A 40x30 opaque green (0,128,0) WebP made with ImageSharp, so the input does not
            // depend on the converter.
            using (var image = new SixLabors.ImageSharp.Image<SixLabors.ImageSharp.PixelFormats.Rgba32>(40, 30, new SixLabors.ImageSharp.PixelFormats.Rgba32(0, 128, 0, 255)))
                SixLabors.ImageSharp.ImageExtensions.SaveAsWebp(image, P("in.webp"));
            // The target format is taken from the output extension; the theory covers jpg, png,
            // bmp and gif.
            Util.ConvertWeBp2Image(P("in.webp"), P("out" + extension));
            using (var back = new Bitmap(P("out" + extension)))
            {
                Assert.Equal(new Size(40, 30), back.Size);
                Color c = back.GetPixel(20, 15);
                // The centre pixel must stay clearly green; the loose limits allow for lossy
                // encoding and palette reduction.
                Assert.True(c.G > 100 && c.R < 40 && c.B < 40, c.ToString());
            }
        }

        // ---------- EPUB转WORD / EPUB转PDF ----------

        private string MakeEpub(string name, string chapterTwoBody = "<h2>Chapter Two</h2><ul><li>item A</li></ul><table><tr><td>cell X</td></tr></table>", Dictionary<string, byte[]> pictures = null)
        {
            // Builds a minimal EPUB 3 by hand: container.xml points to OEBPS/content.opf, whose
            // manifest lists chapter two before chapter one while the spine reads one, two.
            // Chapter one always has an h1, an inline bold run, an nbsp entity and an image at
            // ../images/dot.png. Chapter two's body can be replaced, and extra pictures are stored
            // under OEBPS/images.
            string path = P(name);
            // ZipArchive takes the FileStream and closes it when the archive is disposed.
            using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                void Add(string entry, byte[] data, CompressionLevel level = CompressionLevel.Optimal)
                {
                    // Each entry stream is disposed before the next entry is created, because a
                    // zip in Create mode allows only one open entry at a time.
                    using (Stream s = zip.CreateEntry(entry, level).Open()) s.Write(data, 0, data.Length);
                }
                void Text(string entry, string text) => Add(entry, Encoding.UTF8.GetBytes(text));
                // mimetype is written first and uncompressed, as the EPUB container format
                // requires.
                Add("mimetype", Encoding.ASCII.GetBytes("application/epub+zip"), CompressionLevel.NoCompression);
                Text("META-INF/container.xml", "<?xml version='1.0'?><container version='1.0' xmlns='urn:oasis:names:tc:opendocument:xmlns:container'><rootfiles><rootfile full-path='OEBPS/content.opf' media-type='application/oebps-package+xml'/></rootfiles></container>");
                // 清单中第二章在前: 章节按 spine 顺序
                Text("OEBPS/content.opf", "<?xml version='1.0' encoding='utf-8'?><package xmlns='http://www.idpf.org/2007/opf' version='3.0' unique-identifier='id'><metadata xmlns:dc='http://purl.org/dc/elements/1.1/'><dc:identifier id='id'>urn:uuid:1</dc:identifier><dc:title>测试书</dc:title><dc:language>zh</dc:language></metadata>"
                    + "<manifest><item id='nav' href='nav.xhtml' media-type='application/xhtml+xml' properties='nav'/><item id='c2' href='text/ch2.xhtml' media-type='application/xhtml+xml'/><item id='c1' href='text/ch1.xhtml' media-type='application/xhtml+xml'/><item id='img' href='images/dot.png' media-type='image/png'/></manifest>"
                    + "<spine><itemref idref='c1'/><itemref idref='c2'/></spine></package>");
                // The navigation document lists both chapters in reading order; the manifest marks
                // it with properties='nav'.
                Text("OEBPS/nav.xhtml", "<?xml version='1.0' encoding='utf-8'?><html xmlns='http://www.w3.org/1999/xhtml' xmlns:epub='http://www.idpf.org/2007/ops'><head><title>nav</title></head><body><nav epub:type='toc'><ol><li><a href='text/ch1.xhtml'>一</a></li><li><a href='text/ch2.xhtml'>二</a></li></ol></nav></body></html>");
                Text("OEBPS/text/ch1.xhtml", "<?xml version='1.0' encoding='utf-8'?><html xmlns='http://www.w3.org/1999/xhtml'><head><title>1</title></head><body><h1>Chapter One</h1><p>first <b>bold</b>&nbsp;text</p><p><img src='../images/dot.png' alt='dot'/></p></body></html>");
                Text("OEBPS/text/ch2.xhtml", "<?xml version='1.0' encoding='utf-8'?><html xmlns='http://www.w3.org/1999/xhtml'><head><title>2</title></head><body>" + chapterTwoBody + "</body></html>");
                // A null map counts as empty; the key is the file name under OEBPS/images, such as
                // A01.png.
                foreach (var picture in pictures ?? new Dictionary<string, byte[]>()) Add("OEBPS/images/" + picture.Key, picture.Value);
                // dot.png is a 30x20 solid blue PNG made in memory and referenced once, from
                // chapter one.
                using (var bmp = new Bitmap(30, 20))
                using (var ms = new MemoryStream())
                {
                    using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Blue);
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    Add("OEBPS/images/dot.png", ms.ToArray());
                }
            }
            return path;
        }

        [Fact]
        public void ConvertEpub2Word_ChaptersInSpineOrderWithPicture()
        {
            // Converts the default book: two chapters, one picture.
            Util.ConvertEPUB2Word(MakeEpub("book.epub"), P("book.docx"));
            using (var doc = WordprocessingDocument.Open(P("book.docx"), false))
            {
                // InnerText joins every text node of the body without separators, so phrases are
                // checked with IndexOf and Contains.
                string text = doc.MainDocumentPart.Document.Body.InnerText;
                // Chapter One must be present and come before Chapter Two, showing the spine order
                // wins over the manifest order.
                Assert.True(text.IndexOf("Chapter One") >= 0 && text.IndexOf("Chapter One") < text.IndexOf("Chapter Two"), text);
                Assert.Contains("first bold\u00a0text", text);
                Assert.Contains("cell X", text);
                // Exactly one image part, for the single reference to dot.png.
                Assert.Single(doc.MainDocumentPart.ImageParts);
                // The first body paragraph comes from chapter one's h1 and must carry the Heading1
                // style.
                var heading = doc.MainDocumentPart.Document.Body.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().First();
                Assert.Equal("Heading1", heading.ParagraphProperties.ParagraphStyleId.Val.Value);
            }
        }

        [Fact]
        public void ConvertEpub2Pdf_OneChapterPerPage()
        {
            // The same book through the PDF converter.
            Util.ConvertEPUB2Pdf(MakeEpub("book.epub"), P("book.pdf"));
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(P("book.pdf")))
            {
                // One page per spine chapter, so two pages.
                Assert.Equal(2, pdf.NumberOfPages);
                Assert.Contains("Chapter One", Words(pdf.GetPage(1)));
                // Chapter Two stays off page one, so each chapter starts on a new page.
                Assert.DoesNotContain("Chapter Two", Words(pdf.GetPage(1)));
                // The table cell of chapter two is rendered as text on page two.
                Assert.Contains("cell X", Words(pdf.GetPage(2)));
            }
        }

        /// <summary>
        /// Joins PdfPig's words with single spaces, so multi-word phrases such as "Chapter One" can
        /// be matched with Contains.
        /// </summary>
        private static string Words(UglyToad.PdfPig.Content.Page page) => string.Join(" ", page.GetWords().Select(w => w.Text));

        [Fact]
        public void ConvertEpub_BadFileSaysEpubFormatIsWrong()
        {
            // Plain text instead of a zip archive.
            File.WriteAllText(P("bad.epub"), "not a zip");
            // Any exception type is accepted; only its message is checked.
            var ex = Assert.ThrowsAny<Exception>(() => Util.ConvertEPUB2Word(P("bad.epub"), P("bad.docx")));
            Assert.Contains("EPUB格式不正确", ex.Message);
            // A failed conversion must not leave a .docx behind.
            Assert.False(File.Exists(P("bad.docx")));
        }

        // ---------- 特殊二维码校验: WORD 页面 ----------

        [Fact]
        public void DataMatrixCheck_ReadsTheCodesOnAWordPage()
        {
            // 三个 DataMatrix 图片 (表格类型 A01, 页面编码 T5, 单人码) 放进 EPUB, 经 EPUB转WORD 得到 .docx
            var pictures = new Dictionary<string, byte[]>();
            // Each code is rendered to PNG bytes and stored under its own name, such as A01.png,
            // for the EPUB's images folder.
            foreach (string code in new[] { "A01", "T5", "P0042" })
                pictures[code + ".png"] = Util.GenerateBarCode(1, BarGen.AutoSizeMode.None, 4, 0, 0, 0, 96, code, BarGen.CodeLocation.None, BarGen.TextAlignment.Center,
                    0, 8, 10, "barcode_preview", string.Empty, string.Empty, 0, 10, 0).ToArray();
            // A01 sits in its own paragraph; T5 and P0042 share a later paragraph, separated by
            // non-breaking spaces.
            string body = "<p>ballot</p><p><img src='../images/A01.png'/></p><p>text between</p><p><img src='../images/T5.png'/>&#160;&#160;&#160;&#160;<img src='../images/P0042.png'/></p>";
            // The EPUB-to-Word job is the way the pictures get into a .docx.
            Util.ConvertEPUB2Word(MakeEpub("ballot.epub", body, pictures), P("ballot.docx"));
            // Reading Handle forces the TreeView's window to be created before the reader fills
            // it.
            using (var tree = new System.Windows.Forms.TreeView())
            {
                Assert.NotEqual(IntPtr.Zero, tree.Handle);
                Util.ReadDocumentDataMatrix(P("ballot.docx"), tree);
                // The root node's children are the document's pages.
                var pages = tree.Nodes[0].Nodes.Cast<System.Windows.Forms.TreeNode>().ToList();
                // Two pages, the codes being read from the second.
                Assert.Equal(2, pages.Count);
                // Each child node's text is a field label, and its first child holds the value
                // read.
                var found = pages[1].Nodes.Cast<System.Windows.Forms.TreeNode>().ToDictionary(n => n.Text, n => n.Nodes[0].Text);
                // Values are interpreted rather than echoed: A01 is shown as the form type 测评 and
                // T5 as page number 5, while P0042 is kept as it is.
                Assert.Equal("测评", found["表格类型"]);
                Assert.Equal("5", found["页面编码"]);
                Assert.Equal("P0042", found["单人码编码"]);
            }
        }

        // ---------- HTML转PDF (PuppeteerSharp + chromium) ----------

        [Fact]
        public void ConvertHtml2PdfAsync_PrintsThePageWithChromium()
        {
            // A minimal page with one heading.
            File.WriteAllText(P("page.html"), "<html><body><h1>Hello PDF</h1></body></html>");
            // Waits on the async job so the test stays synchronous; it needs a chromium executable
            // at /usr/bin/chromium.
            Util.ConvertHtml2PDFAsync(P("page.html"), P("page.pdf"), "/usr/bin/chromium", 4, true, false, "10", "10", "10", "10", 30, 30, false).GetAwaiter().GetResult();
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(P("page.pdf")))
            {
                // The heading must be printed as text, not only as an image.
                Assert.Contains("Hello PDF", Words(pdf.GetPage(1)));
                Assert.True(pdf.GetPage(1).Width > pdf.GetPage(1).Height); // 横向
            }
        }

        [Fact]
        public void ConvertHtml2PdfAsync_ABrowserThatFailsReachesTheCaller()
        {
            File.WriteAllText(P("page.html"), "<html><body>x</body></html>");
            // 错误框显示的内容 (ex.Message)
            var error = Assert.Throws<PuppeteerSharp.ProcessException>(() => Util.ConvertHtml2PDFAsync(P("page.html"), P("page.pdf"), "/bin/false", 4, false, false, "0", "0", "0", "0", 5, 5, false).GetAwaiter().GetResult());
            // /bin/false exits at once, so the launch fails and PuppeteerSharp's ProcessException
            // must reach the caller directly.
            Assert.StartsWith("Failed to launch browser", error.Message);
        }

        // ---------- 简易二维码生成 / 批量生成 / 识别 ----------

        private static MemoryStream Generate(int type, string text, string caption = "", int captionIndex = 0, float rotate = 0)
        {
            // Fixed options shared by the round-trip tests; only the type, text, caption, caption
            // index and rotation vary, and the image comes back as PNG in a MemoryStream.
            return Util.GenerateBarCode(type, BarGen.AutoSizeMode.Nearest, 4, rotate, 300, 300, 150, text, BarGen.CodeLocation.Below, BarGen.TextAlignment.Center,
                5, 10, 12, "barcode_preview", string.Empty, caption, captionIndex, 14, 0);
        }

        /// <summary>
        /// Each type value from 0 to 3 is paired with a text, including non-ASCII characters and a
        /// URL with a query.
        /// </summary>
        [Theory]
        [InlineData(0, "二维码 QR 测试 https://example.com/?a=1")]
        [InlineData(1, "T12")]
        [InlineData(2, "PDF417 text")]
        [InlineData(3, "Aztec 中文")]
        public void GenerateBarCode_ThenReadBackTheSameText(int type, string text)
        {
            // Adds the caption 标题 at index 1, so the reader must still find the code with extra
            // text in the image.
            using (MemoryStream png = Generate(type, text, "标题", 1))
            using (var bmp = new Bitmap(png))
            {
                // The 150 passed by Generate must come back as the horizontal resolution; rounding
                // removes float noise.
                Assert.Equal(150, Math.Round(bmp.HorizontalResolution));
                // The decoded text must equal the input exactly.
                Assert.Equal(text, Util.ReadBarCodeContent(bmp));
            }
        }

        [Fact]
        public void GenerateBarCode_RotatedAndSavedAsBmp()
        {
            // Saves one code to a file at the given angle, checks it, and returns its pixel size.
            Size Save(string file, float angle)
            {
                // In "barcode_mutil_save" mode the image is written to the given file and the
                // returned stream is empty.
                var empty = Util.GenerateBarCode(0, BarGen.AutoSizeMode.None, 3, angle, 0, 0, 96, "中文内容", BarGen.CodeLocation.Above, BarGen.TextAlignment.Left,
                    5, 20, 10, "barcode_mutil_save", file, string.Empty, 0, 10, 1);
                Assert.Equal(0, empty.Length);
                // The file must start with the BMP signature "BM".
                Assert.Equal(new byte[] { (byte)'B', (byte)'M' }, File.ReadAllBytes(file).Take(2));
                using (var bmp = new Bitmap(file))
                {
                    Assert.Equal("中文内容", Util.ReadBarCodeContent(bmp));
                    return bmp.Size;
                }
            }
            // The same code, upright and turned by 90 degrees.
            Size upright = Save(P("code0.bmp"), 0), turned = Save(P("code90.bmp"), 90);
            // A square image would make the rotation check below trivially true, so it is ruled
            // out first.
            Assert.NotEqual(upright.Width, upright.Height);
            // A 90-degree turn swaps width and height.
            Assert.Equal(new Size(upright.Height, upright.Width), turned);
        }

        [Fact]
        public void ReadBarCodeContent_ImageWithoutCodeSaysRecognitionFailed()
        {
            // A 120x80 white bitmap with plain text and no code.
            using (var bmp = new Bitmap(120, 80))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawString("no code", SystemFonts.DefaultFont, Brushes.Black, 10, 30);
                }
                // A failed read returns a message beginning 识别失败 instead of throwing.
                Assert.StartsWith("识别失败", Util.ReadBarCodeContent(bmp));
            }
        }

        [Fact]
        public void BarcodeTemplate_BulkGenerateOneBmpPerRow()
        {
            // 模板: 第一行表头, A 编号, B 标题, C 内容
            string xlsx = P("template.xlsx");
            // Builds the template with OpenXml; inline-string cells avoid a shared-string table.
            using (var doc = SpreadsheetDocument.Create(xlsx, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                var wb = doc.AddWorkbookPart();
                wb.Workbook = new DocumentFormat.OpenXml.Spreadsheet.Workbook();
                var ws = wb.AddNewPart<WorksheetPart>();
                var data = new DocumentFormat.OpenXml.Spreadsheet.SheetData();
                // A header row and two data rows; the second row's content includes Chinese text.
                string[][] rows = { new[] { "编号", "标题", "内容" }, new[] { "1", "甲", "A01" }, new[] { "2", "乙", "内容二" } };
                foreach (var r in rows)
                    data.Append(new DocumentFormat.OpenXml.Spreadsheet.Row(r.Select(v => new DocumentFormat.OpenXml.Spreadsheet.Cell
                    {
                        DataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.InlineString,
                        InlineString = new DocumentFormat.OpenXml.Spreadsheet.InlineString(new DocumentFormat.OpenXml.Spreadsheet.Text(v)),
                    })));
                ws.Worksheet = new DocumentFormat.OpenXml.Spreadsheet.Worksheet(data);
                // The Sheet entry links the workbook to the worksheet part through its
                // relationship id.
                wb.Workbook.AppendChild(new DocumentFormat.OpenXml.Spreadsheet.Sheets(new DocumentFormat.OpenXml.Spreadsheet.Sheet { Id = wb.GetIdOfPart(ws), SheetId = 1, Name = "Sheet1" }));
            }
            // The header row becomes the column names, leaving two data rows.
            var table = Util.ReadBarCodeTemplate(xlsx);
            Assert.Equal(2, table.Rows.Count);
            foreach (System.Data.DataRow row in table.Rows)
            {
                // One file per row, named from 编号, such as 1.bmp.
                string file = P(row["编号"] + ".bmp");
                // The content column is encoded and the title column used as caption, in the
                // file-saving mode.
                Util.GenerateBarCode(1, BarGen.AutoSizeMode.None, 4, 0, 0, 0, 96, row["内容"].ToString(), BarGen.CodeLocation.Below, BarGen.TextAlignment.Center,
                    5, 10, 10, "barcode_mutil_save", file, row["标题"].ToString(), 1, 12, 0);
                // Each file must decode back to its row's content.
                using (var bmp = new Bitmap(file)) Assert.Equal(row["内容"].ToString(), Util.ReadBarCodeContent(bmp));
            }
        }
    }
}
