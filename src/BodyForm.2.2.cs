/*
 * Fills the form's drop-down boxes with their choices and defaults, then hooks list-reordering
 * buttons to list views by matching control names. InitComboxValue builds most choice lists as
 * two-column DataTables, showing the first column and returning the second through SelectedValue,
 * while a few boxes get plain lists, enum names or raw Items. Both InitComboxValue and
 * InitMoveItemButtonHandler find controls through GetFormMembers, which reads the form's fields by
 * reflection instead of walking the control tree. InitComboxValue reads MainTabPage's pages and
 * City_Json, so both must be filled before it runs, and it ends by forcing every combo box to a
 * fixed, non-editable list.
 */
using Aspose.Pdf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using HorizontalAlignment = Aspose.Pdf.HorizontalAlignment;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        #region ComboxValueInit

        /// <summary>
        /// Each SelectedIndex below picks a default by its position in the list just bound, so
        /// reordering or inserting rows in a table changes which default is chosen.
        /// </summary>
        private void InitComboxValue()
        {
            #region 图片转换预设值设置
            DataTable ImageTypeTable = new DataTable();

            // Columns added without a type are string columns, so every value put in them is
            // stored as text: 150 becomes "150", true becomes "True" and an enum member becomes
            // its name; SelectedValue therefore hands back strings that must be parsed.
            ImageTypeTable.Columns.Add("ImageTypeDisplayName");
            ImageTypeTable.Columns.Add("ImageTypeValueName");
            ImageTypeTable.Rows.Add("JPG", ".jpg");
            ImageTypeTable.Rows.Add("PNG", ".png");
            ImageTypeTable.Rows.Add("BMP", ".bmp");
            ImageTypeTable.Rows.Add("TIFF", ".tif");

            // The user sees "JPG" while SelectedValue returns the extension string, such as
            // ".jpg", including the leading dot.
            ConvertImageList.DataSource = ImageTypeTable;
            ConvertImageList.DisplayMember = "ImageTypeDisplayName";
            ConvertImageList.ValueMember = "ImageTypeValueName";
            ConvertImageList.DropDownStyle = ComboBoxStyle.DropDownList;
            #endregion

            #region 分辨率设置

            DataTable DpiSettingTable = new DataTable();
            DpiSettingTable.Columns.Add("DpiDisplayName");
            DpiSettingTable.Columns.Add("DpiValue");
            // Stored as text, so the first row's SelectedValue is the string "150", not the int
            // 150.
            DpiSettingTable.Rows.Add("150DPI", 150);
            DpiSettingTable.Rows.Add("200DPI", 200);
            DpiSettingTable.Rows.Add("250DPI", 250);
            DpiSettingTable.Rows.Add("300DPI", 300);
            DpiSettingTable.Rows.Add("350DPI", 350);
            DpiSettingTable.Rows.Add("400DPI", 400);
            DpiSettingTable.Rows.Add("450DPI", 450);
            DpiSettingTable.Rows.Add("500DPI", 500);
            DpiSettingTable.Rows.Add("550DPI", 550);
            DpiSettingTable.Rows.Add("600DPI", 600);

            DpiItemList.DataSource = DpiSettingTable;
            DpiItemList.DisplayMember = "DpiDisplayName";
            DpiItemList.ValueMember = "DpiValue";
            DpiItemList.DropDownStyle = ComboBoxStyle.DropDownList;
            #endregion

            #region 合并文件页面设定
            DataTable MergeFilePageTable = new DataTable();
            MergeFilePageTable.Columns.Add("PdfFormatDisplayValue");
            MergeFilePageTable.Columns.Add("PdfFormatValue");
            // The value column holds short code strings; whatever reads
            // MeregeFilePage.SelectedValue receives exactly these codes, so renaming one changes
            // what it gets.
            MergeFilePageTable.Rows.Add("A4横排", "A4_Hen");
            MergeFilePageTable.Rows.Add("A4竖排", "A4_Shu");
            MergeFilePageTable.Rows.Add("A3横排", "A3_Hen");
            MergeFilePageTable.Rows.Add("A3竖排", "A3_Shu");

            MeregeFilePage.DataSource = MergeFilePageTable;
            MeregeFilePage.DisplayMember = "PdfFormatDisplayValue";
            MeregeFilePage.ValueMember = "PdfFormatValue";
            #endregion

            #region ICO大小选项设置
            DataTable IcoSizeTable = new DataTable();
            IcoSizeTable.Columns.Add("IcoSizeDisplay");
            IcoSizeTable.Columns.Add("IcoSizeValue");
            // The sizes land as the strings "16" through "256".
            IcoSizeTable.Rows.Add("16X16", 16);
            IcoSizeTable.Rows.Add("32X32", 32);
            IcoSizeTable.Rows.Add("64X64", 64);
            IcoSizeTable.Rows.Add("128X128", 128);
            IcoSizeTable.Rows.Add("256X256", 256);

            IcoSizeDrop.DataSource = IcoSizeTable;
            IcoSizeDrop.DisplayMember = "IcoSizeDisplay";
            IcoSizeDrop.ValueMember = "IcoSizeValue";
            #endregion

            #region 设置PDF水印对齐方式
            DataTable PdfWaterMarkDisplayTable = new DataTable();
            PdfWaterMarkDisplayTable.Columns.Add("DisplayValue");
            PdfWaterMarkDisplayTable.Columns.Add("RealValue");
            // Each alignment is stored as its enum name, which Enum.Parse on HorizontalAlignment
            // turns back into the member.
            PdfWaterMarkDisplayTable.Rows.Add("不对齐", HorizontalAlignment.None);
            PdfWaterMarkDisplayTable.Rows.Add("左对齐", HorizontalAlignment.Left);
            PdfWaterMarkDisplayTable.Rows.Add("居中对齐", HorizontalAlignment.Center);
            PdfWaterMarkDisplayTable.Rows.Add("右对齐", HorizontalAlignment.Right);
            PdfWaterMarkDisplayTable.Rows.Add("未知对齐方式1", HorizontalAlignment.Justify);
            PdfWaterMarkDisplayTable.Rows.Add("未知对齐方式2", HorizontalAlignment.FullJustify);

            PdfWaterMarkHorSetting.DataSource = PdfWaterMarkDisplayTable;
            PdfWaterMarkHorSetting.DisplayMember = "DisplayValue";
            PdfWaterMarkHorSetting.ValueMember = "RealValue";
            // Index 2 is the third row, HorizontalAlignment.Center.
            PdfWaterMarkHorSetting.SelectedIndex = 2;

            DataTable PdfWaterMarkDisplayVerTable = new DataTable();
            PdfWaterMarkDisplayVerTable.Columns.Add("DisplayValue");
            PdfWaterMarkDisplayVerTable.Columns.Add("RealValue");
            PdfWaterMarkDisplayVerTable.Rows.Add("不对齐", VerticalAlignment.None);
            PdfWaterMarkDisplayVerTable.Rows.Add("顶部对齐", VerticalAlignment.Top);
            PdfWaterMarkDisplayVerTable.Rows.Add("居中对齐", VerticalAlignment.Center);
            PdfWaterMarkDisplayVerTable.Rows.Add("底部对齐", VerticalAlignment.Bottom);

            PDFWaterMarkVerSetting.DataSource = PdfWaterMarkDisplayVerTable;
            PDFWaterMarkVerSetting.DisplayMember = "DisplayValue";
            PDFWaterMarkVerSetting.ValueMember = "RealValue";
            // Index 2 likewise selects VerticalAlignment.Center.
            PDFWaterMarkVerSetting.SelectedIndex = 2;
            #endregion

            // Eleven opacity steps from 0 to 1; FormatString "F1" shows one decimal place, and
            // index 5 selects 0.5.
            PdfWaterMarkOpcityNumber.DataSource = new List<float>() { 0,0.1f,0.2f,0.3f,0.4f,0.5f,0.6f,0.7f,0.8f,0.9f,1};
            PdfWaterMarkOpcityNumber.FormatString = "F1";
            PdfWaterMarkOpcityNumber.SelectedIndex = 5;

            // Only the enum's names are bound, so SelectedValue is a name string, not a
            // PdfCompliance value.
            PDFComplianceBox.DataSource = Enum.GetNames(typeof(Aspose.Words.Saving.PdfCompliance));

            DataTable NoteDisplayTable = new DataTable();
            NoteDisplayTable.Columns.Add("DisplayValue");
            NoteDisplayTable.Columns.Add("RealValue");
            // Stored as NotesPositions member names, parsed back the same way as the alignments.
            NoteDisplayTable.Rows.Add("不导出", Aspose.Slides.Export.NotesPositions.None);
            NoteDisplayTable.Rows.Add("自动调整", Aspose.Slides.Export.NotesPositions.BottomFull);
            NoteDisplayTable.Rows.Add("强制单页", Aspose.Slides.Export.NotesPositions.BottomTruncated);
            ExportNotePageCombox.DataSource = NoteDisplayTable;
            ExportNotePageCombox.DisplayMember = "DisplayValue";
            ExportNotePageCombox.ValueMember = "RealValue";


            // Names of Aspose.Pdf.PdfFormat, bound as plain strings.
            ConvertPdfComplianceVersion.DataSource = Enum.GetNames(typeof(PdfFormat));

            DataTable Image2PDFDataTable = new DataTable();
            Image2PDFDataTable.Columns.Add("DisplayValue");
            Image2PDFDataTable.Columns.Add("RealValue");
            Image2PDFDataTable.Rows.Add("自动", false);
            Image2PDFDataTable.Rows.Add("横排", true);
            Image2PDFDataTable.Rows.Add("竖排", false);
            Image2PDFCombox.DataSource = Image2PDFDataTable;
            Image2PDFCombox.DisplayMember = "DisplayValue";
            Image2PDFCombox.ValueMember = "RealValue";

            // Range(0, 101) yields 0 through 100, which is 101 items; each value equals its
            // position, so index 80 selects 80.
            CompressPDF_ImageQuailty.DataSource = Enumerable.Range(0, 101).ToList();
            CompressPDF_ImageQuailty.SelectedIndex = 80;

            DataTable ImageCompressVersionTable = new DataTable();
            ImageCompressVersionTable.Columns.Add("DisplayValue");
            ImageCompressVersionTable.Columns.Add("RealValue");
            // Stored as ImageCompressionVersion member names.
            ImageCompressVersionTable.Rows.Add("标准", Aspose.Pdf.Optimization.ImageCompressionVersion.Standard);
            ImageCompressVersionTable.Rows.Add("快速", Aspose.Pdf.Optimization.ImageCompressionVersion.Fast);
            ImageCompressVersionTable.Rows.Add("混合", Aspose.Pdf.Optimization.ImageCompressionVersion.Mixed);
            CompressPDF_ImageCompressVersion.DataSource = ImageCompressVersionTable;
            CompressPDF_ImageCompressVersion.DisplayMember = "DisplayValue";
            CompressPDF_ImageCompressVersion.ValueMember = "RealValue";

            // Range(0, 600) covers 0 to 599, and keeping multiples of 50 leaves 0, 50, …, 550 (12
            // items); index 4 selects 200.
            CompressPDF_ImageResoution.DataSource = Enumerable.Range(0, 600).Where(x => x % 50 == 0).ToList();
            CompressPDF_ImageResoution.SelectedIndex = 4;

            CompressJpegMode_Combox.DataSource = Enum.GetNames(typeof(Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode));

            CompressJpegColorMode_Combox.DataSource = Enum.GetNames(typeof(Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode));
            // Index 4 is the fifth name in Enum.GetNames order, which follows the enum's
            // underlying values, so the default depends on how the library orders its members.
            CompressJpegColorMode_Combox.SelectedIndex = 4;
            // Range(1, 100) gives 1 to 100, so each value is one more than its index and index 79
            // selects 80.
            CompressJpegQuailty_Combox.DataSource = Enumerable.Range(1, 100).ToList();
            CompressJpegQuailty_Combox.SelectedIndex = 79;
            // Levels 0 to 9, where value equals index, so index 3 selects 3.
            CompressPngLevel_Combox.DataSource = Enumerable.Range(0, 10).ToList();
            CompressPngLevel_Combox.SelectedIndex = 3;
            CompressPngColorMode_Combox.DataSource = Enum.GetNames(typeof(Aspose.Imaging.FileFormats.Png.PngColorType));
            // Index 1 is the second PngColorType name in GetNames order.
            CompressPngColorMode_Combox.SelectedIndex = 1;
            CompressBmpMode_Combox.DataSource = Enum.GetNames(typeof(Aspose.Imaging.FileFormats.Bmp.BitmapCompression));
            // Index 3 selects 24 bits per pixel.
            CompressBmpPixeBits_Combox.DataSource = new List<int>() { 4, 8, 16, 24, 32 };
            CompressBmpPixeBits_Combox.SelectedIndex = 3;


            DataTable OutputImageFormatTable = new DataTable();
            OutputImageFormatTable.Columns.Add("DisplayValue");
            OutputImageFormatTable.Columns.Add("RealValue");
            OutputImageFormatTable.Rows.Add("JPG", ".jpg");
            OutputImageFormatTable.Rows.Add("JPEG", ".jpeg");
            OutputImageFormatTable.Rows.Add("PNG", ".png");
            OutputImageFormatTable.Rows.Add("BMP", ".bmp");
            // Lists ".jpg" and ".jpeg" as separate choices, so the chosen extension is passed
            // through exactly as written.
            CompressImage_OutPutImageFormat.DataSource = OutputImageFormatTable;
            CompressImage_OutPutImageFormat.DisplayMember = "DisplayValue";
            CompressImage_OutPutImageFormat.ValueMember = "RealValue";


            var TempModeList = new DataTable();
            TempModeList.Columns.Add("DisplayValue");
            TempModeList.Columns.Add("RealValue");
            // Values are RecognitionMode member names stored as text.
            TempModeList.Rows.Add("文本框模式（文档美观，不易编辑）", DocSaveOptions.RecognitionMode.Textbox);
            TempModeList.Rows.Add("全识别模式（文档不美观，较好编辑", DocSaveOptions.RecognitionMode.Flow);
            PDF2WORD_Mode.DataSource = TempModeList;
            PDF2WORD_Mode.DisplayMember = "DisplayValue";
            PDF2WORD_Mode.ValueMember = "RealValue";

            Word2PDFOptimizCombox.DataSource = Enum.GetNames(typeof(Aspose.Words.Settings.MsWordVersion));
            // Index 4 is the fifth MsWordVersion name in GetNames order.
            Word2PDFOptimizCombox.SelectedIndex = 4;

            DataTable PaperformatTable = new DataTable();
            PaperformatTable.Columns.Add("DisplayValue");
            PaperformatTable.Columns.Add("RealValue");
            PaperformatTable.Rows.Add("A0", PuppeteerSharp.Media.PaperFormat.A0);
            PaperformatTable.Rows.Add("A1", PuppeteerSharp.Media.PaperFormat.A1);
            PaperformatTable.Rows.Add("A2", PuppeteerSharp.Media.PaperFormat.A2);
            PaperformatTable.Rows.Add("A3", PuppeteerSharp.Media.PaperFormat.A3);
            PaperformatTable.Rows.Add("A4", PuppeteerSharp.Media.PaperFormat.A4);
            PaperformatTable.Rows.Add("A5", PuppeteerSharp.Media.PaperFormat.A5);
            PaperformatTable.Rows.Add("A6", PuppeteerSharp.Media.PaperFormat.A6);
            PaperformatTable.Rows.Add("Ledger", PuppeteerSharp.Media.PaperFormat.Ledger);
            PaperformatTable.Rows.Add("Legal", PuppeteerSharp.Media.PaperFormat.Legal);
            PaperformatTable.Rows.Add("Letter", PuppeteerSharp.Media.PaperFormat.Letter);
            PaperformatTable.Rows.Add("Tabloid", PuppeteerSharp.Media.PaperFormat.Tabloid);
            html2pdf_combox_pagesize.DataSource = PaperformatTable;
            html2pdf_combox_pagesize.DataSource = PaperformatTable;
            html2pdf_combox_pagesize.DisplayMember = "DisplayValue";
            html2pdf_combox_pagesize.ValueMember = "RealValue";
            // Index 4 is the fifth row, A4.
            html2pdf_combox_pagesize.SelectedIndex = 4;

            DataTable PageDirectTable = new DataTable();
            PageDirectTable.Columns.Add("DisplayValue");
            PageDirectTable.Columns.Add("RealValue");
            // The value is true only for the landscape row, stored as "True" or "False" text.
            PageDirectTable.Rows.Add("竖向", false);
            PageDirectTable.Rows.Add("横向", true);
            html2pdf_combox_pagedirect.DataSource = PageDirectTable;
            html2pdf_combox_pagedirect.DisplayMember = "DisplayValue";
            html2pdf_combox_pagedirect.ValueMember = "RealValue";


            // Each item is the page's position from IndexOf, so the box lists 0 to TabPages.Count
            // - 1 in tab order, and a chosen item equals that page's index.
            foreach (TabPage tp in MainTabPage.TabPages)
            {
                menu_start_page_index_combox.Items.Add(MainTabPage.TabPages.IndexOf(tp));
            }


            // These menu boxes are filled through Items, not DataSource, so they have no
            // ValueMember and SelectedItem is the shown string itself, or a boxed int for the
            // height box.
            List<string> OnOffList = new List<string>() { "开启", "关闭" };
            ArrayList TempHeightArray = new ArrayList();
            // Range(1, 256) adds the heights 1 to 256, so the item at index i is i + 1.
            Enumerable.Range(1, 256).ToList().ForEach(x => TempHeightArray.Add(x));

            menu_tabpage_heigh_light_combox.Items.AddRange(OnOffList.ToArray());
            menu_tabpage_icon_combox.Items.AddRange(OnOffList.ToArray());
            menu_listview_gridline_combox.Items.AddRange(OnOffList.ToArray());
            menu_finshined_messbox_combox.Items.AddRange(OnOffList.ToArray());
            menu_listview_line_heigh_combox.Items.AddRange(TempHeightArray.ToArray());

            DataTable BarCodeTypeItemSource = new DataTable();
            BarCodeTypeItemSource.Columns.Add("DisplayValue");
            BarCodeTypeItemSource.Columns.Add("RealValue");
            // Barcode types are stored as EncodeTypes text.
            BarCodeTypeItemSource.Rows.Add("QR二维码", Aspose.BarCode.Generation.EncodeTypes.QR);
            BarCodeTypeItemSource.Rows.Add("DataMatrix二维码", Aspose.BarCode.Generation.EncodeTypes.DataMatrix);
            BarCodeTypeItemSource.Rows.Add("PDF417条码", Aspose.BarCode.Generation.EncodeTypes.Pdf417);
            BarCodeTypeItemSource.Rows.Add("Atzec二维码", Aspose.BarCode.Generation.EncodeTypes.Aztec);
            BarCodeTypeItemSource.Rows.Add("汉信二维码", Aspose.BarCode.Generation.EncodeTypes.HanXin);

            barcodeTypeCombox.DataSource = BarCodeTypeItemSource;
            barcodeTypeCombox.DisplayMember = "DisplayValue";
            barcodeTypeCombox.ValueMember = "RealValue";


            DataTable BarCodeAutoSizeItemSource = new DataTable();
            BarCodeAutoSizeItemSource.Columns.Add("DisplayValue");
            BarCodeAutoSizeItemSource.Columns.Add("RealValue");
            BarCodeAutoSizeItemSource.Rows.Add("无", Aspose.BarCode.Generation.AutoSizeMode.None);
            BarCodeAutoSizeItemSource.Rows.Add("自动", Aspose.BarCode.Generation.AutoSizeMode.Nearest);
            BarCodeAutoSizeItemSource.Rows.Add("手动调整", Aspose.BarCode.Generation.AutoSizeMode.Interpolation);
            barcodeAutoSizeCombox.DataSource = BarCodeAutoSizeItemSource;
            barcodeAutoSizeCombox.DisplayMember = "DisplayValue";
            barcodeAutoSizeCombox.ValueMember = "RealValue";
            // Index 1 selects Nearest.
            barcodeAutoSizeCombox.SelectedIndex = 1;



            // Range(50, 300) counts 300 numbers, 50 to 349, so the multiples of 50 are 50, 100,
            // 150, 200, 250 and 300; index 2 selects 150.
            barcodeDpiCombox.DataSource = Enumerable.Range(50, 300).Where(x => x % 50 == 0).ToList();
            barcodeDpiCombox.SelectedIndex = 2;

            DataTable BarCodeTextLocationSource = new DataTable();
            BarCodeTextLocationSource.Columns.Add("DisplayValue");
            BarCodeTextLocationSource.Columns.Add("RealValue");
            BarCodeTextLocationSource.Rows.Add("不显示", Aspose.BarCode.Generation.CodeLocation.None);
            BarCodeTextLocationSource.Rows.Add("条码上方", Aspose.BarCode.Generation.CodeLocation.Above);
            BarCodeTextLocationSource.Rows.Add("条码下方", Aspose.BarCode.Generation.CodeLocation.Below);
            barcodeTextLocationCombox.DataSource = BarCodeTextLocationSource;
            barcodeTextLocationCombox.DisplayMember = "DisplayValue";
            barcodeTextLocationCombox.ValueMember = "RealValue";

            DataTable BarCodeTextAlignSource = new DataTable();
            BarCodeTextAlignSource.Columns.Add("DisplayValue");
            BarCodeTextAlignSource.Columns.Add("RealValue");
            BarCodeTextAlignSource.Rows.Add("左对齐", Aspose.BarCode.Generation.TextAlignment.Left);
            BarCodeTextAlignSource.Rows.Add("右对齐", Aspose.BarCode.Generation.TextAlignment.Right);
            BarCodeTextAlignSource.Rows.Add("居中对齐", Aspose.BarCode.Generation.TextAlignment.Center);
            barcodeTextAlignCombox.DataSource = BarCodeTextAlignSource;
            barcodeTextAlignCombox.DisplayMember = "DisplayValue";
            barcodeTextAlignCombox.ValueMember = "RealValue";
            // Index 2 is the third row, Center, because Right is listed before it.
            barcodeTextAlignCombox.SelectedIndex = 2;


            // Plain string lists, so SelectedValue equals the shown text.
            barcodeCaptionLocationCombox.DataSource = new List<string>() { "不显示", "条码上方", "条码下方" };

            barcodeScanTypeCombox.DataSource = new List<string>() { "普通文本", "网址" };

            DataTable SupportImageTypeItemSource = new DataTable();
            SupportImageTypeItemSource.Columns.Add("DisplayValue");
            SupportImageTypeItemSource.Columns.Add("RealValue");
            SupportImageTypeItemSource.Rows.Add("JPG", ".jpg");
            SupportImageTypeItemSource.Rows.Add("JPEG", ".jpeg");
            SupportImageTypeItemSource.Rows.Add("PNG", ".png");
            SupportImageTypeItemSource.Rows.Add("BMP", ".bmp");
            SupportImageTypeItemSource.Rows.Add("GIF", ".gif");

            webp2image_combox.DataSource = SupportImageTypeItemSource;
            webp2image_combox.DisplayMember = "DisplayValue";
            webp2image_combox.ValueMember = "RealValue";

            DataTable VotePageTypeItemSource = new DataTable();
            VotePageTypeItemSource.Columns.Add("DisplayValue");
            VotePageTypeItemSource.Columns.Add("RealValue");
            // Each value packs three labels separated by '|'; the 正选 rows tag the third label
            // 规则运算出, the 反选 rows tag the first.
            VotePageTypeItemSource.Rows.Add("赞成不赞成(正选)", "赞成（票面直接有）|不赞成（票面直接有）|弃权（规则运算出）");
            VotePageTypeItemSource.Rows.Add("赞成不赞成(反选)", "赞成（规则运算出）|不赞成（票面直接有）|弃权（票面直接有）");
            VotePageTypeItemSource.Rows.Add("赞成反对(正选)", "赞成（票面直接有）|反对（票面直接有）|弃权（规则运算出）");
            VotePageTypeItemSource.Rows.Add("赞成反对(反选)", "赞成（规则运算出）|反对（票面直接有）|弃权（票面直接有）");
            VotePageTypeItemSource.Rows.Add("同意反对(正选)", "同意（票面直接有）|反对（票面直接有）|弃权（规则运算出）");
            VotePageTypeItemSource.Rows.Add("同意反对(反选)", "同意（规则运算出）|反对（票面直接有）|弃权（票面直接有）");
            VotePageTypeItemSource.Rows.Add("同意不赞成(正选)", "同意（票面直接有）|不赞成（票面直接有）|弃权（规则运算出）");
            VotePageTypeItemSource.Rows.Add("同意不赞成(反选)", "同意（规则运算出）|不赞成（票面直接有）|弃权（票面直接有）");

            votepage_type_combox.DataSource = VotePageTypeItemSource;
            votepage_type_combox.DisplayMember = "DisplayValue";
            votepage_type_combox.ValueMember = "RealValue";

            // Maps the shown page label to a zero-based page index, e.g. the second row yields
            // "1".
            DataTable TempPageIndexList = new DataTable();
            TempPageIndexList.Columns.Add("DisplayValue");
            TempPageIndexList.Columns.Add("RealValue");
            TempPageIndexList.Rows.Add("第1页", 0);
            TempPageIndexList.Rows.Add("第2页", 1);

            votepageIndexCombox.DataSource = VotePageTypeItemSource;
            votepageIndexCombox.DisplayMember = "DisplayValue";
            votepageIndexCombox.ValueMember = "RealValue";

            // This binding is the one that stays; the DisplayMember and ValueMember already set
            // name columns this table also has.
            votepageIndexCombox.DataSource = TempPageIndexList;



            DataTable Word2PDFColorModeItemSource = new DataTable();
            Word2PDFColorModeItemSource.Columns.Add("DisplayValue");
            Word2PDFColorModeItemSource.Columns.Add("RealValue");
            // Stored as ColorMode member names.
            Word2PDFColorModeItemSource.Rows.Add("彩色", Aspose.Words.Saving.ColorMode.Normal);
            Word2PDFColorModeItemSource.Rows.Add("黑白", Aspose.Words.Saving.ColorMode.Grayscale);
            word2pdf_colorMode.DataSource = Word2PDFColorModeItemSource;
            word2pdf_colorMode.DisplayMember = "DisplayValue";
            word2pdf_colorMode.ValueMember = "RealValue";

            #region 水印-名章字体颜色
            DataTable textColorTable = new DataTable();
            textColorTable.Columns.Add("DisplayValue");
            textColorTable.Columns.Add("RealValue");
            // The value is the Color name string, such as "Yellow", which Color.FromName turns
            // back into the color.
            textColorTable.Rows.Add("黄色", Color.Yellow.Name);
            textColorTable.Rows.Add("森林绿", Color.ForestGreen.Name);
            textColorTable.Rows.Add("红色", Color.Red.Name);
            textColorTable.Rows.Add("爱丽丝蓝", Color.AliceBlue.Name);
            textColorTable.Rows.Add("古董白", Color.AntiqueWhite.Name);
            textColorTable.Rows.Add("湖绿色", Color.Aqua.Name);
            textColorTable.Rows.Add("海蓝宝石色", Color.Aquamarine.Name);
            textColorTable.Rows.Add("白杏色", Color.BlanchedAlmond.Name);


            NameMarkColor.DataSource = textColorTable;
            NameMarkColor.DisplayMember = "DisplayValue";
            NameMarkColor.ValueMember = "RealValue";

            #endregion

            #region 水印-甲乙丙丁名称编号
            // Cleared first so a repeated call does not list the cities twice.
            city_level_1_combox.Items.Clear();
            if (City_Json != null)
            {
                foreach (var item in City_Json)
                {
                    // Each City_Json entry is read by its "name" key, so every entry must carry
                    // that key.
                    city_level_1_combox.Items.Add(item["name"]);
                }
                // Needs at least one entry, since setting index 0 on an empty list throws
                // ArgumentOutOfRangeException.
                city_level_1_combox.SelectedIndex = 0;
            }
            #endregion

            
            // Runs last so every matched field, including boxes not touched above, becomes a
            // non-editable drop-down list; only fields whose declared type is exactly ComboBox or
            // ToolStripComboBox are reached, so a field typed as a subclass keeps its own style.
            GetFormMembers(typeof(ComboBox)).ForEach(x => (x as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList);
            GetFormMembers(typeof(ToolStripComboBox)).ForEach(x => (x as ToolStripComboBox).DropDownStyle = ComboBoxStyle.DropDownList);
        }
        #endregion

        #region 移动ListView内容按钮注册


        /// <summary>
        /// 获得窗口上定义的所有对象
        /// </summary>
        /// <param name="controlType">对象的类型，如ComboBox</param>
        /// <returns></returns>
        List<object> GetFormMembers(Type controlType)
        {
            // Scans the public and non-public instance fields of the form's runtime type and keeps
            // the value of each whose declared type equals controlType exactly; subclass-typed
            // fields are not matched, and controls that have no field are never found. The order
            // follows reflection, not the designer layout.
            List<object> controlTypes = new List<object>();
            this.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).ToList().ForEach(x =>
            {
                if (x.FieldType == controlType)
                {
                    var tempInstance = x.GetValue(this);//this是form实例，GetValue方法需要传递实例作为参数，因为是C#的反射的特性
                    // Unassigned fields are null and skipped, so a call before the controls are
                    // created returns an empty list.
                    if (tempInstance != null)
                        controlTypes.Add(tempInstance);
                }
            });
            return controlTypes;
        }

        /// <summary>
        /// 初始化移动ListViewitem的按钮
        /// </summary>
        private void InitMoveItemButtonHandler()
        {
            // Pairs buttons with list views purely by name: a button whose Name splits on '_' into
            // exactly two parts, e.g. "fileList_MoveUp", gets a click handler that moves the
            // selected item in the ListView named "fileList". Names with no underscore or with
            // more than one are ignored.
            GetFormMembers(typeof(Button)).ForEach(button =>
            {
                Button TempButton = button as Button;
                string[] SplitButtonName = TempButton.Name.Split('_');
                if (SplitButtonName.Length == 2)
                {
                    // The list views are fetched again for every button, so the work grows with
                    // the number of buttons times the number of list views.
                    GetFormMembers(typeof(ListView)).ForEach(listview =>
                    {
                        ListView TempListView = listview as ListView;
                        // The second part is checked with Contains, so "MoveUpFast" also matches;
                        // a second part holding both words is taken as MoveUp because the else-if
                        // is never reached.
                        if (SplitButtonName[1].Contains("MoveUp")&& TempListView.Name == SplitButtonName[0])
                        {
                            // Each call adds another handler, so this method must run only once or
                            // a single click moves the item several times; TempListView is a fresh
                            // local per iteration, so each lambda keeps its own list view.
                            TempButton.Click += (s1, s2) => {
                                UI.MoveUpListViewItem(TempListView);
                            };

                        }
                        else if (SplitButtonName[1].Contains("MoveDown")&& TempListView.Name == SplitButtonName[0])
                        {
                            TempButton.Click += (s1, s2) => {
                                UI.MoveDownListViewItem(TempListView);
                            };
                        }
                    });

                }
            });

        }
        #endregion
    }
}
