// 网页替身 helper (part of the Aspose.Html / Aspose.Imaging stand-ins, not outside code): drives Debian's chromium
// headless through PuppeteerSharp 25.18.1 to print an HTML file to PDF and to rasterise an SVG file to PNG.
// The browser is /usr/bin/chromium (or CHROMIUM_PATH); each run gets a fresh profile folder that is removed after.
using System;
using System.IO;
using System.Threading.Tasks;
using PuppeteerSharp;
using PuppeteerSharp.Media;

namespace DocumentTools.Stubs
{
    internal static class ChromiumRunner
    {
        internal static string Executable
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("CHROMIUM_PATH");
                if (!string.IsNullOrEmpty(path)) return path;
                foreach (var candidate in new[] { "/usr/bin/chromium", "/usr/bin/chromium-browser", "/usr/bin/google-chrome" })
                    if (File.Exists(candidate)) return candidate;
                throw new FileNotFoundException("网页替身: 未找到 chromium 浏览器 (/usr/bin/chromium)");
            }
        }

        /// <summary>Prints an HTML file to PDF (A4, backgrounds); with adjustToWidestPage the page is made as wide as the widest content.</summary>
        public static void PrintPdf(string htmlFile, string pdfFile, bool adjustToWidestPage)
        {
            Run(async page =>
            {
                // A4 is 794 CSS px wide, 681 px inside the margins: lay out at that width to see what is wider
                await page.SetViewportAsync(new ViewPortOptions { Width = 681, Height = 1123 });
                await page.GoToAsync(new Uri(Path.GetFullPath(htmlFile)).AbsoluteUri, new NavigationOptions { Timeout = 180000, WaitUntil = new[] { WaitUntilNavigation.Load } });
                var options = new PdfOptions { Format = PaperFormat.A4, PrintBackground = true, Timeout = 600000, MarginOptions = new MarginOptions { Top = "15mm", Bottom = "15mm", Left = "15mm", Right = "15mm" } };
                if (adjustToWidestPage)
                {
                    int widest = await page.EvaluateExpressionAsync<int>("Math.max(document.documentElement.scrollWidth, document.body ? document.body.scrollWidth : 0)");
                    if (widest > 681)
                    {
                        options.Format = null;
                        options.Width = (widest + 113) + "px";
                        options.Height = "1123px";
                    }
                }
                await page.PdfAsync(pdfFile, options);
                return true;
            });
        }

        /// <summary>Renders an SVG file at width × height CSS px, scaled by <paramref name="scale"/> (dpi / 96); returns PNG bytes.</summary>
        public static byte[] RasterizeSvg(string svgFile, float width, float height, double scale)
        {
            return Run(async page =>
            {
                int w = Math.Max(1, (int)Math.Ceiling(width)), h = Math.Max(1, (int)Math.Ceiling(height));
                await page.SetViewportAsync(new ViewPortOptions { Width = w, Height = h, DeviceScaleFactor = scale > 0 ? scale : 1 });
                string html = "<html><body style=\"margin:0;background:white\"><img style=\"display:block;width:" + w + "px;height:" + h + "px\" src=\""
                              + new Uri(Path.GetFullPath(svgFile)).AbsoluteUri + "\"></body></html>";
                string page1 = Path.Combine(Path.GetTempPath(), "dt_svg_" + Guid.NewGuid().ToString("N") + ".html");
                File.WriteAllText(page1, html);
                try
                {
                    await page.GoToAsync(new Uri(page1).AbsoluteUri, new NavigationOptions { Timeout = 180000, WaitUntil = new[] { WaitUntilNavigation.Load } });
                    return await page.ScreenshotDataAsync(new ScreenshotOptions { Type = ScreenshotType.Png });
                }
                finally { File.Delete(page1); }
            });
        }

        private static T Run<T>(Func<IPage, Task<T>> work)
        {
            return Task.Run(async () =>
            {
                string profile = Path.Combine(Path.GetTempPath(), "dt_chromium_" + Guid.NewGuid().ToString("N"));
                try
                {
                    var launch = new LaunchOptions
                    {
                        Headless = true,
                        ExecutablePath = Executable,
                        UserDataDir = profile,
                        ProtocolTimeout = 600000,
                        Args = new[]
                        {
                            "--no-sandbox", "--disable-gpu", "--no-first-run", "--disable-background-networking",
                            "--disable-component-update", "--disable-sync", "--allow-file-access-from-files",
                        },
                    };
                    using (var browser = await Puppeteer.LaunchAsync(launch))
                    {
                        try
                        {
                            using (var page = await browser.NewPageAsync()) return await work(page);
                        }
                        finally { await browser.CloseAsync(); }
                    }
                }
                finally
                {
                    try { Directory.Delete(profile, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
                }
            }).GetAwaiter().GetResult();
        }
    }
}
