// 替身 (stand-in) for Aspose.Words: DocumentBuilder and the formatting it carries (Font,
// ParagraphFormat, Tables.RowFormat/CellFormat/Table, Shading). It writes runs, paragraphs, tables and
// inline pictures straight into the .docx body with DocumentFormat.OpenXml 3.5.1.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentTools.Stubs;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum ParagraphAlignment { Left, Center, Right, Justify }
    public enum HeightRule { Auto, AtLeast, Exactly }

    /// <summary>字体: only the properties that were set are applied to runs.</summary>
    public class Font
    {
        internal string NameValue;
        internal double? SizeValue;
        public string Name { set => NameValue = value; }
        public double Size { set => SizeValue = value; }
        internal bool IsSet => NameValue != null || SizeValue != null;

        internal void ApplyTo(W.Run run)
        {
            if (!IsSet) return;
            W.RunProperties rPr = run.RunProperties ?? run.PrependChild(new W.RunProperties());
            if (NameValue != null)
                WordsEngine.SetChild(rPr, new W.RunFonts { Ascii = NameValue, HighAnsi = NameValue, EastAsia = NameValue, ComplexScript = NameValue });
            if (SizeValue != null)
            {
                string half = ((int)Math.Round(SizeValue.Value * 2)).ToString();
                WordsEngine.SetChild(rPr, new W.FontSize { Val = half });
                WordsEngine.SetChild(rPr, new W.FontSizeComplexScript { Val = half });
            }
        }
    }

    /// <summary>段落格式: applied to the builder's current paragraph and carried on to the paragraphs it makes.</summary>
    public class ParagraphFormat
    {
        private readonly DocumentBuilder _builder;
        internal ParagraphAlignment? AlignmentValue;
        internal double? FirstLineIndentValue, SpaceAfterValue;
        internal bool? SpaceBeforeAutoValue;
        internal ParagraphFormat(DocumentBuilder builder) { _builder = builder; }

        public ParagraphAlignment Alignment { set { AlignmentValue = value; _builder.ApplyParagraphFormat(); } }
        public double FirstLineIndent { set { FirstLineIndentValue = value; _builder.ApplyParagraphFormat(); } }
        public double SpaceAfter { set { SpaceAfterValue = value; _builder.ApplyParagraphFormat(); } }
        public bool SpaceBeforeAuto { set { SpaceBeforeAutoValue = value; _builder.ApplyParagraphFormat(); } }

        /// <summary>光标移到别的段落: the format shown is that paragraph's own again.</summary>
        internal void Reset() { AlignmentValue = null; FirstLineIndentValue = SpaceAfterValue = null; SpaceBeforeAutoValue = null; }

        internal void ApplyTo(W.Paragraph p)
        {
            W.ParagraphProperties pPr = p.ParagraphProperties ?? p.PrependChild(new W.ParagraphProperties());
            if (AlignmentValue != null)
            {
                W.JustificationValues jc = AlignmentValue == ParagraphAlignment.Center ? W.JustificationValues.Center
                    : AlignmentValue == ParagraphAlignment.Right ? W.JustificationValues.Right
                    : AlignmentValue == ParagraphAlignment.Justify ? W.JustificationValues.Both : W.JustificationValues.Left;
                WordsEngine.SetChild(pPr, new W.Justification { Val = jc });
            }
            if (FirstLineIndentValue != null)
            {
                W.Indentation ind = pPr.Indentation ?? WordsEngine.SetChild(pPr, new W.Indentation());
                ind.FirstLine = WordsEngine.Twips(FirstLineIndentValue.Value).ToString();
                ind.Hanging = null;
            }
            if (SpaceAfterValue != null || SpaceBeforeAutoValue != null)
            {
                W.SpacingBetweenLines spacing = pPr.SpacingBetweenLines ?? WordsEngine.SetChild(pPr, new W.SpacingBetweenLines());
                if (SpaceAfterValue != null) { spacing.After = WordsEngine.Twips(SpaceAfterValue.Value).ToString(); spacing.AfterAutoSpacing = null; }
                if (SpaceBeforeAutoValue != null) spacing.BeforeAutoSpacing = SpaceBeforeAutoValue.Value;
            }
        }
    }

    /// <summary>底纹.</summary>
    public class Shading
    {
        private readonly Action _changed;
        internal Color? BackgroundPatternColorValue;
        internal Shading(Action changed) { _changed = changed; }
        public Color BackgroundPatternColor { set { BackgroundPatternColorValue = value; _changed(); } }
    }

    /// <summary>文档生成器: a cursor in a paragraph of the body, writing at that place.</summary>
    public class DocumentBuilder
    {
        private readonly Document _doc;
        private W.Paragraph _para;
        private OpenXmlElement _before;          // new runs go before this child of _para (null: at the end)
        private W.Table _table;
        private W.TableRow _row;
        private W.TableCell _cell;

        public DocumentBuilder(Document doc)
        {
            _doc = doc;
            Font = new Font();
            ParagraphFormat = new ParagraphFormat(this);
            RowFormat = new Tables.RowFormat(this);
            CellFormat = new Tables.CellFormat(this);
            _para = BodyParagraphs().FirstOrDefault();
            if (_para == null) { _para = new W.Paragraph(); _doc.Body.InsertBefore(_para, _doc.Body.GetFirstChild<W.SectionProperties>()); }
            _before = FirstContent(_para);
        }

        public Font Font { get; }
        public ParagraphFormat ParagraphFormat { get; }
        public Tables.RowFormat RowFormat { get; }
        public Tables.CellFormat CellFormat { get; }

        private IEnumerable<W.Paragraph> BodyParagraphs() =>
            _doc.Body.Descendants<W.Paragraph>().Where(p => !p.Ancestors<W.TextBoxContent>().Any());

        private static OpenXmlElement FirstContent(W.Paragraph p) => p.ChildElements.FirstOrDefault(e => !(e is W.ParagraphProperties));

        /// <summary>移到第 paragraphIndex 段 (body paragraphs, tables' included) 的 characterIndex 字处 (-1: 段尾).</summary>
        public void MoveToParagraph(int paragraphIndex, int characterIndex)
        {
            // Aspose.Words counts paragraphs within the current section, and a negative
            // characterIndex there counts back from the paragraph's end. Here, paragraphs are
            // counted over the whole body, and any negative characterIndex goes to the end of the
            // paragraph.
            List<W.Paragraph> paragraphs = BodyParagraphs().ToList();
            if (paragraphIndex < 0) paragraphIndex += paragraphs.Count;
            if (paragraphIndex < 0 || paragraphIndex >= paragraphs.Count) throw new ArgumentOutOfRangeException(nameof(paragraphIndex));
            _para = paragraphs[paragraphIndex];
            ParagraphFormat.Reset();
            _before = characterIndex < 0 ? null : characterIndex == 0 ? FirstContent(_para) : WordsEngine.SplitParagraphAt(_para, characterIndex);
        }

        public void Write(string text)
        {
            var run = new W.Run(new W.Text(text ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve });
            Font.ApplyTo(run);
            if (_before != null && _before.Parent == _para) _para.InsertBefore(run, _before); else _para.AppendChild(run);
            _doc.Changed();
        }

        public void Writeln() => InsertParagraph();

        /// <summary>分段: what is before the cursor becomes a paragraph of its own; the cursor stays at the start of the rest.</summary>
        public void InsertParagraph()
        {
            var first = new W.Paragraph();
            if (_para.ParagraphProperties != null)
            {
                var pPr = (W.ParagraphProperties)_para.ParagraphProperties.CloneNode(true);
                pPr.RemoveAllChildren<W.SectionProperties>();
                first.AppendChild(pPr);
            }
            foreach (OpenXmlElement e in _para.ChildElements.Where(e => !(e is W.ParagraphProperties)).TakeWhile(e => e != _before).ToList())
            {
                e.Remove();
                first.AppendChild(e);
            }
            _para.InsertBeforeSelf(first);
            _before = FirstContent(_para);
            _doc.Changed();
        }

        /// <summary>开始表格: it goes before the cursor's paragraph (split first when text is before the cursor).</summary>
        public Tables.Table StartTable()
        {
            if (_para.ChildElements.Where(e => !(e is W.ParagraphProperties)).TakeWhile(e => e != _before).Any())
                InsertParagraph();
            _table = new W.Table(new W.TableProperties(
                new W.TableWidth { Type = W.TableWidthUnitValues.Auto, Width = "0" },
                new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 })),
                new W.TableGrid());
            _para.InsertBeforeSelf(_table);
            _doc.Changed();
            return new Tables.Table(_table);
        }

        public void InsertCell()
        {
            if (_table == null) StartTable();
            if (_row == null)
            {
                _row = _table.AppendChild(new W.TableRow());
                RowFormat.ApplyTo(_row);
            }
            var p = new W.Paragraph();
            ParagraphFormat.ApplyTo(p);
            _cell = _row.AppendChild(new W.TableCell(new W.TableCellProperties(), p));
            CellFormat.ApplyTo(_cell);
            _paraOutside = _paraOutside ?? _para;
            _para = p;
            _before = null;
        }
        private W.Paragraph _paraOutside;

        public void EndRow()
        {
            if (_row != null) RowFormat.ApplyTo(_row);
            _row = null;
            _cell = null;
        }

        /// <summary>结束表格: equal column widths over the text width; the cursor goes to the paragraph after the table.</summary>
        public void EndTable()
        {
            if (_table == null) return;
            EndRow();
            WordsEngine.FinishTable(_doc, _table);
            _table = null;
            if (_paraOutside != null) { _para = _paraOutside; _paraOutside = null; }
            ParagraphFormat.Reset();
            _before = FirstContent(_para);
        }

        /// <summary>在光标处插入图片 (inline, at its own size, within the text width).</summary>
        public void InsertImage(string fileName)
        {
            W.Run run = WordsEngine.NewImageRun(_doc, File.ReadAllBytes(fileName));
            if (_before != null && _before.Parent == _para) _para.InsertBefore(run, _before); else _para.AppendChild(run);
            _doc.Changed();
        }

        internal void ApplyParagraphFormat() => ParagraphFormat.ApplyTo(_para);
        internal void ApplyRowFormat() { if (_row != null) RowFormat.ApplyTo(_row); }
        internal void ApplyCellFormat() { if (_cell != null) CellFormat.ApplyTo(_cell); }
    }
}

