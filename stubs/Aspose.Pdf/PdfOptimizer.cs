// 替身公用部分 for Aspose.Pdf (not outside code): Document.OptimizeResources for 压缩PDF and 图片转PDF,
// done with PDFsharp 6.2.4 (object access, save with Flate) and System.Drawing (image decode/encode):
//  - images (8-bit RGB/Gray, JPEG or Flate, also behind ASCII85/ASCIIHex/Flate in a filter chain):
//    ResizeImages scales down an image whose resolution where it is
//    drawn on the page is above MaxResolution; CompressImages re-encodes it as JPEG at ImageQuality
//    (Encoding = Flate: lossless Flate instead). Version: Standard re-encodes every such image; Fast leaves
//    JPEG images alone (no JPEG decoding); Mixed tries JPEG and Flate and keeps the smaller. A re-encoded
//    image is only kept when it is smaller (or was scaled down).
//  - LinkDuplcateStreams / AllowReusePageContent: identical streams are stored once.
//  - RemoveUnusedStreams: page resources (images, forms, graphic states, fonts) no content uses are dropped.
//  - RemoveUnusedObjects: objects no longer reachable from the document catalog are dropped.
//  - UnembedFonts: the embedded font file of simple (non-CID), non-subset fonts is removed; subset and CID
//    fonts stay embedded (they do not show without their embedded file).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Aspose.Pdf;
using Aspose.Pdf.Optimization;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace DocumentTools.Stubs
{
    internal static class PdfOptimizer
    {
        public static void Run(Document doc, OptimizationOptions o)
        {
            PdfDocument pdf = doc.Pdf;
            doc.Flush();
            pdf.Options.CompressContentStreams = true;
            pdf.Options.NoCompression = false;
            ImageCompressionOptions ic = o.ImageCompressionOptions;
            if (ic.CompressImages || ic.ResizeImages) CompressImages(pdf, ic);
            if (o.RemoveUnusedStreams)
                foreach (PdfPage page in pdf.Pages) ArtifactScanner.PruneResources(pdf, page);
            if (o.LinkDuplcateStreams || o.AllowReusePageContent) LinkDuplicates(pdf);
            if (o.UnembedFonts) UnembedFonts(pdf);
            if (o.RemoveUnusedObjects) RemoveUnreachable(pdf);
        }

        private static IEnumerable<PdfDictionary> Streams(PdfDocument pdf) =>
            pdf.Internals.GetAllObjects().OfType<PdfDictionary>().Where(d => d.Stream != null);

        // ---------- images ----------

        private static void CompressImages(PdfDocument pdf, ImageCompressionOptions ic)
        {
            Dictionary<PdfDictionary, double> drawnDpi = ImageResolutions(pdf);
            int quality = ic.CompressImages ? Math.Max(1, Math.Min(100, ic.ImageQuality)) : 90;
            foreach (PdfDictionary img in Streams(pdf).Where(d => d.Elements.GetName("/Subtype") == "/Image").ToList())
            {
                string filter = FilterOf(img);
                if (filter != "/DCTDecode" && filter != "/FlateDecode" && filter != "") continue;
                if (img.Elements.GetBoolean("/ImageMask") || img.Elements.ContainsKey("/Decode")) continue;
                if (img.Elements.GetInteger("/BitsPerComponent") != 8) continue;
                int comps = Components(img);
                if (comps != 1 && comps != 3) continue;
                bool jpeg = filter == "/DCTDecode";
                if (jpeg && ic.Version == ImageCompressionVersion.Fast) continue;
                int w = img.Elements.GetInteger("/Width"), h = img.Elements.GetInteger("/Height");
                if (w <= 0 || h <= 0) continue;
                double scale = 1;
                if (ic.ResizeImages && ic.MaxResolution > 0 && drawnDpi.TryGetValue(img, out double dpi) && dpi > ic.MaxResolution)
                    scale = ic.MaxResolution / dpi;
                if (!ic.CompressImages && scale >= 1) continue;
                Bitmap bmp;
                try { bmp = Decode(img, jpeg, w, h, comps); }
                catch (Exception) { continue; }
                using (bmp)
                {
                    Bitmap use = bmp;
                    if (scale < 1)
                    {
                        int nw = Math.Max(1, (int)(w * scale)), nh = Math.Max(1, (int)(h * scale));
                        use = new Bitmap(nw, nh, PixelFormat.Format24bppRgb);
                        using (Graphics g = Graphics.FromImage(use))
                        {
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            g.DrawImage(bmp, new Rectangle(0, 0, nw, nh));
                        }
                    }
                    try
                    {
                        int oldLength = img.Stream.Value.Length;
                        byte[] asJpeg = null, asFlate = null;
                        bool wantFlate = ic.Encoding == ImageEncoding.Flate;
                        if (ic.Version == ImageCompressionVersion.Mixed || !wantFlate) asJpeg = EncodeJpeg(use, quality);
                        if (ic.Version == ImageCompressionVersion.Mixed || wantFlate) asFlate = EncodeFlate(use);
                        bool useJpeg = asFlate == null || asJpeg != null && asJpeg.Length <= asFlate.Length;
                        byte[] data = useJpeg ? asJpeg : asFlate;
                        if (scale >= 1 && data.Length >= oldLength) continue;
                        img.Stream.Value = data;
                        img.Elements.SetName("/Filter", useJpeg ? "/DCTDecode" : "/FlateDecode");
                        img.Elements.Remove("/DecodeParms");
                        img.Elements.SetInteger("/Width", use.Width);
                        img.Elements.SetInteger("/Height", use.Height);
                        img.Elements.SetInteger("/BitsPerComponent", 8);
                        img.Elements.SetName("/ColorSpace", "/DeviceRGB");
                        img.Elements.SetInteger("/Length", data.Length);
                    }
                    finally
                    {
                        if (use != bmp) use.Dispose();
                    }
                }
            }
        }

        private static string FilterOf(PdfDictionary d)
        {
            PdfItem f = d.Elements["/Filter"];
            if (f is PdfReference r) f = r.Value;
            // 过滤器链 (如 [/ASCII85Decode /DCTDecode]): 前面的是 ASCII85、ASCIIHex 或 Flate 时按最后一个算 (解码见 Decode)
            if (f is PdfArray a) return a.Elements.Take(a.Elements.Count - 1).All(e => e is PdfName m && (m.Value == "/ASCII85Decode" || m.Value == "/ASCIIHexDecode" || m.Value == "/FlateDecode")) ? a.Elements.GetName(a.Elements.Count - 1) : "?";
            return f is PdfName n ? n.Value : f == null ? "" : "?";
        }

        private static int Components(PdfDictionary img)
        {
            PdfItem cs = img.Elements["/ColorSpace"];
            if (cs is PdfReference r) cs = r.Value;
            if (cs is PdfName n) return n.Value == "/DeviceRGB" ? 3 : n.Value == "/DeviceGray" ? 1 : 0;
            if (cs is PdfArray a && a.Elements.GetName(0) == "/ICCBased" && a.Elements.GetDictionary(1) is PdfDictionary icc)
                return icc.Elements.GetInteger("/N");
            return 0;
        }

        private static Bitmap Decode(PdfDictionary img, bool jpeg, int w, int h, int comps)
        {
            if (jpeg)
            {
                using (var src = System.Drawing.Image.FromStream(new MemoryStream(img.Stream.UnfilteredValue)))
                {
                    var copy = new Bitmap(src.Width, src.Height, PixelFormat.Format24bppRgb);
                    using (Graphics g = Graphics.FromImage(copy)) g.DrawImage(src, 0, 0, src.Width, src.Height);
                    return copy;
                }
            }
            byte[] raw = img.Stream.UnfilteredValue;
            if (raw.Length < w * h * comps) throw new InvalidDataException("图片数据不完整");
            var bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            var row = new byte[bd.Stride];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int s = (y * w + x) * comps;
                    byte r = raw[s], g = comps == 3 ? raw[s + 1] : raw[s], b = comps == 3 ? raw[s + 2] : raw[s];
                    row[x * 3] = b; row[x * 3 + 1] = g; row[x * 3 + 2] = r;
                }
                Marshal.Copy(row, 0, bd.Scan0 + y * bd.Stride, bd.Stride);
            }
            bmp.UnlockBits(bd);
            return bmp;
        }

        private static byte[] EncodeJpeg(Bitmap bmp, int quality)
        {
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (var ps = new EncoderParameters(1))
            using (var ms = new MemoryStream())
            {
                ps.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                bmp.Save(ms, codec, ps);
                return ms.ToArray();
            }
        }

        /// <summary>RGB 像素, zlib (Flate) 压缩.</summary>
        private static byte[] EncodeFlate(Bitmap bmp)
        {
            int w = bmp.Width, h = bmp.Height;
            var raw = new byte[w * h * 3];
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            var row = new byte[bd.Stride];
            for (int y = 0; y < h; y++)
            {
                Marshal.Copy(bd.Scan0 + y * bd.Stride, row, 0, bd.Stride);
                for (int x = 0; x < w; x++)
                {
                    raw[(y * w + x) * 3] = row[x * 3 + 2];
                    raw[(y * w + x) * 3 + 1] = row[x * 3 + 1];
                    raw[(y * w + x) * 3 + 2] = row[x * 3];
                }
            }
            bmp.UnlockBits(bd);
            return Zlib(raw);
        }

        internal static byte[] Zlib(byte[] data)
        {
            using (var ms = new MemoryStream())
            {
                ms.WriteByte(0x78); ms.WriteByte(0xDA);
                using (var z = new DeflateStream(ms, CompressionLevel.Optimal, true)) z.Write(data, 0, data.Length);
                uint a = 1, b = 0;
                foreach (byte x in data) { a = (a + x) % 65521; b = (b + a) % 65521; }
                uint adler = b << 16 | a;
                ms.WriteByte((byte)(adler >> 24)); ms.WriteByte((byte)(adler >> 16)); ms.WriteByte((byte)(adler >> 8)); ms.WriteByte((byte)adler);
                return ms.ToArray();
            }
        }

        /// <summary>每张图片在页面上画出时的最高分辨率 (像素/英寸), 由内容流中的 cm 和 Do 求得.</summary>
        private static Dictionary<PdfDictionary, double> ImageResolutions(PdfDocument pdf)
        {
            var result = new Dictionary<PdfDictionary, double>();
            var latin1 = Encoding.GetEncoding(28591);
            foreach (PdfPage page in pdf.Pages)
            {
                PdfDictionary xobjs = page.Elements.GetDictionary("/Resources")?.Elements.GetDictionary("/XObject");
                if (xobjs == null) continue;
                var ctm = new double[] { 1, 0, 0, 1, 0, 0 };
                var stack = new Stack<double[]>();
                foreach (PdfDictionary content in ArtifactScanner.ContentStreams(page))
                {
                    byte[] b;
                    try { b = content.Stream.UnfilteredValue; } catch (Exception) { continue; }
                    foreach (var op in ArtifactScanner.Operators(b))
                    {
                        string operands = latin1.GetString(b, op.operandStart, op.start - op.operandStart);
                        if (op.name == "q") stack.Push((double[])ctm.Clone());
                        else if (op.name == "Q" && stack.Count > 0) ctm = stack.Pop();
                        else if (op.name == "cm")
                        {
                            var m = operands.Split(new[] { ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(t => double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0).ToArray();
                            if (m.Length == 6)
                                ctm = new[] { m[0] * ctm[0] + m[1] * ctm[2], m[0] * ctm[1] + m[1] * ctm[3], m[2] * ctm[0] + m[3] * ctm[2], m[2] * ctm[1] + m[3] * ctm[3], m[4] * ctm[0] + m[5] * ctm[2] + ctm[4], m[4] * ctm[1] + m[5] * ctm[3] + ctm[5] };
                        }
                        else if (op.name == "Do")
                        {
                            string name = operands.Trim();
                            if (!(xobjs.Elements.GetDictionary(name) is PdfDictionary img) || img.Elements.GetName("/Subtype") != "/Image") continue;
                            double wPt = Math.Sqrt(ctm[0] * ctm[0] + ctm[1] * ctm[1]), hPt = Math.Sqrt(ctm[2] * ctm[2] + ctm[3] * ctm[3]);
                            if (wPt <= 0 || hPt <= 0) continue;
                            double dpi = Math.Max(img.Elements.GetInteger("/Width") / (wPt / 72), img.Elements.GetInteger("/Height") / (hPt / 72));
                            if (!result.TryGetValue(img, out double old) || dpi < old) result[img] = dpi;
                        }
                    }
                }
            }
            return result;
        }

        // ---------- streams, fonts, objects ----------

        private static void LinkDuplicates(PdfDocument pdf)
        {
            var canonical = new Dictionary<string, PdfReference>();
            var replace = new Dictionary<PdfReference, PdfReference>();
            using (var sha = SHA256.Create())
            {
                foreach (PdfDictionary d in Streams(pdf))
                {
                    if (d.Reference == null) continue;
                    var keys = string.Join(";", d.Elements.Keys.Where(k => k != "/Length").OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + d.Elements[k]));
                    string key = Convert.ToBase64String(sha.ComputeHash(d.Stream.Value)) + "|" + keys;
                    if (canonical.TryGetValue(key, out PdfReference first)) replace[d.Reference] = first;
                    else canonical[key] = d.Reference;
                }
            }
            if (replace.Count == 0) return;
            foreach (PdfObject o in pdf.Internals.GetAllObjects()) Relink(o, replace);
            Relink(pdf.Internals.Catalog, replace);
        }

        private static void Relink(PdfItem item, Dictionary<PdfReference, PdfReference> replace)
        {
            if (item is PdfDictionary d)
            {
                foreach (string k in d.Elements.Keys.ToList())
                {
                    PdfItem v = d.Elements[k];
                    if (v is PdfReference r && replace.TryGetValue(r, out PdfReference to)) d.Elements[k] = to;
                    else if (v is PdfDictionary || v is PdfArray) Relink(v, replace);
                }
            }
            else if (item is PdfArray a)
            {
                for (int i = 0; i < a.Elements.Count; i++)
                {
                    PdfItem v = a.Elements[i];
                    if (v is PdfReference r && replace.TryGetValue(r, out PdfReference to)) a.Elements[i] = to;
                    else if (v is PdfDictionary || v is PdfArray) Relink(v, replace);
                }
            }
        }

        private static void UnembedFonts(PdfDocument pdf)
        {
            foreach (PdfDictionary font in pdf.Internals.GetAllObjects().OfType<PdfDictionary>().Where(d => d.Elements.GetName("/Type") == "/Font").ToList())
            {
                string sub = font.Elements.GetName("/Subtype");
                if (sub != "/TrueType" && sub != "/Type1") continue;
                string baseFont = font.Elements.GetName("/BaseFont") ?? "";
                if (baseFont.Length > 8 && baseFont[7] == '+') continue; // 子集字体
                PdfDictionary fd = font.Elements.GetDictionary("/FontDescriptor");
                if (fd == null) continue;
                fd.Elements.Remove("/FontFile");
                fd.Elements.Remove("/FontFile2");
                fd.Elements.Remove("/FontFile3");
            }
        }

        private static void RemoveUnreachable(PdfDocument pdf)
        {
            if (pdf.SecuritySettings.IsEncrypted) return;
            var keep = new HashSet<PdfObject>(pdf.Internals.GetClosure(pdf.Internals.Catalog));
            foreach (PdfObject o in pdf.Internals.GetClosure(pdf.Info)) keep.Add(o);
            foreach (PdfObject o in pdf.Internals.GetAllObjects())
                if (!keep.Contains(o) && o.Reference != null) pdf.Internals.RemoveObject(o);
        }
    }
}
