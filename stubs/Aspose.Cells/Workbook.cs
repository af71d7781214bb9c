// 替身 (stand-in) for Aspose.Cells (not served): only the members DocumentTools calls.
// Workbooks (.xls, .xlsx) are read, edited and written with NPOI 2.7.2; .et and other inputs are first turned
// into .xlsx by LibreOffice headless. PDF output and sheet images go through LibreOffice (xlsx/xls -> pdf)
// and pdftoppm (DocumentTools.Stubs.OfficeProcess).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using DocumentTools.Stubs;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum SaveFormat
    {
        Pdf
    }

    public class PdfSaveOptions
    {
        /// <summary>每个工作表缩放到一页。</summary>
        public bool OnePagePerSheet { get; set; }
        /// <summary>保存前计算公式。</summary>
        public bool CalculateFormula { get; set; }
    }

    /// <summary>保存为 Excel 文档: 格式由目标文件的扩展名决定 (.xls 或 .xlsx)。</summary>
    public class XlsSaveOptions
    {
    }

    public class ReplaceOptions
    {
        public bool CaseSensitive { get; set; }
        /// <summary>查找内容按正则表达式处理。</summary>
        public bool RegexKey { get; set; }
    }

    public class Workbook : IDisposable
    {
        internal IWorkbook Book;
        internal readonly string Extension;

        public Workbook(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            string path = fileName;
            // NPOI 只读 .xls/.xlsx, 其他 (.et 等) 先由 LibreOffice 转为 .xlsx
            if (ext != ".xls" && ext != ".xlsx")
            {
                path = OfficeProcess.Convert(fileName, "xlsx");
            }
            using (var ms = new MemoryStream(File.ReadAllBytes(path)))
            {
                Book = WorkbookFactory.Create(ms);
            }
            if (path != fileName) Directory.Delete(Path.GetDirectoryName(path), true);
            Extension = Book is HSSFWorkbook ? ".xls" : ".xlsx";
            Worksheets = new WorksheetCollection(this);
            BuiltInDocumentProperties = new Properties.BuiltInDocumentPropertyCollection(Book);
        }

        public WorksheetCollection Worksheets { get; }

        public Properties.BuiltInDocumentPropertyCollection BuiltInDocumentProperties { get; }

        /// <summary>在所有工作表的文本单元格中替换, 返回改动的单元格数。</summary>
        public int Replace(string placeHolder, string newValue, ReplaceOptions options)
        {
            var regex = new Regex(options.RegexKey ? placeHolder : Regex.Escape(placeHolder),
                options.CaseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase);
            // 非正则时替换文本按原样写入 ($ 不作引用)
            string replacement = options.RegexKey ? newValue : newValue.Replace("$", "$$");
            int count = 0;
            foreach (Worksheet sheet in Worksheets)
            {
                foreach (IRow row in sheet.Sheet)
                {
                    foreach (ICell cell in row)
                    {
                        if (cell.CellType != CellType.String) continue;
                        string text = cell.StringCellValue;
                        string result = regex.Replace(text, replacement);
                        if (result != text)
                        {
                            // 先清除原值: NPOI 对内联字符串 (t="inlineStr") 只改 <v>, 保存时原 <is> 文本仍在
                            cell.SetBlank();
                            cell.SetCellValue(result);
                            count++;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>计算所有公式 (NPOI 不支持的函数保留原有结果)。</summary>
        public void CalculateFormula()
        {
            IFormulaEvaluator evaluator = Book.GetCreationHelper().CreateFormulaEvaluator();
            foreach (Worksheet sheet in Worksheets)
            {
                foreach (IRow row in sheet.Sheet)
                {
                    foreach (ICell cell in row)
                    {
                        if (cell.CellType != CellType.Formula) continue;
                        try { evaluator.EvaluateFormulaCell(cell); }
                        catch (Exception) { }
                    }
                }
            }
            foreach (Worksheet sheet in Worksheets) sheet.Sheet.ForceFormulaRecalculation = true;
        }

        public void Save(string fileName, SaveFormat format)
        {
            // The format argument is not read, and the output is always PDF, the only member
            // SaveFormat has here; Aspose.Cells writes whichever SaveFormat it is given.
            SavePdf(fileName);
        }

        public void Save(string fileName, PdfSaveOptions options)
        {
            if (options.CalculateFormula) CalculateFormula();
            if (options.OnePagePerSheet)
            {
                foreach (Worksheet sheet in Worksheets)
                {
                    // 没有页面设置的 .xlsx 工作表: NPOI 新建的页面设置默认 Letter 纸, 改用 A4
                    bool noSetup = sheet.Sheet is XSSFSheet x && !x.GetCTWorksheet().IsSetPageSetup();
                    // These page-setup changes, including the switch to A4, stay on the workbook
                    // after the save, so a later Save or a SheetRender.ToImage also fits each
                    // sheet to one page; Aspose.Cells applies OnePagePerSheet to the PDF output
                    // only and leaves the sheets' PageSetup as it was.
                    sheet.Sheet.FitToPage = true;
                    if (noSetup) sheet.Sheet.PrintSetup.PaperSize = 9; // A4
                    sheet.Sheet.PrintSetup.FitWidth = 1;
                    sheet.Sheet.PrintSetup.FitHeight = 1;
                }
            }
            SavePdf(fileName);
        }

        /// <summary>按目标扩展名保存为 .xls 或 .xlsx (与工作簿格式不同时由 LibreOffice 转换)。</summary>
        public void Save(string fileName, XlsSaveOptions options)
        {
            // The target's extension picks the format here, so a .xlsx name gives an .xlsx file;
            // Aspose.Cells' XlsSaveOptions writes the Excel 97-2003 format whatever the extension.
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            if (ext == Extension)
            {
                WriteTo(fileName);
                return;
            }
            string temp = WriteTemp();
            try
            {
                string converted = OfficeProcess.Convert(temp, ext.TrimStart('.'));
                File.Copy(converted, fileName, true);
                Directory.Delete(Path.GetDirectoryName(converted), true);
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(temp), true);
            }
        }

        internal void WriteTo(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Book.Write(fs, true);
            }
        }

        /// <summary>把当前内容写入临时文件 (本身格式)。</summary>
        internal string WriteTemp()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dt_cells_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string temp = Path.Combine(dir, "book" + Extension);
            WriteTo(temp);
            return temp;
        }

        /// <summary>由 LibreOffice 把当前内容 (只含可见工作表) 转成 PDF, 返回 PDF 路径。</summary>
        internal string ToPdf()
        {
            string temp = WriteTemp();
            try
            {
                return OfficeProcess.Convert(temp, "pdf");
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(temp), true);
            }
        }

        private void SavePdf(string fileName)
        {
            string pdf = ToPdf();
            File.Copy(pdf, fileName, true);
            Directory.Delete(Path.GetDirectoryName(pdf), true);
        }

        public void Dispose()
        {
            Book?.Close();
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            for (int i = 0; i < workbook.Book.NumberOfSheets; i++)
            {
                sheets.Add(new Worksheet(workbook, workbook.Book.GetSheetAt(i)));
            }
        }

        public int Count => sheets.Count;

        public Worksheet this[int index] => sheets[index];

        public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly Workbook Workbook;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
            Cells = new Cells(sheet);
        }

        public string Name => Sheet.SheetName;

        public Cells Cells { get; }

        internal int Index => Workbook.Book.GetSheetIndex(Sheet);

        /// <summary>显示或隐藏工作表; 显示的工作表同时成为活动工作表 (Excel 不允许隐藏活动工作表)。</summary>
        public bool IsVisible
        {
            get => !Workbook.Book.IsSheetHidden(Index) && !Workbook.Book.IsSheetVeryHidden(Index);
            set
            {
                // Showing a sheet here also makes it the active sheet, the first visible tab and a
                // selected sheet, and hiding it clears its selection; Aspose.Cells' IsVisible
                // changes only the sheet's visibility.
                if (value)
                {
                    Workbook.Book.SetSheetHidden(Index, SheetState.Visible);
                    Workbook.Book.SetActiveSheet(Index);
                    Workbook.Book.FirstVisibleTab = Index;
                    Sheet.IsSelected = true;
                }
                else
                {
                    Sheet.IsSelected = false;
                    Workbook.Book.SetSheetHidden(Index, SheetState.Hidden);
                }
            }
        }
    }

    public class Cells
    {
        internal readonly ISheet Sheet;

        internal Cells(ISheet sheet)
        {
            Sheet = sheet;
        }

        /// <summary>有内容的最后一行 (从 0 起), 没有内容时为 -1。</summary>
        public int MaxDataRow
        {
            get
            {
                for (int r = Sheet.LastRowNum; r >= 0; r--)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell cell in row)
                    {
                        if (cell.CellType != CellType.Blank) return r;
                    }
                }
                return -1;
            }
        }

        /// <summary>有内容的最后一列 (从 0 起), 没有内容时为 -1。</summary>
        public int MaxDataColumn
        {
            get
            {
                int max = -1;
                foreach (IRow row in Sheet)
                {
                    foreach (ICell cell in row)
                    {
                        if (cell.CellType != CellType.Blank && cell.ColumnIndex > max) max = cell.ColumnIndex;
                    }
                }
                return max;
            }
        }

        /// <summary>取已存在的单元格; 从未建立的单元格返回 null。</summary>
        public Cell GetCell(int row, int column)
        {
            ICell cell = Sheet.GetRow(row)?.GetCell(column);
            return cell == null ? null : new Cell(cell);
        }

        /// <summary>删除从 rowIndex 起的 totalRows 行, 下面的行上移。</summary>
        public void DeleteRows(int rowIndex, int totalRows)
        {
            if (rowIndex < 0) throw new ArgumentOutOfRangeException(nameof(rowIndex), "行号从 1 开始");
            if (totalRows <= 0) return;
            int end = rowIndex + totalRows - 1;
            for (int i = Sheet.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress region = Sheet.GetMergedRegion(i);
                if (region.FirstRow >= rowIndex && region.LastRow <= end) Sheet.RemoveMergedRegion(i);
            }
            for (int r = rowIndex; r <= end && r <= Sheet.LastRowNum; r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row != null) Sheet.RemoveRow(row);
            }
            if (end < Sheet.LastRowNum)
            {
                Sheet.ShiftRows(end + 1, Sheet.LastRowNum, -totalRows);
            }
        }

        /// <summary>清空区域内的单元格 (内容和格式), 行不移动。</summary>
        public void ClearRange(int startRow, int startColumn, int endRow, int endColumn)
        {
            if (startRow < 0) throw new ArgumentOutOfRangeException(nameof(startRow), "行号从 1 开始");
            for (int r = startRow; r <= endRow && r <= Sheet.LastRowNum; r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row == null) continue;
                for (int c = startColumn; c <= endColumn; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell != null) row.RemoveCell(cell);
                }
            }
        }
    }

    public class Cell
    {
        private readonly ICell cell;

        internal Cell(ICell cell)
        {
            this.cell = cell;
        }

        /// <summary>单元格按其格式显示的文本 (公式取计算结果)。</summary>
        public string StringValue
        {
            get
            {
                var formatter = new DataFormatter();
                if (cell.CellType != CellType.Formula) return formatter.FormatCellValue(cell);
                try
                {
                    return formatter.FormatCellValue(cell, cell.Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator());
                }
                catch (Exception)
                {
                    // NPOI 不能计算时用文件里保存的结果
                    switch (cell.CachedFormulaResultType)
                    {
                        // When NPOI cannot evaluate the formula, a cached number comes back
                        // through double.ToString in the current culture, not in the cell's number
                        // format as Aspose.Cells' StringValue shows it.
                        case CellType.Numeric: return cell.NumericCellValue.ToString();
                        case CellType.Boolean: return cell.BooleanCellValue ? "TRUE" : "FALSE";
                        case CellType.String: return cell.StringCellValue;
                        default: return string.Empty;
                    }
                }
            }
        }
    }
}