namespace Aspose.Words.Drawing
{
    public enum HorizontalAlignment { Default, Left, Center, Right }
}

namespace Aspose.Words.Tables
{
    public enum CellVerticalAlignment { Top, Center, Bottom }
    public enum TextWrapping { None, Around }

    public class Table
    {
        private readonly W.Table _table;
        internal Table(W.Table table) { _table = table; }
        private W.TableProperties Props => _table.GetFirstChild<W.TableProperties>();

        /// <summary>表格水平位置 (centre: w:jc, and the floating position when there is one).</summary>
        public Drawing.HorizontalAlignment RelativeHorizontalAlignment
        {
            set
            {
                W.TableRowAlignmentValues jc = value == Drawing.HorizontalAlignment.Center ? W.TableRowAlignmentValues.Center
                    : value == Drawing.HorizontalAlignment.Right ? W.TableRowAlignmentValues.Right : W.TableRowAlignmentValues.Left;
                // In Aspose.Words, RelativeHorizontalAlignment concerns a floating table's
                // position. This stub also sets w:jc, which Aspose.Words sets through
                // Table.Alignment.
                WordsEngine.SetChild(Props, new W.TableJustification { Val = jc });
                W.TablePositionProperties pos = Props.GetFirstChild<W.TablePositionProperties>();
                if (pos != null) pos.TablePositionXAlignment = value == Drawing.HorizontalAlignment.Center ? W.HorizontalAlignmentValues.Center
                    : value == Drawing.HorizontalAlignment.Right ? W.HorizontalAlignmentValues.Right : W.HorizontalAlignmentValues.Left;
            }
        }

