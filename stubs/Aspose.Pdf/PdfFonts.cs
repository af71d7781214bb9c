// 替身公用部分 (not outside code): the font resolver PDFsharp 6.2.4 needs on Linux. It asks fontconfig
// (fc-match, Debian fontconfig) for the installed font file that best fits a family name and, when
// text is given, covers its characters (Chinese text falls back to Noto Sans/Serif CJK from
// fonts-noto-cjk). PDFsharp cannot read a face out of a TrueType collection (.ttc, CollectionNumber
// must be 0), so the chosen face is copied out of the collection into a single-font file first.
// Note: PDFsharp embeds CFF (OpenType/PostScript outline) fonts such as Noto CJK whole, without
// subsetting, so a PDF with Chinese text drawn by PDFsharp grows by the font's size (~16 MB); the PDF
// watermarks therefore draw glyph outlines instead (Artifacts.cs). Other stand-ins that draw with PDFsharp should call PdfFonts.Ensure() before making an XFont.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Fonts;

namespace DocumentTools.Stubs
{
    internal sealed class PdfFonts : IFontResolver
    {
        private static readonly object gate = new object();
        private static readonly Dictionary<string, string> faces = new Dictionary<string, string>();
        private static readonly Dictionary<string, byte[]> data = new Dictionary<string, byte[]>();

        /// <summary>装上字体解析器 (只装一次).</summary>
        public static void Ensure()
        {
            lock (gate)
            {
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new PdfFonts();
            }
        }

        /// <summary>给 XFont 用的字体名: 已安装字体中最合适且能显示 text 中全部字符的一个 ("文件|序号").</summary>
        public static string FaceFor(string family, string text = null, bool bold = false, bool italic = false)
        {
            Ensure();
            if (family != null && family.Contains("|")) return family;
            string pattern = (string.IsNullOrWhiteSpace(family) ? "sans-serif" : family.Replace(":", " ").Replace("-", "\\-"))
                + ":lang=zh-cn" + (bold ? ":weight=bold" : "") + (italic ? ":slant=italic" : "");
            if (!string.IsNullOrEmpty(text))
            {
                var cps = new SortedSet<int>();
                for (int i = 0; i < text.Length; i++)
                {
                    int cp = char.ConvertToUtf32(text, i);
                    if (char.IsHighSurrogate(text[i])) i++;
                    if (cp > 32) cps.Add(cp);
                }
                if (cps.Count > 0) pattern += ":charset=" + string.Join(" ", cps.Select(c => c.ToString("x")));
            }
            lock (gate)
            {
                if (faces.TryGetValue(pattern, out string face)) return face;
                face = FcMatch(pattern);
                faces[pattern] = face;
                return face;
            }
        }

        private static string FcMatch(string pattern)
        {
            try
            {
                var psi = new System.Diagnostics.ProcessStartInfo("fc-match", "-f \"%{file}|%{index}\" \"" + pattern.Replace("\"", "") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true, StandardOutputEncoding = Encoding.UTF8 };
                using (var p = System.Diagnostics.Process.Start(psi))
                {
                    string r = p.StandardOutput.ReadToEnd().Trim();
                    p.WaitForExit();
                    if (r.Contains("|") && File.Exists(r.Split('|')[0])) return r;
                }
            }
            catch (System.ComponentModel.Win32Exception) { }
            const string noto = "/usr/share/fonts/opentype/noto/NotoSansCJK-Regular.ttc";
            if (File.Exists(noto)) return noto + "|2";
            throw new FileNotFoundException("PDF替身: 找不到可用的字体 (需要 fontconfig 和 fonts-noto-cjk)", pattern);
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(FaceFor(familyName, null, isBold, isItalic));
        }

        public byte[] GetFont(string faceName)
        {
            lock (gate)
            {
                if (data.TryGetValue(faceName, out byte[] bytes)) return bytes;
                string[] parts = faceName.Split('|');
                bytes = FaceOfCollection(File.ReadAllBytes(parts[0]), parts.Length > 1 ? int.Parse(parts[1]) : 0);
                data[faceName] = bytes;
                return bytes;
            }
        }

        private static uint U32(byte[] b, int o) => (uint)(b[o] << 24 | b[o + 1] << 16 | b[o + 2] << 8 | b[o + 3]);
        private static int U16(byte[] b, int o) => b[o] << 8 | b[o + 1];

        /// <summary>从 .ttc 中取出第 index 个字体, 另成一个单字体文件 (表数据原样复制, 偏移重算).</summary>
        internal static byte[] FaceOfCollection(byte[] font, int index)
        {
            if (U32(font, 0) != 0x74746366) return font; // 不是 'ttcf'
            int off = (int)U32(font, 12 + 4 * index);
            int n = U16(font, off + 4);
            int header = 12 + 16 * n, total = header;
            for (int i = 0; i < n; i++) total += ((int)U32(font, off + 12 + 16 * i + 12) + 3) & ~3;
            byte[] r = new byte[total];
            Array.Copy(font, off, r, 0, header);
            int pos = header;
            for (int i = 0; i < n; i++)
            {
                int rec = 12 + 16 * i;
                int from = (int)U32(font, off + rec + 8), len = (int)U32(font, off + rec + 12);
                Array.Copy(font, from, r, pos, len);
                r[rec + 8] = (byte)(pos >> 24); r[rec + 9] = (byte)(pos >> 16); r[rec + 10] = (byte)(pos >> 8); r[rec + 11] = (byte)pos;
                pos += (len + 3) & ~3;
            }
            return r;
        }
    }
}
