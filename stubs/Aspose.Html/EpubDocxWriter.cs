// 网页替身 helper (part of the Aspose.Html stand-in, not outside code): writes the chapters of an EPUB to a Word
// .docx with DocumentFormat.OpenXml 3.5.1 — headings h1-h6 as Heading1-6, paragraphs, list items, line breaks,
// bold/italic/underline/sub/superscript, tables, and PNG/JPEG/GIF/BMP pictures (sized with SixLabors.ImageSharp);
// each chapter starts a new page. Style sheets and SVG drawings are not carried over (raster <image>s inside SVG are).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace DocumentTools.Stubs
{
    internal sealed class EpubDocxWriter
    {
        private static readonly HashSet<string> Blocks = new HashSet<string>
        {
            "p", "div", "section", "article", "header", "footer", "aside", "nav", "main", "blockquote", "pre", "li",
            "ul", "ol", "dl", "dt", "dd", "figure", "figcaption", "h1", "h2", "h3", "h4", "h5", "h6", "hr", "table", "body", "center", "address",
        };
        private const long MaxWidthEmu = 5943600; // 6.5 inch: A4/Letter text width

        private readonly MainDocumentPart main;
        private string chapterFile;
        private uint pictureId;

        private EpubDocxWriter(MainDocumentPart main) { this.main = main; }

        public static void Write(EpubSource book, string outputPath)
        {
            using (var document = WordprocessingDocument.Create(outputPath, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = document.AddMainDocumentPart();
                main.Document = new Document(new Body());
                AddStyles(main);
                var writer = new EpubDocxWriter(main);
                Body body = main.Document.Body;
                bool first = true;
                foreach (var chapter in book.Chapters)
                {
                    if (!first) body.Append(new Paragraph(new Run(new Break { Type = BreakValues.Page })));
                    first = false;
                    writer.chapterFile = chapter.Key;
                    XElement chapterBody = chapter.Value.Element(EpubSource.Xhtml + "body") ?? chapter.Value;
                    foreach (var block in writer.Convert(chapterBody)) body.Append(block);
                }
                body.Append(new SectionProperties(
                    new PageSize { Width = 11906U, Height = 16838U },
                    new PageMargin { Top = 1440, Bottom = 1440, Left = 1440U, Right = 1440U, Header = 720U, Footer = 720U, Gutter = 0U }));
                if (!string.IsNullOrEmpty(book.Title)) document.PackageProperties.Title = book.Title;
                main.Document.Save();
            }
        }

        /// <summary>The block-level OpenXml elements (paragraphs, tables) for the children of a block element.</summary>
        private List<OpenXmlElement> Convert(XElement container, string style = null, string listMark = null)
        {
            var result = new List<OpenXmlElement>();
            Paragraph current = null;
            int number = 0;
            Paragraph Current()
            {
                if (current == null)
                {
                    current = new Paragraph();
                    if (style != null) current.Append(new ParagraphProperties(new ParagraphStyleId { Val = style }));
                    if (listMark != null) current.Append(new Run(new Text(listMark + " ") { Space = SpaceProcessingModeValues.Preserve }));
                    result.Add(current);
                    listMark = null;
                }
                return current;
            }
            foreach (XNode node in container.Nodes())
            {
                if (node is XText text)
                {
                    string value = System.Text.RegularExpressions.Regex.Replace(text.Value, @"[ \t\r\n\f]+", " ");
                    if (value.Trim().Length > 0 || current != null) AppendInline(Current(), node, new RunProperties());
                    continue;
                }
                if (!(node is XElement e)) continue;
                string name = e.Name.LocalName.ToLowerInvariant();
                if (name == "script" || name == "style" || name == "head") continue;
                if (!Blocks.Contains(name) && !e.Descendants().Any(d => Blocks.Contains(d.Name.LocalName.ToLowerInvariant())))
                {
                    AppendInline(Current(), e, new RunProperties());
                    continue;
                }
                current = null;
                switch (name)
                {
                    case "h1": case "h2": case "h3": case "h4": case "h5": case "h6":
                        result.AddRange(Convert(e, "Heading" + name.Substring(1)));
                        break;
                    case "li":
                        string mark = container.Name.LocalName.ToLowerInvariant() == "ol" ? (++number) + "." : "•";
                        result.AddRange(Convert(e, "ListParagraph", mark));
                        break;
                    case "hr":
                        result.Add(new Paragraph(new ParagraphProperties(new ParagraphBorders(new BottomBorder { Val = BorderValues.Single, Size = 6U }))));
                        break;
                    case "table":
                        result.Add(ConvertTable(e));
                        break;
                    default:
                        result.AddRange(Convert(e, style));
                        break;
                }
            }
            return result;
        }

        private Table ConvertTable(XElement table)
        {
            var result = new Table(new TableProperties(
                new TableBorders(new TopBorder { Val = BorderValues.Single, Size = 4U }, new BottomBorder { Val = BorderValues.Single, Size = 4U },
                    new LeftBorder { Val = BorderValues.Single, Size = 4U }, new RightBorder { Val = BorderValues.Single, Size = 4U },
                    new InsideHorizontalBorder { Val = BorderValues.Single, Size = 4U }, new InsideVerticalBorder { Val = BorderValues.Single, Size = 4U }),
                new TableWidth { Type = TableWidthUnitValues.Pct, Width = "5000" }));
            var rows = table.Descendants().Where(d => d.Name.LocalName == "tr" && d.Ancestors().First(a => a.Name.LocalName == "table") == table).ToList();
            int columns = Math.Max(1, rows.Select(r => r.Elements().Count(c => c.Name.LocalName == "td" || c.Name.LocalName == "th")).DefaultIfEmpty(1).Max());
            var grid = new TableGrid();
            for (int i = 0; i < columns; i++) grid.Append(new GridColumn { Width = (9026 / columns).ToString() });
            result.Append(grid);
            foreach (var tr in rows)
            {
                var row = new TableRow();
                var cells = tr.Elements().Where(c => c.Name.LocalName == "td" || c.Name.LocalName == "th").ToList();
                for (int i = 0; i < columns; i++)
                {
                    var content = i < cells.Count ? Convert(cells[i]) : new List<OpenXmlElement>();
                    if (!content.OfType<Paragraph>().Any()) content.Add(new Paragraph());
                    var cell = new TableCell(new TableCellProperties(new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = (9026 / columns).ToString() }));
                    cell.Append(content);
                    row.Append(cell);
                }
                result.Append(row);
            }
            return result;
        }

        /// <summary>Text, formatting, breaks and pictures of an inline node, as runs appended to the paragraph.</summary>
        private void AppendInline(Paragraph paragraph, XNode node, RunProperties format)
        {
            if (node is XText text)
            {
                string value = System.Text.RegularExpressions.Regex.Replace(text.Value, @"[ \t\r\n\f]+", " ");
                if (value.Length == 0) return;
                paragraph.Append(new Run((RunProperties)format.CloneNode(true), new Text(value) { Space = SpaceProcessingModeValues.Preserve }));
                return;
            }
            if (!(node is XElement e)) return;
            var inner = (RunProperties)format.CloneNode(true);
            switch (e.Name.LocalName.ToLowerInvariant())
            {
                case "br": paragraph.Append(new Run(new Break())); return;
                case "img": AppendPicture(paragraph, (string)e.Attribute("src"), (string)e.Attribute("alt")); return;
                case "image": // <svg><image xlink:href="cover.jpg"/></svg>, as cover pages have
                    AppendPicture(paragraph, (string)e.Attributes().FirstOrDefault(a => a.Name.LocalName == "href"), null); return;
                case "script": case "style": return;
                case "b": case "strong": case "th": inner.Append(new Bold()); break;
                case "i": case "em": case "cite": inner.Append(new Italic()); break;
                case "u": case "ins": inner.Append(new Underline { Val = UnderlineValues.Single }); break;
                case "s": case "del": case "strike": inner.Append(new Strike()); break;
                case "sup": inner.Append(new VerticalTextAlignment { Val = VerticalPositionValues.Superscript }); break;
                case "sub": inner.Append(new VerticalTextAlignment { Val = VerticalPositionValues.Subscript }); break;
                case "code": case "tt": case "kbd": inner.Append(new RunFonts { Ascii = "Courier New", HighAnsi = "Courier New" }); break;
            }
            foreach (XNode child in e.Nodes()) AppendInline(paragraph, child, inner);
        }

        private void AppendPicture(Paragraph paragraph, string src, string alt)
        {
            string file = EpubSource.ResolveFile(chapterFile, src);
            PartTypeInfo type;
            switch (Path.GetExtension(file ?? string.Empty).ToLowerInvariant())
            {
                case ".png": type = ImagePartType.Png; break;
                case ".jpg": case ".jpeg": type = ImagePartType.Jpeg; break;
                case ".gif": type = ImagePartType.Gif; break;
                case ".bmp": type = ImagePartType.Bmp; break;
                default: type = default(PartTypeInfo); file = null; break;
            }
            if (file == null || !File.Exists(file))
            {
                if (!string.IsNullOrEmpty(alt)) paragraph.Append(new Run(new Text("[" + alt + "]")));
                return;
            }
            var info = SixLabors.ImageSharp.Image.Identify(file);
            if (info == null) return;
            ImagePart part = main.AddImagePart(type);
            using (var stream = File.OpenRead(file)) part.FeedData(stream);
            long cx = info.Width * 9525L, cy = info.Height * 9525L; // 96 px per inch
            if (cx > MaxWidthEmu) { cy = cy * MaxWidthEmu / cx; cx = MaxWidthEmu; }
            uint id = ++pictureId;
            string name = "Picture " + id;
            var drawing = new Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy },
                new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                new DW.DocProperties { Id = id, Name = name, Description = alt ?? string.Empty },
                new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                new A.Graphic(new A.GraphicData(
                    new PIC.Picture(
                        new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = 0U, Name = Path.GetFileName(file) }, new PIC.NonVisualPictureDrawingProperties()),
                        new PIC.BlipFill(new A.Blip { Embed = main.GetIdOfPart(part) }, new A.Stretch(new A.FillRectangle())),
                        new PIC.ShapeProperties(
                            new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                            new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
            paragraph.Append(new Run(drawing));
        }

        private static void AddStyles(MainDocumentPart main)
        {
            var styles = new Styles(
                new DocDefaults(
                    new RunPropertiesDefault(new RunPropertiesBaseStyle(new RunFonts { EastAsia = "SimSun" }, new FontSize { Val = "22" })),
                    new ParagraphPropertiesDefault(new ParagraphPropertiesBaseStyle(new SpacingBetweenLines { After = "120", Line = "276", LineRule = LineSpacingRuleValues.Auto }))),
                new Style(new StyleName { Val = "Normal" }, new PrimaryStyle()) { Type = StyleValues.Paragraph, StyleId = "Normal", Default = true },
                new Style(new StyleName { Val = "List Paragraph" }, new BasedOn { Val = "Normal" },
                    new StyleParagraphProperties(new Indentation { Left = "720", Hanging = "360" })) { Type = StyleValues.Paragraph, StyleId = "ListParagraph" });
            int[] sizes = { 36, 32, 28, 26, 24, 22 };
            for (int level = 1; level <= 6; level++)
            {
                styles.Append(new Style(
                    new StyleName { Val = "heading " + level }, new BasedOn { Val = "Normal" }, new NextParagraphStyle { Val = "Normal" }, new PrimaryStyle(),
                    new StyleParagraphProperties(new KeepNext(), new SpacingBetweenLines { Before = "240", After = "120" }, new OutlineLevel { Val = level - 1 }),
                    new StyleRunProperties(new Bold(), new FontSize { Val = sizes[level - 1].ToString() }))
                { Type = StyleValues.Paragraph, StyleId = "Heading" + level });
            }
            main.AddNewPart<StyleDefinitionsPart>().Styles = styles;
        }
    }
}