namespace Aspose.Cells.Properties
{
    using NPOI.SS.UserModel;
    using NPOI.HSSF.UserModel;
    using NPOI.XSSF.UserModel;

    /// <summary>文档属性 (.xls: SummaryInformation; .xlsx: docProps/core.xml 与 app.xml)。缺少的文本为空串。</summary>
    public class BuiltInDocumentPropertyCollection
    {
        private readonly IWorkbook book;

        internal BuiltInDocumentPropertyCollection(IWorkbook book)
        {
            this.book = book;
        }

        private HSSFWorkbook Hssf => book as HSSFWorkbook;
        private XSSFWorkbook Xssf => book as XSSFWorkbook;

        public string Author => (Hssf != null ? Hssf.SummaryInformation?.Author : Xssf.GetProperties().CoreProperties.Creator) ?? string.Empty;

        public string Company => (Hssf != null ? Hssf.DocumentSummaryInformation?.Company : Xssf.GetProperties().ExtendedProperties.GetUnderlyingProperties().Company) ?? string.Empty;

        public string LastSavedBy => (Hssf != null ? Hssf.SummaryInformation?.LastAuthor : Xssf.GetProperties().CoreProperties.LastModifiedByUser) ?? string.Empty;

        /// <summary>保存该文档的程序版本, 如 "16.0300" (.xlsx: app.xml 的 AppVersion; .xls: 文档摘要信息的版本号)。没有时为空串。</summary>
        public string DocumentVersion => (Hssf != null ? HssfVersion(Hssf.DocumentSummaryInformation?.ApplicationVersion ?? 0) : Xssf.GetProperties().ExtendedProperties.GetUnderlyingProperties().AppVersion) ?? string.Empty;

        private static string HssfVersion(int version) => version == 0 ? null : $"{version >> 16}.{version & 0xFFFF:D4}";

        public DateTime CreatedTime => (Hssf != null ? HssfTime(Hssf.SummaryInformation?.CreateDateTime) : Xssf.GetProperties().CoreProperties.Created) ?? DateTime.MinValue;

        public DateTime LastSavedTime => (Hssf != null ? HssfTime(Hssf.SummaryInformation?.LastSaveDateTime) : Xssf.GetProperties().CoreProperties.Modified) ?? DateTime.MinValue;

        // .xls 用 FILETIME 记时间, 0 (1601-01-01) 表示没有
        private static DateTime? HssfTime(DateTime? time) => time > new DateTime(1601, 1, 2) ? time : null;
    }
}
