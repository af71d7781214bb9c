/*
 * Sets up the main form at startup: the constructor builds the controls, and the Load handler
 * enables or disables features, reads settings from the application config file, prepares every
 * file list, wires shared validation handlers to many numeric input boxes, and tries to start
 * TWAIN scanning. Config values are read in a fixed order, so that fields such as the grid-line
 * flag and the row-height image list are set before InitListView copies them onto each ListView.
 * When the config file is absent, the field defaults declared here stay in effect. Most config
 * switches count as enabled only when the value is exactly "on".
 */
using Aspose.BarCode.BarCodeRecognition;
using Aspose.BarCode.Generation;
using Aspose.Cells;
using Aspose.Cells.Rendering;
using Aspose.Html;
using Aspose.Html.Converters;
using Aspose.Html.Rendering;
using Aspose.Imaging;
using Aspose.Imaging.ImageOptions;
using Aspose.Pdf;
using Aspose.Pdf.Annotations;
using Aspose.Pdf.Text;
using Aspose.Slides;
using Aspose.Slides.Export;
using Aspose.Words;
using DocumentTools.Properties;
using Gma.System.MouseKeyHook;
using Microsoft.WindowsAPICodePack.Dialogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NTwain;
using NTwain.Data;
using PuppeteerSharp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using VolColors = Aspose.Pdf.Color;
using WinColors = System.Drawing.Color;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        #region 自定义变量
        /// <summary>
        /// Bitmaps kept here live as long as the form; nothing in this file adds to or clears the
        /// list.
        /// </summary>
        private readonly List<Bitmap> TempScannedImageBmpList = new List<Bitmap>();                      //保存扫描后生成的图片，用于ListView选项
        /// <summary>
        /// Created in a field initializer, so the global keyboard hook is obtained as soon as a
        /// BodyForm is constructed, before InitializeComponent runs.
        /// </summary>
        private readonly IKeyboardEvents GlobalHook = Hook.GlobalEvents();                                   //注册鼠标监听事件
        /// <summary>
        /// The images are 1 pixel wide, so they take up no visible space; their height is what sets
        /// the row height of every ListView that uses this list as its SmallImageList.
        /// SetListViewLineHeight may change this height before InitListView attaches the list.
        /// </summary>
        private readonly ImageList TempImageList = new ImageList() { ImageSize = new System.Drawing.Size(1, 25) };           //设置ListView每行高度
        /// <summary>
        /// Holds the raw config text; InitListView turns on grid lines only when it equals "on".
        /// </summary>
        private string ListviewShowGridLines = "on";
        /// <summary>
        /// Filled in by SetTabPageShowIco; SetTabCardHeighLight reads it only when owner drawing is
        /// off.
        /// </summary>
        private string ShowTabPageIcon = "on";
        private string ChromeDriverPath = "";
        public string ShowOpenTargetDialog = "on";
        public string AddWaterMarkBackGroundImageFileName = string.Empty;
        /// <summary>
        /// When false, BodyForm_Load disables the ID number generation and result groups and leaves
        /// the version text unchanged.
        /// </summary>
        private static bool private_version = false;     //正式版: 关闭内部身份证号码生成
        /// <summary>
        /// Used when FormWidth/FormHeight are missing or fail to parse; SetFormSize overwrites both
        /// together only when both parse.
        /// </summary>
        public int FormWidth = 1037;
        public int FormHeight = 884;
        /// <summary>
        /// BodyForm_Load may append a suffix to this text before showing it in the window title.
        /// </summary>
        private string NowVersion = "正式版 V0.3.2";
        #endregion

        #region 内部方法
        //按标签标题获取当前序号(隐藏标签后序号会变化)
        private int GetTabPageIndex(string tabText)
        {
            // Searches only the pages still attached to the control, so a page removed by
            // SetTabPageVisable is not found. The first page whose text matches exactly is
            // returned, and -1 when none match.
            for (int i = 0; i < MainTabPage.TabPages.Count; i++)
            {
                if (MainTabPage.TabPages[i].Text == tabText)
                {
                    return i;
                }
            }
            return -1;
        }
        //遍历写入序号
        private void OutPutListViewIndex()
        {
            foreach (TabPage TempTabPage in MainTabPage.TabPages)
            {
            }
        }

        /// <summary>
        /// 获取系统信任应用程序管理员级别，用于解决某些没有管理员身份的客户端无法运行程序问题
        /// </summary>
        private void GetAdministratorBehaviorStatus()
        {
            // Only "1" and "0" change the button text; for any other value, null included, the
            // label set in the designer stays.
            string AdminValue = Util.GetAdministratorBehavior();
            if (AdminValue == "1")
            {
                DisableAdminBehavior.Text = "禁用管理员批准模式";
            }
            else if (AdminValue == "0")
            {
                DisableAdminBehavior.Text = "启用管理员批准模式";
            }
        }

        /// <summary>
        /// 设置默认打开选项卡位置
        /// </summary>
        private void SetInitTabPage()
        {
            // The value is applied both to the tab control and to the start-page combo box, so the
            // combo box's item order must follow the tab order. No range check is done here, and a
            // missing or non-numeric setting leaves the designer selection in place. The index
            // applies to the full page set, since hiding pages comes later in InitConfigSettings.
            if (int.TryParse(ConfigurationManager.AppSettings["StartPageIndex"], out int PageIndex))
            {
                MainTabPage.SelectedIndex = PageIndex;
                menu_start_page_index_combox.SelectedIndex = PageIndex;
            }
        }

        /// <summary>
        /// 设置是否高亮相应选项卡位置
        /// </summary>
        private void SetTabCardHeighLight()
        {
            // SetTabPageShowIco runs first so that ShowTabPageIcon holds the current config value
            // before the else branch reads it.
            string HeighLight = ConfigurationManager.AppSettings["TabPageHeighLight"];
            SetTabPageShowIco();
            if (HeighLight == "on")
            {
                // With OwnerDrawFixed, the tab headers are drawn by a DrawItem handler. The icon
                // list is attached only in the Normal branch, so highlighting and tab icons are
                // never both switched on here.
                MainTabPage.DrawMode = TabDrawMode.OwnerDrawFixed;
                menu_tabpage_heigh_light_combox.SelectedIndex = 0;
            }
            else
            {
                MainTabPage.DrawMode = TabDrawMode.Normal;
                menu_tabpage_heigh_light_combox.SelectedIndex = 1;
                if (ShowTabPageIcon == "on")
                {
                    MainTabPage.ImageList = TabPageIcoList;
                }
            }
        }

        /// <summary>
        /// 设置是否弹窗提示文档准备就绪
        /// </summary>
        private void SetConfirmDialogShow()
        {
            // A missing key gives null, which is not "on", so the combo box shows index 1 (off).
            ShowOpenTargetDialog = ConfigurationManager.AppSettings["ShowOpenTargetDialog"];
            menu_finshined_messbox_combox.SelectedIndex = ShowOpenTargetDialog == "on" ? 0 : 1;
        }

        /// <summary>
        /// 设置隐藏的选项卡
        /// </summary>
        private void SetTabPageVisable()
        {
            // A missing HidePageIndex setting is treated as empty, so no page is hidden.
            var setting_items = (ConfigurationManager.AppSettings["HidePageIndex"] ?? string.Empty).Split(',').ToList();
            // A snapshot is taken before any page is removed, so every configured index points to
            // the original position. For example, "1,3" removes the second and fourth designer
            // pages even though removing the first shifts the live TabPages indices.
            var original_pages = MainTabPage.TabPages.Cast<TabPage>().ToList();
            foreach (var item in setting_items)
            {
                // Empty parts, as from a trailing comma, non-numbers and out-of-range indices are
                // skipped without error. A duplicate index only sets Parent to null again.
                if (item != string.Empty && int.TryParse(item, out int setting_page) && setting_page >= 0 && setting_page <= original_pages.Count - 1)
                {
                    // Setting Parent to null takes the page out of MainTabPage.TabPages without
                    // disposing it.
                    original_pages[setting_page].Parent = null;
                }
            }
        }

        /// <summary>
        /// 设置ListView行高度、最大值256
        /// </summary>
        private void SetListViewLineHeight()
        {
            // Only values from 1 to 256 are accepted; anything else keeps the default height of
            // 25.
            if (int.TryParse(ConfigurationManager.AppSettings["ListViewLineHeight"], out int LineHeight) && LineHeight > 0 && LineHeight <= 256)
            {
                TempImageList.ImageSize = new System.Drawing.Size(1, LineHeight);
                // The combo box items are taken to be the heights 1..256 in order, so a height of
                // 25 selects index 24.
                menu_listview_line_heigh_combox.SelectedIndex = LineHeight - 1;
            }
        }

        /// <summary>
        /// 设置ListView是否显示网格线
        /// </summary>
        private void SetListViewShowGridLines()
        {
            // Stored as a string field rather than applied directly, because the ListViews only
            // get their GridLines in InitListView, which runs after this.
            ListviewShowGridLines = ConfigurationManager.AppSettings["ListViewShowGridLines"];
            if (ListviewShowGridLines == "on")
            {
                menu_listview_gridline_combox.SelectedIndex = 0;
            }
            else
            {
                menu_listview_gridline_combox.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// 设置TabPage图标
        /// </summary>
        private void SetTabPageShowIco()
        {
            // Any value other than "on", a missing key included, selects index 1 (hide icons).
            ShowTabPageIcon = ConfigurationManager.AppSettings["ShowTabPageIco"];
            menu_tabpage_icon_combox.SelectedIndex = ShowTabPageIcon == "on" ? 0 : 1;
        }

        /// <summary>
        /// 设置ChromeDriver文件夹路径
        /// </summary>
        private void SetChromeDriverPath()
        {
            // The same path is shown in the settings menu box and in the HTML-to-PDF path box; a
            // missing key gives null.
            ChromeDriverPath = ConfigurationManager.AppSettings["ChromeDriverPath"];
            menu_chrome_path.Text = ChromeDriverPath;
            html2pdf_textbox_chromepath.Text = ChromeDriverPath;
        }

        /// <summary>
        /// 设置窗体大小
        /// </summary>
        private void SetFormSize()
        {
            // Both values must parse. If only one is valid, neither field changes and the form
            // falls back to 1037 x 884.
            if (int.TryParse(ConfigurationManager.AppSettings["FormWidth"], out int selfwidth) && int.TryParse(ConfigurationManager.AppSettings["FormHeight"], out int selfheigh))
            {
                FormWidth = selfwidth;
                FormHeight = selfheigh;
            }

            this.Width = FormWidth;
            this.Height = FormHeight;
            // The text boxes show Width and Height as read back from the form after they are
            // assigned, not the raw config values.
            bodyform_width.Text = this.Width.ToString();
            bodyform_height.Text = this.Height.ToString();
        }

        /// <summary>
        /// 初始化配置文件系统设置
        /// </summary>
        private void InitConfigSettings()
        {
            // Every setter below reads from this file, so when it does not exist, all the field
            // defaults and designer values are kept. The order matters: the start page is chosen
            // before pages are hidden, and the tab icon flag is refreshed inside
            // SetTabCardHeighLight.
            if (File.Exists(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile))
            {
                SetInitTabPage();           //设置默认选项卡序号
                SetConfirmDialogShow();     //设置是否显示转换后打开对话框
                SetTabPageVisable();        //设置需要隐藏的选项卡
                SetListViewLineHeight();    //设置ListView行高
                SetListViewShowGridLines(); //设置ListView是否显示网格线
                SetTabCardHeighLight();     //设置是否高亮相应选项卡
                SetChromeDriverPath();      //设置ChromeDriver文件夹路径
                SetFormSize();              //设置窗体大小
            }
        }

        /// <summary>
        /// 初始化自定义表格
        /// </summary>
        private void InitDataGridView()
        {
            // barcodeMutilList lets users delete rows but not add them, so rows come only from
            // code.
            barcodeMutilList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            barcodeMutilList.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            barcodeMutilList.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            barcodeMutilList.AllowUserToDeleteRows = true;
            barcodeMutilList.AllowUserToAddRows = false;
            barcodeMutilList.Font = new System.Drawing.Font("宋体", 12);
            barcodeMutilList.BackgroundColor = WinColors.AliceBlue;

            // votedataview is fully read-only for users: no editing, adding, deleting or column
            // reordering.
            votedataview.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            votedataview.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            votedataview.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            votedataview.AllowUserToDeleteRows = false;
            votedataview.AllowUserToAddRows = false;
            votedataview.AllowUserToOrderColumns = false;
            votedataview.RowHeadersVisible = true;
            votedataview.ReadOnly = true;
            votedataview.Font = new System.Drawing.Font("宋体", 10);
            votedataview.BackgroundColor = WinColors.AliceBlue;
        }
        #endregion

        /// <summary>
        /// 窗体启动
        /// </summary>
        public BodyForm()
        {
            // Controls exist only after InitializeComponent, so every control setting must come
            // after it.
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            // Stores this instance in MainForm so other code can reach the form without a
            // reference being passed in.
            MainForm = this;
        }

        /// <summary>
        /// 窗体启动事件
        /// </summary>
        private void BodyForm_Load(object sender, EventArgs e)
        {
            // private_version is a static field set to false in its declaration, so the else
            // branch runs unless that value is changed.
            if (private_version)
            {
                gen_card_id_group.Enabled = true;
                gen_card_result_group.Enabled = true;
                NowVersion += "_内部版本";
            }
            else
            {
                gen_card_id_group.Enabled = false;
                gen_card_result_group.Enabled = false;
            }

            //设置窗口标题
            this.Text = $"坤_Tools【软件完全离线|更新请看关于软件|版本：{NowVersion}】";
            // The embedded "china_level" resource is cast to a string and parsed as a JSON array;
            // parsing fails if it is not one.
            City_Json = JArray.Parse((string)Util.GetEmbedResourceObj("china_level"));
            // InitConfigSettings must come before InitListView: it sets ListviewShowGridLines and
            // the row height in TempImageList, which InitListView copies to each list.
            InitDataGridView();     //初始化表格
            InitComboxValue();      //初始化下拉框默认内容
            InitConfigSettings();   //初始化配置文件系统设置
            InitListView();         //初始化所有文件列表
            InitMoveItemButtonHandler();//初始化所有文件排序方式
            InitRemoveItemHandler();    //初始化所有文件右键删除方式
            InitToolTipHandler();   //初始化元素悬浮提示
            InitTabPageIcon();      //初始化标签页Ico
            OutPutListViewIndex();  //遍历获取所有ListView序号
            GetAdministratorBehaviorStatus();//获取系统信任应用程序管理员级别，用于解决某些没有管理员身份的客户端无法运行程序问题
            AllowDrop = true;       //允许拖拽来进行文件操作

            PageExportCheck.Checked = true;
            PageExportCheck.Enabled = true;
            //这一行表示启用扫描二维码预览框中的图片自动调整大小
            PreviewPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            //这一行表示关闭扫描保存二维码位置默认不能鼠标点击
            ScanPictureSavePathBox.Enabled = false;
            //这一行表示设置二维码识别结果控件显示分隔符
            DecodeDataMatrixView.ShowLines = true;
            //这一行表示设置二维码识别结果控件显示根节点分隔符
            DecodeDataMatrixView.ShowRootLines = true;
            //这一行表示启用识别二维码控件鼠标点击选中行
            DecodeDataMatrixView.FullRowSelect = true;
            //注册鼠标右键菜单
            DecodeDataMatrixView.MouseClick += new MouseEventHandler(
                (s1, s2) =>
                {
                    // Only right clicks open the menu. The sender is checked to be a TreeView so
                    // the menu is placed at the click point relative to that tree.
                    if (s2.Button == MouseButtons.Right)
                    {
                        if (s1 is TreeView TempTreeView)
                        {
                            TreeViewContentMenu.Show(TempTreeView, s2.Location);
                        }
                    }
                });
            //这一行表示图片压缩后缀名格式默认禁用控件
            CompressImage_OutPutImageFormat.Enabled = false;
            //这一行表示页面转图片尺寸默认启用控件
            IcoSizeDrop.Enabled = true;
            //默认关闭图像转PDF时压缩图片
            Image2PDFCOmpressImage.Enabled = false;
            //获取是否正版签名
            ShortStatus.Text = Util.GetShortStatus();
            // Red marks the "已移除" status; any other returned status is shown in green.
            ShortStatus.ForeColor = ShortStatus.Text == "已移除" ? WinColors.Red : WinColors.Green;

            // Any exception from InitTwain is caught, and a message about the missing TwainDsm
            // data source manager is shown, so the rest of the form setup still runs without
            // scanning.
            try
            {
                InitTwain();//初始化Twain
            }
            catch
            {
                MessageBox.Show("没有在系统中找到TwainDsm数据源管理器，请自行下载TwainDsm.dll文件放在程序目录下调用，否则无法使用twain调试功能", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //注册水印图片尺寸大小验证事件
            WaterMarkImageHeight.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            // Every box below shares the same pair of handlers: ValidTextBoxContent runs while
            // focus is leaving and can cancel to keep focus, and ValidedTextBoxContent runs after
            // a value is accepted.
            WaterMarkImageHeight.Validated += new EventHandler(ValidedTextBoxContent);
            WaterMarkImageWidth.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            WaterMarkImageWidth.Validated += new EventHandler(ValidedTextBoxContent);
            PdfWaterMarkRotateDegNumber.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            PdfWaterMarkRotateDegNumber.Validated += new EventHandler(ValidedTextBoxContent);
            //注册页面设置值验证事件
            ImagePdfPageSIze_UP.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            ImagePdfPageSIze_UP.Validated += new EventHandler(ValidedTextBoxContent);
            ImagePdfPageSIze_LEFT.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            ImagePdfPageSIze_LEFT.Validated += new EventHandler(ValidedTextBoxContent);
            ImagePdfPageSIze_BOTTOM.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            ImagePdfPageSIze_BOTTOM.Validated += new EventHandler(ValidedTextBoxContent);
            ImagePdfPageSIze_RIGHT.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            ImagePdfPageSIze_RIGHT.Validated += new EventHandler(ValidedTextBoxContent);
            CoverImageDpi.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            CoverImageDpi.Validated += new EventHandler(ValidedTextBoxContent);
            //html转pdf文件边距验证事件
            html2pdf_textbox_margin_top.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            html2pdf_textbox_margin_top.Validated += new EventHandler(ValidedTextBoxContent);
            html2pdf_textbox_margin_left.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            html2pdf_textbox_margin_left.Validated += new EventHandler(ValidedTextBoxContent);
            html2pdf_textbox_margin_bottom.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            html2pdf_textbox_margin_bottom.Validated += new EventHandler(ValidedTextBoxContent);
            html2pdf_textbox_margin_right.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            html2pdf_textbox_margin_right.Validated += new EventHandler(ValidedTextBoxContent);
            voteid.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            voteid.Validated += new EventHandler(ValidedTextBoxContent);
            voteindex.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            voteindex.Validated += new EventHandler(ValidedTextBoxContent);

            barcodeDmiBox.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodeDmiBox.Validated += new EventHandler(ValidedTextBoxContent);
            barcodeImageHeight.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodeImageHeight.Validated += new EventHandler(ValidedTextBoxContent);
            barcodePaddingBox.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodePaddingBox.Validated += new EventHandler(ValidedTextBoxContent);
            barcodeRotateBox.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodeRotateBox.Validated += new EventHandler(ValidedTextBoxContent);
            barcodeTextFontSizeBox.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodeTextFontSizeBox.Validated += new EventHandler(ValidedTextBoxContent);
            barcodeTextContentSpaceCombox.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodeTextContentSpaceCombox.Validated += new EventHandler(ValidedTextBoxContent);
            barcodeCaptionFontSizeBox.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodeCaptionFontSizeBox.Validated += new EventHandler(ValidedTextBoxContent);
            barcodeImageHeight.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodeImageHeight.Validated += new EventHandler(ValidedTextBoxContent);
            barcodeImageWidth.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            barcodeImageWidth.Validated += new EventHandler(ValidedTextBoxContent);

            //复制文件数量验证事件
            copied_number_prefix_count.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            copied_number_prefix_count.Validated += new EventHandler(ValidedTextBoxContent);


            SplitPdfRange_Start.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            SplitPdfRange_End.Validated += new EventHandler(ValidedTextBoxContent);

            SplitWord_Range_Start.Validating += new System.ComponentModel.CancelEventHandler(ValidTextBoxContent);
            SplitWord_Range_End.Validated += new EventHandler(ValidedTextBoxContent);
        }

        /// <summary>
        /// 初始化ListView
        /// </summary>
        private void InitListView()
        {
            // GetFormMembers returns the form's members of the given type. The type pattern check
            // means only real ListView objects are set up.
            GetFormMembers(typeof(ListView)).ForEach(x =>
            {
                if (x is ListView TempListView)
                {
                    // Details view is needed for the four columns added below to appear.
                    TempListView.View = View.Details;       //显示详细信息
                    TempListView.FullRowSelect = true;      //选中整个所在表格
                    TempListView.AllowDrop = true;          //允许拖拽操作
                    TempListView.ShowItemToolTips = true;   //显示工具提示
                    TempListView.MultiSelect = false;       //可以按住Ctrl或者Alt键多选，这里表示禁用
                    // Reads the flag saved by SetListViewShowGridLines; without a config file the
                    // field default "on" applies.
                    TempListView.GridLines = ListviewShowGridLines == "on";
                    // Each list gets four 300-pixel columns in a fixed order: source file name,
                    // time added, converted file name and converted file size.
                    TempListView.Columns.Add("文件名称", 300, System.Windows.Forms.HorizontalAlignment.Left);//第一列是文件名称，长度为300.HorizontalAlignment设置文字的对齐方式
                    TempListView.Columns.Add("添加时间", 300, System.Windows.Forms.HorizontalAlignment.Left);
                    TempListView.Columns.Add("转换后文件名称", 300, System.Windows.Forms.HorizontalAlignment.Left);
                    TempListView.Columns.Add("转换后文件大小", 300, System.Windows.Forms.HorizontalAlignment.Left);
                    //注册设置每一行高度
                    TempListView.SmallImageList = TempImageList;
                    TempListView.Name = TempListView.Name.ToString();
                    //注册拖拽文件事件
                    TempListView.DragEnter += new DragEventHandler(ListViewDragEnter);
                    TempListView.DragDrop += new DragEventHandler(ListviewDragDrop);
                    //注册左键列标头排序
                    TempListView.ColumnClick += new ColumnClickEventHandler(ListviewSortHandler);
                    //注册右键菜单：作为列表自己的右键菜单打开，菜单项才能从SourceControl取得该列表
                    TempListView.ContextMenuStrip = ListViewRightMenu;
                }
            });
        }
    }
}