        /// <summary>None: 表格不浮动 (no w:tblpPr).</summary>
        public TextWrapping TextWrapping
        {
            set
            {
                if (value == TextWrapping.None) Props.RemoveAllChildren<W.TablePositionProperties>();
                else if (Props.GetFirstChild<W.TablePositionProperties>() == null) Props.AddChild(new W.TablePositionProperties { LeftFromText = 180, RightFromText = 180 });
            }
        }

        /// <summary>false: 固定列宽 (w:tblLayout fixed).</summary>
        public bool AllowAutoFit
        {
            set => WordsEngine.SetChild(Props, new W.TableLayout { Type = value ? W.TableLayoutValues.Autofit : W.TableLayoutValues.Fixed });
        }
    }

    public class RowFormat
    {
        private readonly DocumentBuilder _builder;
        internal double? HeightValue;
        internal HeightRule? HeightRuleValue;
        internal bool? HeadingFormatValue;
        internal RowFormat(DocumentBuilder builder) { _builder = builder; }

        public double Height { set { HeightValue = value; _builder.ApplyRowFormat(); } }
        public HeightRule HeightRule { set { HeightRuleValue = value; _builder.ApplyRowFormat(); } }
        public bool HeadingFormat { set { HeadingFormatValue = value; _builder.ApplyRowFormat(); } }

