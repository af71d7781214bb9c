// 替身 (stand-in) for Aspose.Slides.Export (not served): presentation to PDF.
// The .pptx built by the Presentation stand-in (OpenXml) gets the asked-for changes (hidden slides shown,
// a black frame shape on each slide, notes shrunk to fit), LibreOffice headless exports it to PDF
// (impress_pdf_Export, notes pages through its filter options), and PDFsharp 6.2.4 sets the open password.
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentTools.Stubs;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;

namespace Aspose.Slides.Export
{
    /// <summary>
    /// Unlike Aspose.Slides, which renders in-process, Save hands the work to LibreOffice: it edits
    /// a rebuilt .pptx copy (clearing each slide's hidden flag, adding a frame rectangle on top,
    /// and setting notes body placeholders to shrink text on overflow). It then exports that copy
    /// to PDF through soffice, with filter options for JPEG quality and notes-only pages. When a
    /// password is set, PDFsharp encrypts the result, and the temporary folders are removed
    /// afterwards.
    /// </summary>
    public enum SaveFormat
    {
        Pptx,
        Pdf
    }

    /// <summary>备注页的导出方式。</summary>
    public enum NotesPositions
    {
        /// <summary>只导出幻灯片。</summary>
        None,
        /// <summary>导出备注页 (幻灯片在上, 备注在下), 每张幻灯片一页, 备注过长时缩小文字放下全部备注。</summary>
        BottomFull,
        /// <summary>导出备注页, 每张幻灯片一页, 备注过长时截断。</summary>
        BottomTruncated
    }

    public interface ISlidesLayoutOptions
    {
    }

    public class NotesCommentsLayoutingOptions : ISlidesLayoutOptions
    {
        public NotesPositions NotesPosition { get; set; }
    }

    public class PdfOptions
    {
        /// <summary>每张幻灯片四周画黑色边框。</summary>
        public bool DrawSlidesFrame { get; set; }
        /// <summary>图片的 JPEG 质量 (0-100)。</summary>
        public byte JpegQuality { get; set; } = 90;
        /// <summary>隐藏的幻灯片也导出。</summary>
        public bool ShowHiddenSlides { get; set; }
        /// <summary>PDF 打开密码 (空则不加密)。</summary>
        public string Password { get; set; }
        public ISlidesLayoutOptions SlidesLayoutOptions { get; set; }
    }

    internal static class PdfExport
    {
        internal static void Save(Presentation presentation, string fileName, PdfOptions options)
        {
            NotesPositions position = (options.SlidesLayoutOptions as NotesCommentsLayoutingOptions)?.NotesPosition ?? NotesPositions.None;
            byte[] pptx = presentation.Build(doc =>
            {
                foreach (SlidePart part in doc.PresentationPart.SlideParts)
                {
                    if (options.ShowHiddenSlides) part.Slide.Show = null;
                    if (options.DrawSlidesFrame) AddFrame(doc.PresentationPart, part);
                    if (position == NotesPositions.BottomFull && part.NotesSlidePart != null) ShrinkNotesToFit(part.NotesSlidePart);
                }
            });
            string dir = Path.Combine(Path.GetTempPath(), "dt_slides_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string temp = Path.Combine(dir, "slides.pptx");
            File.WriteAllBytes(temp, pptx);

            bool notes = position != NotesPositions.None;
            string filter = "{\"Quality\":{\"type\":\"long\",\"value\":\"" + Math.Max(1, Math.Min(100, (int)options.JpegQuality)) + "\"}"
                + (notes ? ",\"ExportNotesPages\":{\"type\":\"boolean\",\"value\":\"true\"},\"ExportOnlyNotesPages\":{\"type\":\"boolean\",\"value\":\"true\"}" : "")
                + "}";
            // 过滤选项是 JSON, 作为一个带引号的参数交给 soffice
            string pdf = OfficeProcess.Convert(temp, "\"pdf:impress_pdf_Export:" + filter.Replace("\"", "\\\"") + "\"");
            Directory.Delete(dir, true);

            if (!string.IsNullOrEmpty(options.Password))
            {
                using (var document = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify))
                {
                    document.SecuritySettings.UserPassword = options.Password;
                    document.SecuritySettings.OwnerPassword = options.Password;
                    document.Save(fileName);
                }
            }
            else
            {
                File.Copy(pdf, fileName, true);
            }
            Directory.Delete(Path.GetDirectoryName(pdf), true);
        }

        /// <summary>备注文字框设为"溢出时缩小文字", LibreOffice 导出时把全部备注缩放到备注页内。</summary>
        private static void ShrinkNotesToFit(NotesSlidePart notes)
        {
            foreach (P.Shape shape in notes.NotesSlide.Descendants<P.Shape>())
            {
                P.PlaceholderShape placeholder = shape.NonVisualShapeProperties?.ApplicationNonVisualDrawingProperties?.PlaceholderShape;
                A.BodyProperties body = shape.TextBody?.BodyProperties;
                if (placeholder?.Type?.Value != P.PlaceholderValues.Body || body == null) continue;
                body.RemoveAllChildren<A.NoAutoFit>();
                body.RemoveAllChildren<A.ShapeAutoFit>();
                body.RemoveAllChildren<A.NormalAutoFit>();
                A.PresetTextWarp warp = body.GetFirstChild<A.PresetTextWarp>();
                if (warp != null) body.InsertAfter(new A.NormalAutoFit(), warp);
                else body.PrependChild(new A.NormalAutoFit());
            }
        }

        /// <summary>在幻灯片最上层加一个无填充、1 磅黑色边框、沿幻灯片边缘的矩形。</summary>
        private static void AddFrame(PresentationPart pres, SlidePart part)
        {
            P.ShapeTree tree = part.Slide.CommonSlideData.ShapeTree;
            uint id = tree.Descendants<P.NonVisualDrawingProperties>().Select(p => p.Id?.Value ?? 0u).DefaultIfEmpty(0u).Max() + 1;
            P.SlideSize size = pres.Presentation.SlideSize;
            tree.Append(new P.Shape(
                new P.NonVisualShapeProperties(
                    new P.NonVisualDrawingProperties { Id = id, Name = "Slide Frame" },
                    new P.NonVisualShapeDrawingProperties(),
                    new P.ApplicationNonVisualDrawingProperties()),
                new P.ShapeProperties(
                    new A.Transform2D(new A.Offset { X = 6350, Y = 6350 }, new A.Extents { Cx = size.Cx.Value - 12700, Cy = size.Cy.Value - 12700 }),
                    new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle },
                    new A.NoFill(),
                    new A.Outline(new A.SolidFill(new A.RgbColorModelHex { Val = "000000" })) { Width = 12700 })));
        }
    }
}
