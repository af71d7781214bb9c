// 替身 (stand-in) for Aspose.Words.Drawing: Shape and ImageData as 单人表生成 uses them (pictures of the
// body, headers and footers, their alternative text, and putting another picture in their place), done
// on the .docx with DocumentFormat.OpenXml 3.5.1 (DrawingML w:drawing and VML w:pict pictures).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentTools.Stubs;
using A = DocumentFormat.OpenXml.Drawing;
using V = DocumentFormat.OpenXml.Vml;
using W = DocumentFormat.OpenXml.Wordprocessing;
using WP = DocumentFormat.OpenXml.Drawing.Wordprocessing;

namespace Aspose.Words.Drawing
{
    public class Shape : Node
    {
        internal readonly Document Doc;
        internal readonly OpenXmlPart Part;       // the part that holds the picture's relationship
        internal readonly OpenXmlElement Element;  // w:drawing or v:shape
        internal Shape(Document doc, OpenXmlPart part, OpenXmlElement element) { Doc = doc; Part = part; Element = element; }

        /// <summary>文档 (正文、页眉、页脚) 中的全部形状.</summary>
        internal static IEnumerable<Shape> All(Document doc)
        {
            var parts = new List<OpenXmlPart> { doc.Main };
            parts.AddRange(doc.Main.HeaderParts);
            parts.AddRange(doc.Main.FooterParts);
            foreach (OpenXmlPart part in parts)
            {
                OpenXmlElement root = part.RootElement;
                if (root == null) continue;
                foreach (OpenXmlElement e in root.Descendants().Where(e => e is W.Drawing || e is V.Shape).ToList())
                    yield return new Shape(doc, part, e);
            }
        }

        private A.Blip Blip => Element.Descendants<A.Blip>().FirstOrDefault();
        private V.ImageData VmlImage => Element.Descendants<V.ImageData>().FirstOrDefault();

        /// <summary>是否图片 (a picture with image data).</summary>
        public bool IsImage => Blip?.Embed?.Value != null || VmlImage?.RelationshipId?.Value != null;

        /// <summary>替代文字 (wp:docPr descr; VML alt).</summary>
        public string AlternativeText =>
            (Element is W.Drawing ? Element.Descendants<WP.DocProperties>().FirstOrDefault()?.Description?.Value
                : (Element as V.Shape)?.Alternate?.Value) ?? string.Empty;

        public ImageData ImageData => new ImageData(this);
    }

    public class ImageData
    {
        private readonly Shape _shape;
        internal ImageData(Shape shape) { _shape = shape; }

        public void SetImage(string fileName) => SetImage(File.ReadAllBytes(fileName));

        /// <summary>从流取图片 (read from its current position; a seekable stream is put back there, so it can serve several shapes).</summary>
        public void SetImage(Stream stream)
        {
            long start = stream.CanSeek ? stream.Position : 0;
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            if (stream.CanSeek) stream.Position = start;
            SetImage(ms.ToArray());
        }

        /// <summary>换图: a new image part for this shape; its size on the page stays.</summary>
        private void SetImage(byte[] bytes)
        {
            string id = WordsEngine.AddImagePart(_shape.Part, bytes);
            A.Blip blip = _shape.Element.Descendants<A.Blip>().FirstOrDefault();
            if (blip != null) blip.Embed = id;
            V.ImageData vml = _shape.Element.Descendants<V.ImageData>().FirstOrDefault();
            if (vml != null) vml.RelationshipId = id;
            _shape.Doc.Changed();
        }
    }
}
