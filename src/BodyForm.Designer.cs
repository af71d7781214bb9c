using Aspose.BarCode.Generation;
using Aspose.Imaging.FileFormats.Bmp;
using Aspose.Imaging.FileFormats.Jpeg;
using Aspose.Imaging.FileFormats.Png;
using Aspose.Pdf.Optimization;
using Aspose.Slides;
using Aspose.Slides.Export;
using Aspose.Words.Saving;
using Newtonsoft.Json.Linq;
using PuppeteerSharp.Media;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AutoSizeMode = Aspose.BarCode.Generation.AutoSizeMode;
using Color = System.Drawing.Color;
using ColorMode = Aspose.Words.Saving.ColorMode;
using DocSaveOptions = Aspose.Pdf.DocSaveOptions;
using HorizontalAlignment = Aspose.Pdf.HorizontalAlignment;
using MsWordVersion = Aspose.Words.Settings.MsWordVersion;
using PdfCompliance = Aspose.Words.Saving.PdfCompliance;
using PdfFormat = Aspose.Pdf.PdfFormat;
using TextAlignment = Aspose.BarCode.Generation.TextAlignment;
using VerticalAlignment = Aspose.Pdf.VerticalAlignment;

namespace DocumentTools
{
    public partial class BodyForm
    {
        #region 初始化窗体数据

