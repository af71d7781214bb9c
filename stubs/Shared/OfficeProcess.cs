// 替身公用部分 (stand-in helper, not outside code): starts the programs from Debian that do the page
// layout work for the Aspose stand-ins: LibreOffice headless (soffice --convert-to) and poppler's pdftoppm.
// Convert's result lies alone in a new dt_lo_* folder, which the caller removes once it has read or copied it;
// the LibreOffice profile folder of this process is removed when the process exits.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace DocumentTools.Stubs
{
    internal static class OfficeProcess
    {
        private static readonly object SofficeLock = new object();
        private static readonly string Profile = Path.Combine(Path.GetTempPath(), "dt_lo_profile_" + Process.GetCurrentProcess().Id);

        static OfficeProcess()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(Profile, true); } catch (IOException) { } };
        }

        /// <summary>LibreOffice headless: converts <paramref name="input"/> to <paramref name="format"/> (pdf, docx, xlsx, pptx …) and returns the path of the file it wrote.</summary>
        public static string Convert(string input, string format)
        {
            string outDir = Path.Combine(Path.GetTempPath(), "dt_lo_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(outDir);
            // 同一配置目录同时只能有一个 LibreOffice: 每个进程一个目录, 进程内依次转换
            string profile = "file://" + Profile;
            lock (SofficeLock)
            {
                Run(Environment.GetEnvironmentVariable("SOFFICE_PATH") ?? "soffice",
                    $"-env:UserInstallation={profile} --headless --norestore --convert-to {format} --outdir \"{outDir}\" \"{Path.GetFullPath(input)}\"", 300000);
            }
            string result = Directory.GetFiles(outDir).FirstOrDefault();
            if (result == null) throw new InvalidOperationException($"LibreOffice 未能转换 {input} 为 {format}");
            return result;
        }

        /// <summary>pdftoppm: renders the pages of a PDF (1-based, inclusive) to PNG files at the given DPI, returns them in page order.</summary>
        public static string[] RenderPdf(string pdf, int dpi, int firstPage = 0, int lastPage = 0)
        {
            string outDir = Path.Combine(Path.GetTempPath(), "dt_pp_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(outDir);
            string range = (firstPage > 0 ? $"-f {firstPage} " : "") + (lastPage > 0 ? $"-l {lastPage} " : "");
            Run("pdftoppm", $"-r {dpi} {range}-png \"{Path.GetFullPath(pdf)}\" \"{Path.Combine(outDir, "p")}\"", 300000);
            return Directory.GetFiles(outDir, "*.png").OrderBy(f => f.Length).ThenBy(f => f, StringComparer.Ordinal).ToArray();
        }

        public static void Run(string exe, string args, int timeout)
        {
            var psi = new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true, CreateNoWindow = true };
            using (var p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                if (!p.WaitForExit(timeout)) { try { p.Kill(); } catch { } throw new TimeoutException(exe + " 超时"); }
                if (p.ExitCode != 0) throw new InvalidOperationException($"{exe} 失败 ({p.ExitCode}): {err}");
            }
        }
    }
}