        internal void ApplyTo(W.TableRow row)
        {
            W.TableRowProperties trPr = row.TableRowProperties ?? row.PrependChild(new W.TableRowProperties());
            if (HeightValue != null || HeightRuleValue != null)
            {
                trPr.RemoveAllChildren<W.TableRowHeight>();
                if (HeightRuleValue != HeightRule.Auto)
                    trPr.AppendChild(new W.TableRowHeight
                    {
                        Val = (uint)WordsEngine.Twips(HeightValue ?? 0),
                        HeightType = HeightRuleValue == HeightRule.Exactly ? W.HeightRuleValues.Exact : W.HeightRuleValues.AtLeast
                    });
            }
            if (HeadingFormatValue != null)
            {
                trPr.RemoveAllChildren<W.TableHeader>();
                if (HeadingFormatValue.Value) trPr.AppendChild(new W.TableHeader());
            }
        }
    }

    public class CellFormat
    {
        private readonly DocumentBuilder _builder;
        internal CellVerticalAlignment? VerticalAlignmentValue;
        internal bool? WrapTextValue;
        internal CellFormat(DocumentBuilder builder)
        {
            _builder = builder;
            Shading = new Shading(() => _builder.ApplyCellFormat());
        }

        public Shading Shading { get; }
        public CellVerticalAlignment VerticalAlignment { set { VerticalAlignmentValue = value; _builder.ApplyCellFormat(); } }
        public bool WrapText { set { WrapTextValue = value; _builder.ApplyCellFormat(); } }

        internal void ApplyTo(W.TableCell cell)
        {
            W.TableCellProperties tcPr = cell.TableCellProperties ?? cell.PrependChild(new W.TableCellProperties());
            // Color.Empty, which Aspose.Words takes as no colour, has R, G and B of zero. Here it
            // is written as a black fill of 000000.
            if (Shading.BackgroundPatternColorValue is Color c)
                WordsEngine.SetChild(tcPr, new W.Shading { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = $"{c.R:X2}{c.G:X2}{c.B:X2}" });
            if (WrapTextValue != null)
            {
                tcPr.RemoveAllChildren<W.NoWrap>();
                if (!WrapTextValue.Value) tcPr.AddChild(new W.NoWrap());
            }
            if (VerticalAlignmentValue != null)
                WordsEngine.SetChild(tcPr, new W.TableCellVerticalAlignment
                {
                    Val = VerticalAlignmentValue == CellVerticalAlignment.Center ? W.TableVerticalAlignmentValues.Center
                        : VerticalAlignmentValue == CellVerticalAlignment.Bottom ? W.TableVerticalAlignmentValues.Bottom : W.TableVerticalAlignmentValues.Top
                });
        }
    }
}