        /// <summary>
        /// 初始化控件选择条的值
        /// </summary>
        private void InitComboxValue()
        {
            DataTable Image2ImageFormatItems = new DataTable();
            Image2ImageFormatItems.Columns.Add("ImageTypeDisplayName");
            Image2ImageFormatItems.Columns.Add("ImageTypeValueName");
            Image2ImageFormatItems.Rows.Add(new object[] { "JPG", ".jpg" });
            Image2ImageFormatItems.Rows.Add(new object[] { "PNG", ".png" });
            Image2ImageFormatItems.Rows.Add(new object[] { "BMP", ".bmp" });
            ConvertImageList.DataSource = Image2ImageFormatItems;
            ConvertImageList.DisplayMember = "ImageTypeDisplayName";
            ConvertImageList.ValueMember = "ImageTypeValueName";
            ConvertImageList.DropDownStyle = ComboBoxStyle.DropDownList;

            DataTable DpiItems = new DataTable();
            DpiItems.Columns.Add("DpiDisplayName");
            DpiItems.Columns.Add("DpiValue");
            DpiItems.Rows.Add(new object[] { "150DPI", 150 });
            DpiItems.Rows.Add(new object[] { "200DPI", 200 });
            DpiItems.Rows.Add(new object[] { "250DPI", 250 });
            DpiItems.Rows.Add(new object[] { "300DPI", 300 });
            DpiItems.Rows.Add(new object[] { "350DPI", 350 });
            DpiItems.Rows.Add(new object[] { "400DPI", 400 });
            DpiItems.Rows.Add(new object[] { "450DPI", 450 });
            DpiItems.Rows.Add(new object[] { "500DPI", 500 });
            DpiItems.Rows.Add(new object[] { "550DPI", 550 });
            DpiItems.Rows.Add(new object[] { "600DPI", 600 });
            DpiItemList.DataSource = DpiItems;
            DpiItemList.DisplayMember = "DpiDisplayName";
            DpiItemList.ValueMember = "DpiValue";
            DpiItemList.DropDownStyle = ComboBoxStyle.DropDownList;

            DataTable PdfFormatItems = new DataTable();
            PdfFormatItems.Columns.Add("PdfFormatDisplayValue");
            PdfFormatItems.Columns.Add("PdfFormatValue");
            PdfFormatItems.Rows.Add(new object[] { "A4横排", "A4_Hen" });
            PdfFormatItems.Rows.Add(new object[] { "A4竖排", "A4_Shu" });
            PdfFormatItems.Rows.Add(new object[] { "A3横排", "A3_Hen" });
            PdfFormatItems.Rows.Add(new object[] { "A3竖排", "A3_Shu" });

            DataTable IcoSize = new DataTable();
            IcoSize.Columns.Add("IcoSizeDisplay");
            IcoSize.Columns.Add("IcoSizeValue");
            IcoSize.Rows.Add(new object[] { "16X16", 16 });
            IcoSize.Rows.Add(new object[] { "32X32", 32 });
            IcoSize.Rows.Add(new object[] { "64X64", 64 });
            IcoSize.Rows.Add(new object[] { "128X128", 128 });
            IcoSize.Rows.Add(new object[] { "256X256", 256 });
            IcoSizeDrop.DataSource = IcoSize;
            IcoSizeDrop.DisplayMember = "IcoSizeDisplay";
            IcoSizeDrop.ValueMember = "IcoSizeValue";

            var HorTypeItems = new DataTable();
            HorTypeItems.Columns.Add("DisplayValue");
            HorTypeItems.Columns.Add("RealValue");
            HorTypeItems.Rows.Add(new object[] { "不对齐", HorizontalAlignment.None });
            HorTypeItems.Rows.Add(new object[] { "左对齐", HorizontalAlignment.Left });
            HorTypeItems.Rows.Add(new object[] { "居中对齐", HorizontalAlignment.Center });
            HorTypeItems.Rows.Add(new object[] { "右对齐", HorizontalAlignment.Right });
            HorTypeItems.Rows.Add(new object[] { "未知对齐方式1", HorizontalAlignment.Justify });
            HorTypeItems.Rows.Add(new object[] { "未知对齐方式2", HorizontalAlignment.FullJustify });
            PdfWaterMarkHorSetting.DataSource = HorTypeItems;
            PdfWaterMarkHorSetting.DisplayMember = "DisplayValue";
            PdfWaterMarkHorSetting.ValueMember = "RealValue";
            PdfWaterMarkHorSetting.SelectedIndex = 2;

            var VerTypeItems = new DataTable();
            VerTypeItems.Columns.Add("DisplayValue");
            VerTypeItems.Columns.Add("RealValue");
            VerTypeItems.Rows.Add(new object[] { "不对齐", VerticalAlignment.None });
            VerTypeItems.Rows.Add(new object[] { "顶部对齐", VerticalAlignment.Top });
            VerTypeItems.Rows.Add(new object[] { "居中对齐", VerticalAlignment.Center });
            VerTypeItems.Rows.Add(new object[] { "底部对齐", VerticalAlignment.Bottom });
            PDFWaterMarkVerSetting.DataSource = VerTypeItems;
            PDFWaterMarkVerSetting.DisplayMember = "DisplayValue";
            PDFWaterMarkVerSetting.ValueMember = "RealValue";
            PDFWaterMarkVerSetting.SelectedIndex = 2;

            PdfWaterMarkOpcityNumber.DataSource = new float[]
            {
                0.0f, 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1.0f
            };
            PdfWaterMarkOpcityNumber.FormatString = "F1";
            PdfWaterMarkOpcityNumber.SelectedIndex = 5;

            PDFComplianceBox.DataSource = Enum.GetNames(typeof(PdfCompliance));

            DataTable NotePostion = new DataTable();
            NotePostion.Columns.Add("DisplayValue");
            NotePostion.Columns.Add("RealValue");
            NotePostion.Rows.Add(new object[] { "不导出", NotesPositions.None });
            NotePostion.Rows.Add(new object[] { "自动调整", NotesPositions.BottomFull });
            NotePostion.Rows.Add(new object[] { "强制单页", NotesPositions.BottomTruncated });
            ExportNotePageCombox.DataSource = NotePostion;
            ExportNotePageCombox.DisplayMember = "DisplayValue";
            ExportNotePageCombox.ValueMember = "RealValue";

            ConvertPdfComplianceVersion.DataSource = Enum.GetNames(typeof(PdfFormat));

            DataTable Image2PDFDataTable = new DataTable();
            Image2PDFDataTable.Columns.Add("DisplayValue");
            Image2PDFDataTable.Columns.Add("RealValue");
            Image2PDFDataTable.Rows.Add(new object[] { "自动", false });
            Image2PDFDataTable.Rows.Add(new object[] { "横排", true });
            Image2PDFDataTable.Rows.Add(new object[] { "竖排", false });

            Image2PDFCombox.DataSource = Image2PDFDataTable;
            Image2PDFCombox.DisplayMember = "DisplayValue";
            Image2PDFCombox.ValueMember = "RealValue";

            CompressPDF_ImageQuailty.DataSource = Enumerable.Range(0, 101).ToList();
            CompressPDF_ImageQuailty.SelectedIndex = 80;

            DataTable ImageCompressVersionTable = new DataTable();
            ImageCompressVersionTable.Columns.Add("DisplayValue");
            ImageCompressVersionTable.Columns.Add("RealValue");
            ImageCompressVersionTable.Rows.Add(new object[] { "标准", ImageCompressionVersion.Standard });
            ImageCompressVersionTable.Rows.Add(new object[] { "快速", ImageCompressionVersion.Fast });
            ImageCompressVersionTable.Rows.Add(new object[] { "混合", ImageCompressionVersion.Mixed });
            CompressPDF_ImageCompressVersion.DataSource = ImageCompressVersionTable;
            CompressPDF_ImageCompressVersion.DisplayMember = "DisplayValue";
            CompressPDF_ImageCompressVersion.ValueMember = "RealValue";


            CompressPDF_ImageResoution.DataSource = Enumerable.Range(0, 600).Where(x => x % 50 == 0).ToList();
            CompressPDF_ImageResoution.SelectedIndex = 4;

            CompressJpegMode_Combox.DataSource = Enum.GetNames(typeof(JpegCompressionMode));
            CompressJpegColorMode_Combox.DataSource = Enum.GetNames(typeof(JpegCompressionColorMode));
            CompressJpegColorMode_Combox.SelectedIndex = 4;

            CompressJpegQuailty_Combox.DataSource = Enumerable.Range(1, 100).ToList();
            CompressJpegQuailty_Combox.SelectedIndex = 79;

            CompressPngLevel_Combox.DataSource = Enumerable.Range(0, 10).ToList();
            CompressPngLevel_Combox.SelectedIndex = 3;
            CompressPngColorMode_Combox.DataSource = Enum.GetNames(typeof(PngColorType));
            CompressPngColorMode_Combox.SelectedIndex = 1;

            CompressBmpMode_Combox.DataSource = Enum.GetNames(typeof(BitmapCompression));
            CompressBmpPixeBits_Combox.DataSource = new int[] { 4, 8, 16, 24, 32 };
            CompressBmpPixeBits_Combox.SelectedIndex = 3;

            DataTable OutPutImageFormat = new DataTable();
            OutPutImageFormat.Columns.Add("DisplayValue");
            OutPutImageFormat.Columns.Add("RealValue");
            OutPutImageFormat.Rows.Add(new object[] { "JPG", ".jpg" });
            OutPutImageFormat.Rows.Add(new object[] { "JPEG", ".jpeg" });
            OutPutImageFormat.Rows.Add(new object[] { "PNG", ".png" });
            OutPutImageFormat.Rows.Add(new object[] { "BMP", ".bmp" });
            CompressImage_OutPutImageFormat.DataSource = OutPutImageFormat;
            CompressImage_OutPutImageFormat.DisplayMember = "DisplayValue";
            CompressImage_OutPutImageFormat.ValueMember = "RealValue";

            DataTable RecogNitionTable = new DataTable();
            RecogNitionTable.Columns.Add("DisplayValue");
            RecogNitionTable.Columns.Add("RealValue");
            RecogNitionTable.Rows.Add(new object[] { "文本框模式（文档美观，不易编辑）", DocSaveOptions.RecognitionMode.Textbox });
            RecogNitionTable.Rows.Add(new object[] { "全识别模式（文档不美观，较好编辑", DocSaveOptions.RecognitionMode.Flow });

            PDF2WORD_Mode.DataSource = RecogNitionTable;
            PDF2WORD_Mode.DisplayMember = "DisplayValue";
            PDF2WORD_Mode.ValueMember = "RealValue";


            Word2PDFOptimizCombox.DataSource = Enum.GetNames(typeof(MsWordVersion));
            Word2PDFOptimizCombox.SelectedIndex = 4;

            DataTable Html2PDF_PaperSizeType = new DataTable();
            Html2PDF_PaperSizeType.Columns.Add("DisplayValue");
            Html2PDF_PaperSizeType.Columns.Add("RealValue");
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "A0", PaperFormat.A0 });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "A1", PaperFormat.A1 });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "A2", PaperFormat.A2 });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "A3", PaperFormat.A3 });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "A4", PaperFormat.A4 });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "A5", PaperFormat.A5 });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "A6", PaperFormat.A6 });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "Ledger", PaperFormat.Ledger });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "Legal", PaperFormat.Legal });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "Letter", PaperFormat.Letter });
            Html2PDF_PaperSizeType.Rows.Add(new object[] { "Tabloid", PaperFormat.Tabloid });

            html2pdf_combox_pagesize.DataSource = Html2PDF_PaperSizeType;
            html2pdf_combox_pagesize.DataSource = Html2PDF_PaperSizeType;
            html2pdf_combox_pagesize.DisplayMember = "DisplayValue";
            html2pdf_combox_pagesize.ValueMember = "RealValue";
            html2pdf_combox_pagesize.SelectedIndex = 4;

            DataTable Html2PDF_PaperDirect = new DataTable();
            Html2PDF_PaperDirect.Columns.Add("DisplayValue");
            Html2PDF_PaperDirect.Columns.Add("RealValue");
            Html2PDF_PaperDirect.Rows.Add(new object[] { "竖向", false });
            Html2PDF_PaperDirect.Rows.Add(new object[] { "横向", true });

            html2pdf_combox_pagedirect.DataSource = Html2PDF_PaperDirect;
            html2pdf_combox_pagedirect.DisplayMember = "DisplayValue";
            html2pdf_combox_pagedirect.ValueMember = "RealValue";

            #region 菜单栏的绑定

            foreach (TabPage __Page in MainTabPage.TabPages)
            {
                menu_start_page_index_combox.Items.Add(MainTabPage.TabPages.IndexOf(__Page));
            }

            var OpenAndCloseData = new List<string>() { "开启", "关闭" };

            //添加不同界面的高亮颜色选择
            //添加每个选择卡的图标显示选择
            //添加listview中的行高选择
            //添加listview中的标记显示选择
            //添加完成提醒的选择
            ArrayList TempHeightArray = new ArrayList();
            Enumerable.Range(1, 256).ToList().ForEach((x =>
            {
                TempHeightArray.Add(x);
            }));

            menu_tabpage_heigh_light_combox.Items.AddRange(OpenAndCloseData.ToArray());
            menu_tabpage_icon_combox.Items.AddRange(OpenAndCloseData.ToArray());
            menu_listview_gridline_combox.Items.AddRange(OpenAndCloseData.ToArray());
            menu_finshined_messbox_combox.Items.AddRange(OpenAndCloseData.ToArray());
            menu_listview_line_heigh_combox.Items.AddRange(TempHeightArray.ToArray());
            menu_widget_anchor_combox.Items.AddRange(OpenAndCloseData.ToArray());

            #endregion

            #region 创建二维码条码的设置

            DataTable BarCodeType = new DataTable();
            BarCodeType.Columns.Add("DisplayValue");
            BarCodeType.Columns.Add("RealValue");
            BarCodeType.Rows.Add(new object[] { "QR二维码", EncodeTypes.QR });
            BarCodeType.Rows.Add(new object[] { "DataMatrix二维码", EncodeTypes.DataMatrix });
            BarCodeType.Rows.Add(new object[] { "PDF417条码", EncodeTypes.Pdf417 });
            BarCodeType.Rows.Add(new object[] { "Atzec二维码", EncodeTypes.Aztec });
            BarCodeType.Rows.Add(new object[] { "汉信二维码", EncodeTypes.HanXin });

            barcodeTypeCombox.DataSource = BarCodeType;
            barcodeTypeCombox.DisplayMember = "DisplayValue";
            barcodeTypeCombox.ValueMember = "RealValue";

            DataTable BarCodeAutoSize = new DataTable();
            BarCodeAutoSize.Columns.Add("DisplayValue");
            BarCodeAutoSize.Columns.Add("RealValue");
            BarCodeAutoSize.Rows.Add(new object[] { "无", Aspose.BarCode.Generation.AutoSizeMode.None });
            BarCodeAutoSize.Rows.Add(new object[] { "自动", Aspose.BarCode.Generation.AutoSizeMode.Nearest });
            BarCodeAutoSize.Rows.Add(new object[] { "手动调整", Aspose.BarCode.Generation.AutoSizeMode.Interpolation });

            barcodeAutoSizeCombox.DataSource = BarCodeAutoSize;
            barcodeAutoSizeCombox.DisplayMember = "DisplayValue";
            barcodeAutoSizeCombox.ValueMember = "RealValue";
            barcodeAutoSizeCombox.SelectedIndex = 1;

            barcodeDpiCombox.DataSource = Enumerable.Range(50, 300).Where(x => x % 50 == 0).ToList();
            barcodeDpiCombox.SelectedIndex = 2;

            DataTable BarCodeTextLocation = new DataTable();
            BarCodeTextLocation.Columns.Add("DisplayValue");
            BarCodeTextLocation.Columns.Add("RealValue");
            BarCodeTextLocation.Rows.Add(new object[] { "不显示", CodeLocation.None });
            BarCodeTextLocation.Rows.Add(new object[] { "条码上方", CodeLocation.Above });
            BarCodeTextLocation.Rows.Add(new object[] { "条码下方", CodeLocation.Below });

            barcodeTextLocationCombox.DataSource = BarCodeTextLocation;
            barcodeTextLocationCombox.DisplayMember = "DisplayValue";
            barcodeTextLocationCombox.ValueMember = "RealValue";

            DataTable BarCodeAlignType = new DataTable();
            BarCodeAlignType.Columns.Add("DisplayValue");
            BarCodeAlignType.Columns.Add("RealValue");
            BarCodeAlignType.Rows.Add(new object[] { "左对齐", TextAlignment.Left });
            BarCodeAlignType.Rows.Add(new object[] { "右对齐", TextAlignment.Right });
            BarCodeAlignType.Rows.Add(new object[] { "居中对齐", TextAlignment.Center });
            barcodeTextAlignCombox.DataSource = BarCodeAlignType;
            barcodeTextAlignCombox.DisplayMember = "DisplayValue";
            barcodeTextAlignCombox.ValueMember = "RealValue";
            barcodeTextAlignCombox.SelectedIndex = 2;

            barcodeCaptionLocationCombox.DataSource = new string[] { "不显示", "条码上方", "条码下方" };

            barcodeScanTypeCombox.DataSource = new string[] { "普通文本", "网址" };

            DataTable Webp2ImageType = new DataTable();
            Webp2ImageType.Columns.Add("DisplayValue");
            Webp2ImageType.Columns.Add("RealValue");
            Webp2ImageType.Rows.Add(new object[] { "JPG", ".jpg" });
            Webp2ImageType.Rows.Add(new object[] { "JPEG", ".jpeg" });
            Webp2ImageType.Rows.Add(new object[] { "PNG", ".png" });
            Webp2ImageType.Rows.Add(new object[] { "BMP", ".bmp" });
            Webp2ImageType.Rows.Add(new object[] { "GIF", ".gif" });

            webp2image_combox.DataSource = Webp2ImageType;
            webp2image_combox.DisplayMember = "DisplayValue";
            webp2image_combox.ValueMember = "RealValue";

            var SelectMarkValue = new DataTable();
            SelectMarkValue.Columns.Add("DisplayValue");
            SelectMarkValue.Columns.Add("RealValue");
            SelectMarkValue.Rows.Add(new object[] { "赞成不赞成(正选)", "赞成（票面直接有）|不赞成（票面直接有）|弃权（规则运算出）" });
            SelectMarkValue.Rows.Add(new object[] { "赞成不赞成(反选)", "赞成（规则运算出）|不赞成（票面直接有）|弃权（票面直接有）" });
            SelectMarkValue.Rows.Add(new object[] { "赞成反对(正选)", "赞成（票面直接有）|反对（票面直接有）|弃权（规则运算出）" });
            SelectMarkValue.Rows.Add(new object[] { "赞成反对(反选)", "赞成（规则运算出）|反对（票面直接有）|弃权（票面直接有）" });
            SelectMarkValue.Rows.Add(new object[] { "同意反对(正选)", "同意（票面直接有）|反对（票面直接有）|弃权（规则运算出）" });
            SelectMarkValue.Rows.Add(new object[] { "同意反对(反选)", "同意（规则运算出）|反对（票面直接有）|弃权（票面直接有）" });
            SelectMarkValue.Rows.Add(new object[] { "同意不赞成(正选)", "同意（票面直接有）|不赞成（票面直接有）|弃权（规则运算出）" });
            SelectMarkValue.Rows.Add(new object[] { "同意不赞成(反选)", "同意（规则运算出）|不赞成（票面直接有）|弃权（票面直接有）" });

            votepage_type_combox.DataSource = SelectMarkValue;
            votepage_type_combox.DisplayMember = "DisplayValue";
            votepage_type_combox.ValueMember = "RealValue";

            var PageIndexSelect = new DataTable();
            PageIndexSelect.Columns.Add("DisplayValue");
            PageIndexSelect.Columns.Add("RealValue");
            PageIndexSelect.Rows.Add(new object[] { "第1页", 0 });
            PageIndexSelect.Rows.Add(new object[] { "第2页", 1 });

            votepageIndexCombox.DataSource = SelectMarkValue;
            votepageIndexCombox.DisplayMember = "DisplayValue";
            votepageIndexCombox.ValueMember = "RealValue";
            votepageIndexCombox.DataSource = PageIndexSelect;

            var Word2PDFColorModeItemSource = new DataTable();
            Word2PDFColorModeItemSource.Columns.Add("DisplayValue");
            Word2PDFColorModeItemSource.Columns.Add("RealValue");
            Word2PDFColorModeItemSource.Rows.Add(new object[] { "彩色", ColorMode.Normal });
            Word2PDFColorModeItemSource.Rows.Add(new object[] { "黑白", ColorMode.Grayscale });
            word2pdf_colorMode.DataSource = Word2PDFColorModeItemSource;
            word2pdf_colorMode.DisplayMember = "DisplayValue";
            word2pdf_colorMode.ValueMember = "RealValue";

            DataTable NameMarkColorUsing = new DataTable();
            NameMarkColorUsing.Columns.Add("DisplayValue");
            NameMarkColorUsing.Columns.Add("RealValue");
            NameMarkColorUsing.Rows.Add(new object[] { "黄色", Color.Yellow.Name });
            NameMarkColorUsing.Rows.Add(new object[] { "森林绿", Color.ForestGreen.Name });
            NameMarkColorUsing.Rows.Add(new object[] { "红色", Color.Red.Name });
            NameMarkColorUsing.Rows.Add(new object[] { "爱丽丝蓝", Color.AliceBlue.Name });
            NameMarkColorUsing.Rows.Add(new object[] { "古董白", Color.AntiqueWhite.Name });
            NameMarkColorUsing.Rows.Add(new object[] { "湖绿色", Color.Aqua.Name });
            NameMarkColorUsing.Rows.Add(new object[] { "海蓝宝石色", Color.Aquamarine.Name });
            NameMarkColorUsing.Rows.Add(new object[] { "白杏色", Color.BlanchedAlmond.Name });

            NameMarkColor.DataSource = NameMarkColorUsing;
            NameMarkColor.DisplayMember = "DisplayValue";
            NameMarkColor.ValueMember = "RealValue";

            DataTable PauseUpdateYearsItem = new DataTable();
            PauseUpdateYearsItem.Columns.Add("DisplayValue");
            PauseUpdateYearsItem.Columns.Add("RealValue");
            PauseUpdateYearsItem.Rows.Add(new object[] { "5年", 365 * 5 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "10年", 365 * 10 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "15年", 365 * 15 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "20年", 365 * 20 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "30年", 365 * 30 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "40年", 365 * 40 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "50年", 365 * 50 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "60年", 365 * 60 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "70年", 365 * 70 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "80年", 365 * 80 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "90年", 365 * 90 });
            PauseUpdateYearsItem.Rows.Add(new object[] { "100年", 365 * 100 });

            PauseUpdateYears.DataSource = PauseUpdateYearsItem;
            PauseUpdateYears.DisplayMember = "DisplayValue";
            PauseUpdateYears.ValueMember = "RealValue";

            ExamReplaceDataFormat.DataSource = new string[] { "该人得票数", "该人得票率", "该人得分", "该人得分率" };

            SplitPdfSizeCombox.DataSource = Enum.GetValues(typeof(SlideSizeType));

            DataTable ScaleTypeData = new DataTable();
            ScaleTypeData.Columns.Add("DisplayValue");
            ScaleTypeData.Columns.Add("RealValue");
            ScaleTypeData.Rows.Add(new object[] { "最大化", SlideSizeScaleType.Maximize });
            ScaleTypeData.Rows.Add(new object[] { "合适大小", SlideSizeScaleType.EnsureFit });
            ScaleTypeData.Rows.Add(new object[] { "不缩放", SlideSizeScaleType.DoNotScale });

            SplitPdfScaleCombox.DataSource = ScaleTypeData;
            SplitPdfScaleCombox.DisplayMember = "DisplayValue";
            SplitPdfScaleCombox.ValueMember = "RealValue";

            #endregion

            city_level_1_combox.Items.Clear();

            if (City_Json != null)
            {
                foreach (JToken city_one_level_item in City_Json)
                {
                    city_level_1_combox.Items.Add(city_one_level_item["name"]);
                }
                city_level_1_combox.SelectedIndex = 0;
            }

            /// <summary>
            ///  将每个ComboBox设定一下只能下拉选的状态
            /// </summary>
            GetFormMembers(typeof(ComboBox)).ForEach(x =>
            {
                (x as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
            });

            GetFormMembers(typeof(ToolStripComboBox)).ForEach(x =>
            {
                (x as ToolStripComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
            });
        }

        /// <summary>
        /// 获取所有类型 
        /// </summary>
        /// <param name="controlType"></param>
        /// <returns></returns>
        private List<object> GetFormMembers(Type controlType)
        {
            List<object> controlTypes = new List<object>();
            GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
                .ToList().ForEach(x =>
                {
                    if (x.FieldType == controlType)
                    {
                        object obj_value = x.GetValue(this);
                        if (obj_value != null)
                        {
                            controlTypes.Add(obj_value);
                        }
                    }
                });
            return controlTypes;
        }

        /// <summary>
        /// 绑定上下左右箭头按钮
        /// </summary>
        private void InitMoveItemButtonHandler()
        {
            GetFormMembers(typeof(Button)).ForEach(button =>
            {
                Button the_Button = (Button)button;
                string[] split_button_name = the_Button.Name.Split('_');
                if (split_button_name.Length == 2)
                {
                    GetFormMembers(typeof(ListView)).ForEach(listview =>
                    {
                        ListView the_LisView = (ListView)listview;

                        if (split_button_name[1].Contains("MoveUp")
                            && the_LisView.Name == split_button_name[0])
                        {
                            the_Button.Click += (s1, s2) =>
                            {
                                UI.MoveUpListViewItem(the_LisView);
                            };
                        }
                        else if (split_button_name[1].Contains("MoveDown")
                            && the_LisView.Name == split_button_name[0])
                        {
                            the_Button.Click += (s1, s2) =>
                            {
                                UI.MoveDownListViewItem(the_LisView);
                            };
                        }
                    });
                }
            });
        }
        #endregion
    }
}
