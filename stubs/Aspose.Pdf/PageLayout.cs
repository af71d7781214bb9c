// 替身公用部分 for Aspose.Pdf (not outside code): lays out the new pages of a Document made by
// Pages.Add() (图片转PDF) when it is saved: page size and orientation from PageInfo, and each image of
// Page.Paragraphs drawn with PDFsharp 6.2.4 inside the margins, top left, at its pixel size taken as
// points and scaled down (keeping its proportions) when it does not fit.
using System;
using System.IO;
using System.Linq;
using Aspose.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DocumentTools.Stubs
{
    internal static class PageLayout
    {
        public static void Apply(Document doc)
        {
            foreach (Page page in doc.Pages.Wrapped.Where(p => p.IsNew).ToList())
            {
                page.IsNew = false;
                PageInfo info = page.PageInfo;
                double w = info.Width, h = info.Height;
                if (info.Landscape == true && w < h || info.Landscape == false && w > h) (w, h) = (h, w);
                MarginInfo m = info.Margin;
                double boxW = w - m.Left - m.Right, boxH = h - m.Top - m.Bottom;
                if (boxW <= 0 || boxH <= 0)
                    throw new ArgumentException($"页边距 (上{m.Top} 左{m.Left} 下{m.Bottom} 右{m.Right}) 超出了页面 ({w:0}×{h:0} 点)");
                PdfPage p = page.PdfPage;
                p.Width = XUnit.FromPoint(w);
                p.Height = XUnit.FromPoint(h);
                if (page.Paragraphs.Count == 0) continue;
                using (XGraphics gfx = XGraphics.FromPdfPage(p))
                {
                    double y = m.Top;
                    foreach (Aspose.Pdf.Image image in page.Paragraphs)
                    {
                        using (XImage img = Load(image.File))
                        {
                            double iw = img.PixelWidth, ih = img.PixelHeight;
                            double k = Math.Min(1, Math.Min(boxW / iw, (m.Top + boxH - y) / ih));
                            if (k <= 0) break;
                            gfx.DrawImage(img, m.Left, y, iw * k, ih * k);
                            y += ih * k;
                        }
                    }
                }
            }
        }

        /// <summary>JPEG 原样嵌入; 其他格式 (PNG、BMP、GIF、TIFF …) 经 System.Drawing 转为 PNG.</summary>
        internal static XImage Load(string file)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (ext == ".jpg" || ext == ".jpeg") return XImage.FromFile(file);
            var ms = new MemoryStream();
            using (var src = System.Drawing.Image.FromFile(file))
                src.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            ms.Position = 0;
            return XImage.FromStream(ms);
        }
    }
}
