/*
 * Handles the main window's tool actions: about and update dialogs, layout and saved settings,
 * menu jumps to tabs, barcode generation and reading, ID numbers and amounts in words, WebP and
 * PPT conversion, scanner settings, file copies, network adapters, editing exam data packages
 * through SQL, and filling Word documents. Each handler reads and checks control values on the UI
 * thread, then passes them to Util or UI. Longer work runs in Task.Run, and results, errors and
 * the re-enabled button go back through BeginInvoke. State shared between handlers includes
 * TagAnchorApplied, SelectedExamReportId and SelectedExamId, which later handlers read. Settings
 * are written through SaveAppSettings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace DocumentTools
{
    /// <summary>
    /// 设计器中已绑定、但此前没有实现的事件处理函数，按功能分组
    /// </summary>
    public partial class BodyForm : Form
    {
        #region 版本更新、关于软件

        //更新地址（与关于软件页面的“吾爱破解原帖”链接相同）
        private const string UpdateAddressUrl = "https://www.52pojie.cn/thread-1769111-1-1.html";

        /// <summary>
        /// 检查更新：软件完全离线，不联网检查，只显示当前版本并可打开更新地址
        /// </summary>
        private void CheckVersionButton_Click(object sender, EventArgs e)
        {
            // The label is set before the dialog so the version stays visible after it closes;
            // nothing here makes a network request, and answering Yes only hands the update
            // address to OpenUrl.
            UpdateCheckText.Text = $"当前版本：{NowVersion}";
            if (MessageBox.Show($"当前版本：{NowVersion}\r\n\r\n本软件完全离线，不会联网检查更新。\r\n是否打开更新地址（吾爱破解原帖）查看最新版本？", "检查更新", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                OpenUrl(UpdateAddressUrl);
            }
        }

        /// <summary>
        /// 查看更新日志：更新日志随更新地址发布
        /// </summary>
        private void VersionUpdateLog_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show($"当前版本：{NowVersion}\r\n\r\n各版本的更新日志发布在更新地址（吾爱破解原帖）中，是否打开查看？", "更新日志", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                OpenUrl(UpdateAddressUrl);
            }
        }

        /// <summary>
        /// 捐助作者
        /// </summary>
        private void DontateMe_Click(object sender, EventArgs e)
        {
            MessageBox.Show("感谢您的支持！\r\n本软件完全免费，捐助完全自愿，请扫描本页面的二维码进行捐助。", "捐助", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 查看引用库列表：列出程序实际引用的程序集（不含.NET框架自身）
        /// </summary>
        private void UseLibList_Click(object sender, EventArgs e)
        {
            StringBuilder LibList = new StringBuilder();
            // GetReferencedAssemblies reads the references recorded in this assembly's metadata,
            // so assemblies loaded later by reflection are not listed; sorting by Name keeps the
            // list alphabetical.
            foreach (AssemblyName RefAssembly in Assembly.GetExecutingAssembly().GetReferencedAssemblies().OrderBy(x => x.Name))
            {
                // 跳过.NET框架自身的程序集
                if (RefAssembly.Name == "mscorlib" || RefAssembly.Name == "System" || RefAssembly.Name.StartsWith("System.") || RefAssembly.Name.StartsWith("Microsoft.VisualBasic"))
                {
                    continue;
                }
                // Version is the referenced version recorded at build time, shown two spaces after
                // the name, one assembly per line.
                LibList.AppendLine($"{RefAssembly.Name}  {RefAssembly.Version}");
            }
            // If every reference was filtered out, the builder is empty and the dialog shows 无
            // instead of a blank message.
            MessageBox.Show(LibList.Length > 0 ? LibList.ToString() : "无", "引用库列表", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 启用或禁用管理员批准模式（EnableLUA，重启电脑后生效）
        /// </summary>
        private void DisableAdminBehavior_Click(object sender, EventArgs e)
        {
            try
            {
                // The change is attempted only when the process runs as administrator; otherwise a
                // prompt is shown and the setting is not touched.
                if (Util.IsAdministrator())
                {
                    // 当前为1（已启用）则禁用，否则启用
                    bool Enable = Util.GetAdministratorBehavior() != "1";
                    // Enable is true for any value other than "1", so a null or empty read counts
                    // as disabled and leads to enabling; e.g. "1" gives false and the mode is
                    // turned off.
                    Util.SetAdministratorBehavior(Enable);
                    // The status is re-read only after SetAdministratorBehavior has returned, so
                    // any value it reads is the one just written.
                    GetAdministratorBehaviorStatus();
                    MessageBox.Show($"已{(Enable ? "启用" : "禁用")}管理员批准模式，重启电脑后生效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // A failure in the admin check, the read or the write ends here as an error
                // dialog; if the write throws, the status refresh and the success message are
                // skipped.
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //打开网页链接
        private void OpenUrl(string Url)
        {
            try
            {
                // The URL is passed to Process.Start as the item to open; if that throws, the
                // dialog shows the link text so it can be opened by hand.
                Process.Start(Url);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"无法打开链接：{Url}\r\n{ex.Message}", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 窗体布局、软件设置菜单

        //是否已经按照控件Tag设置了锚点
        private bool TagAnchorApplied = false;

        /// <summary>
        /// 窗体大小改变：按控件Tag（anchor_*）设置锚点，并让选项卡铺满窗体（控件锚点配置选择“关闭”时不调整）
        /// </summary>
        private void BodyForm_Resize(object sender, EventArgs e)
        {
            // The null checks cover calls made before the designer has created the tab control and
            // status strip; a minimized window is skipped so its tiny client area is never applied
            // to the tabs.
            if (MainTabPage == null || statusStrip1 == null || WindowState == FormWindowState.Minimized)
            {
                return;
            }
            //控件锚点配置：0开启，1关闭（未设置时按开启处理）
            if (menu_widget_anchor_combox != null && menu_widget_anchor_combox.SelectedIndex == 1)
            {
                // Returning here also leaves TagAnchorApplied false, so if the option is switched
                // back on, the tags are applied at the next resize.
                return;
            }
            // 锚点只设置一次，以设计器中的位置为基准
            if (!TagAnchorApplied)
            {
                // Anchor distances are taken from positions at the moment Anchor is set, so
                // applying them once, before the tab control is first stretched, keeps the
                // designer layout as the base; the flag stops a later pass from taking
                // already-stretched positions.
                ApplyTagAnchor(MainTabPage);
                TagAnchorApplied = true;
            }
            // Height left for the tabs is the client height minus the tab control's top offset and
            // the status strip; e.g. client height 845, Top 25 and a 22-pixel strip give 798.
            int TabPageHeight = ClientSize.Height - MainTabPage.Top - statusStrip1.Height;
            // Non-positive sizes are skipped so a very small window never assigns a zero or
            // negative size to the tab control.
            if (ClientSize.Width > 0 && TabPageHeight > 0)
            {
                MainTabPage.Size = new Size(ClientSize.Width, TabPageHeight);
            }
        }

        //递归将Tag中的anchor_top/bottom/left/right/full_fill转换为控件锚点
        private void ApplyTagAnchor(Control ParentControl)
        {
            foreach (Control ChildControl in ParentControl.Controls)
            {
                // Only string tags with the anchor_ prefix are used; controls with other tags or
                // none keep their designer Anchor but are still searched for tagged children
                // below.
                if (ChildControl.Tag is string TagText && TagText.StartsWith("anchor_"))
                {
                    AnchorStyles TagAnchor = AnchorStyles.None;
                    // The suffix is split on underscores, so anchor_top_left gives top and left;
                    // order does not matter and unknown words are ignored.
                    string[] TagWords = TagText.Substring("anchor_".Length).Split('_');
                    // full_fill is checked against the whole tag because neither of its words is a
                    // side name; a tag with no known word, such as anchor_x, ends up as
                    // AnchorStyles.None.
                    if (TagText == "anchor_full_fill")
                    {
                        TagAnchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    }
                    else
                    {
                        if (TagWords.Contains("top")) TagAnchor |= AnchorStyles.Top;
                        if (TagWords.Contains("bottom")) TagAnchor |= AnchorStyles.Bottom;
                        if (TagWords.Contains("left")) TagAnchor |= AnchorStyles.Left;
                        if (TagWords.Contains("right")) TagAnchor |= AnchorStyles.Right;
                    }
                    // The computed value replaces the control's Anchor entirely rather than adding
                    // to the designer value.
                    ChildControl.Anchor = TagAnchor;
                }
                // The recursion runs for every child, so tagged controls inside tab pages, panels
                // or group boxes at any depth are reached.
                ApplyTagAnchor(ChildControl);
            }
        }

        /// <summary>
        /// 窗体尺寸改变后，设置菜单中显示当前宽高（保存设置时写入FormWidth/FormHeight）
        /// </summary>
        private void BodyForm_SizeChanged(object sender, EventArgs e)
        {
            // Maximized and minimized sizes are never copied into the boxes, so saving after
            // maximizing keeps the last normal size; the null checks cover events raised before
            // the boxes exist.
            if (bodyform_width != null && bodyform_height != null && WindowState == FormWindowState.Normal)
            {
                bodyform_width.Text = Width.ToString();
                bodyform_height.Text = Height.ToString();
            }
        }

        /// <summary>
        /// 切换选项卡：高亮模式下重绘标签；首次进入网卡设置时加载网卡列表
        /// </summary>
        private void MainTabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In owner-draw mode the headers are painted by the form's own code, so invalidating
            // makes them repaint for the new selection; in normal mode the control repaints
            // itself.
            if (MainTabPage.DrawMode == TabDrawMode.OwnerDrawFixed)
            {
                MainTabPage.Invalidate();
            }
            // The empty-list check makes the adapter query run only on the first visit to the tab;
            // later visits keep the list until the refresh button or the show-normal checkbox
            // reloads it. The match depends on the caption staying exactly 网卡设置.
            if (MainTabPage.SelectedTab != null && MainTabPage.SelectedTab.Text == "网卡设置" && network_info_card_list.Items.Count == 0)
            {
                RefreshNetworkCardList();
            }
        }

        /// <summary>
        /// 查看标签索引对照表（用于配置StartPageIndex和HidePageIndex）
        /// </summary>
        private void 查看标签索引对照表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder IndexTable = new StringBuilder();
            for (int PageIndex = 0; PageIndex < MainTabPage.TabPages.Count; PageIndex++)
            {
                // {PageIndex,2} right-aligns the index in two characters so indexes below 10 line
                // up with larger ones; even indexes are followed by tabs and odd ones by a line
                // break, giving two tabs per row.
                IndexTable.Append($"{PageIndex,2} : {MainTabPage.TabPages[PageIndex].Text}");
                // 每行显示两个标签
                IndexTable.Append(PageIndex % 2 == 0 ? "\t\t" : "\r\n");
            }
            MessageBox.Show(IndexTable.ToString(), "标签索引对照表（当前显示的标签）", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 初始化配置文件：把InitConfigSettings读取的每一项写回程序默认值
        /// </summary>
        private void 初始化配置文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否将配置文件恢复为默认设置？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // With ClearAll true every existing appSettings key is removed first, so keys not
                // listed here are dropped and the section ends up with exactly these eleven
                // entries.
                SaveAppSettings(new Dictionary<string, string>()
                {
                    { "StartPageIndex", "0" },
                    { "TabPageHeighLight", "off" },
                    { "ShowOpenTargetDialog", "on" },
                    { "HidePageIndex", "" },
                    { "ListViewLineHeight", "25" },
                    { "ListViewShowGridLines", "on" },
                    { "ShowTabPageIco", "on" },
                    { "ChromeDriverPath", "" },
                    { "FormWidth", "1037" },
                    { "FormHeight", "884" },
                    { "Netfx35DownloadUrl", Netfx35DefaultUrl }
                }, true);
                MessageBox.Show("配置文件已初始化，重启软件后生效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 保存设置并重启软件：菜单中的设置写入配置文件后重启
        /// </summary>
        private void 保存设置并重启软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both sizes must parse as positive integers before anything is written; e.g. an empty
            // or 0 width stops here and the config file is left as it was.
            if (!int.TryParse(bodyform_width.Text, out int SaveWidth) || !int.TryParse(bodyform_height.Text, out int SaveHeight) || SaveWidth <= 0 || SaveHeight <= 0)
            {
                MessageBox.Show("请输入正确的界面宽度和高度", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // ClearAll is false, so keys not in this dictionary, such as Netfx35DownloadUrl,
                // keep their current values; menu combo boxes with no selection fall back to the
                // running values.
                SaveAppSettings(new Dictionary<string, string>()
                {
                    { "StartPageIndex", menu_start_page_index_combox.SelectedItem?.ToString() ?? "0" },
                    { "TabPageHeighLight", GetMenuOnOffValue(menu_tabpage_heigh_light_combox, MainTabPage.DrawMode == TabDrawMode.OwnerDrawFixed) },
                    { "ShowOpenTargetDialog", GetMenuOnOffValue(menu_finshined_messbox_combox, ShowOpenTargetDialog == "on") },
                    // 菜单中没有隐藏标签的设置，保留原值（该项必须存在）
                    { "HidePageIndex", ConfigurationManager.AppSettings["HidePageIndex"] ?? "" },
                    { "ListViewLineHeight", menu_listview_line_heigh_combox.SelectedItem?.ToString() ?? "25" },
                    { "ListViewShowGridLines", GetMenuOnOffValue(menu_listview_gridline_combox, ListviewShowGridLines == "on") },
                    { "ShowTabPageIco", GetMenuOnOffValue(menu_tabpage_icon_combox, ShowTabPageIcon == "on") },
                    { "ChromeDriverPath", menu_chrome_path.Text },
                    { "FormWidth", SaveWidth.ToString() },
                    { "FormHeight", SaveHeight.ToString() }
                }, false);
                // 关闭事件中的Environment.Exit会在重启新进程之前结束程序，所以先解除
                this.FormClosing -= new FormClosingEventHandler(this.BodyForm_FormClosing);
                // Restart asks the application to exit and starts a new instance, which reads the
                // settings saved just above.
                Application.Restart();
                // Environment.Exit ends this process with code 0 right after the restart request,
                // so no further code in this handler runs.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //菜单选项：0开启为on，1关闭为off；未选择时（没有配置文件）按当前的设置
        private static string GetMenuOnOffValue(ToolStripComboBox MenuCombox, bool CurrentOn)
        {
            // Index -1 means the combo box has no selection, so the running state decides;
            // otherwise only index 0 gives on. E.g. -1 with CurrentOn true returns on, and index 1
            // returns off whatever CurrentOn is.
            bool SettingOn = MenuCombox.SelectedIndex == -1 ? CurrentOn : MenuCombox.SelectedIndex == 0;
            return SettingOn ? "on" : "off";
        }

        //写入程序配置文件的appSettings（ClearAll为true时先移除全部键），其他配置节保持不变
        private void SaveAppSettings(Dictionary<string, string> Settings, bool ClearAll)
        {
            // ConfigurationUserLevel.None opens the executable's own config file next to the
            // program, so saving needs write access to that folder.
            Configuration ExeConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (ClearAll)
            {
                // AllKeys returns a separate array, so removing entries while looping over it does
                // not change the sequence being enumerated.
                foreach (string SettingKey in ExeConfig.AppSettings.Settings.AllKeys)
                {
                    ExeConfig.AppSettings.Settings.Remove(SettingKey);
                }
            }
            foreach (KeyValuePair<string, string> Setting in Settings)
            {
                // The indexer returns null for a missing key, so new keys are added and existing
                // ones get their value replaced rather than a second entry.
                if (ExeConfig.AppSettings.Settings[Setting.Key] == null)
                {
                    ExeConfig.AppSettings.Settings.Add(Setting.Key, Setting.Value);
                }
                else
                {
                    ExeConfig.AppSettings.Settings[Setting.Key].Value = Setting.Value;
                }
            }
            // ConfigurationSaveMode.Modified writes only changed elements, so the other sections
            // of the file keep their contents.
            ExeConfig.Save(ConfigurationSaveMode.Modified);
            // RefreshSection drops the cached appSettings so later
            // ConfigurationManager.AppSettings reads in this process see the saved values.
            ConfigurationManager.RefreshSection("appSettings");
        }

        #endregion

        #region 功能分类菜单跳转

        /// <summary>
        /// Each menu handler finds its tab through GetTabPageIndex by caption rather than a fixed
        /// number, so every string passed must match a tab's text exactly.
        /// </summary>
        private void 添加PDF水印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("添加PDF水印");
        }

        private void 移除PDF水印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("移除PDF水印");
        }

        private void 简易二维码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("简易二维码生成");
        }

        /// <summary>
        /// The generator menu entry targets the tab captioned 身份证号码校验, not a caption named after
        /// the generator.
        /// </summary>
        private void 随机身份证号码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("身份证号码校验");
        }

        private void 文件副本生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("文件副本生成");
        }

        private void 网卡设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("网卡设置");
        }

        private void 单人表生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("单人表生成");
        }

        private void 考评报表修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("考评报表修改");
        }

        /// <summary>
        /// The caption used here is 选举结果报告单样式生成, which is longer than the menu item's own name.
        /// </summary>
        private void 选举报告单样式生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("选举结果报告单样式生成");
        }

        private void pDF版本转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("PDF版本转换");
        }

        private void wEBP图片格式转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("WEBP图片格式转换");
        }

        private void 拆分PPTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("拆分PPT");
        }

        #endregion

        #region 特殊二维码校验右键菜单

        //折叠全部节点
        private void 折叠全部节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DecodeDataMatrixView.CollapseAll();
        }

        //折叠选中节点及其全部子节点
        private void 折叠本节点全部内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapse(false) collapses the node and all of its descendants; with no selected node
            // the null-conditional skips the call.
            DecodeDataMatrixView.SelectedNode?.Collapse(false);
        }

        #endregion

        #region 简易二维码生成

        //在界面线程读取条码设置，返回按这些设置生成条码的方法（参数：内容、生成类型、保存文件、标题）
        private Func<string, string, string, string, MemoryStream> GetBarCodeGenerator()
        {
            // Every control value is read and parsed here, on the UI thread, so the returned
            // delegate can run on a worker thread without touching controls; a bad number or
            // missing selection throws here, before any barcode is made.
            int TypeIndex = barcodeTypeCombox.SelectedIndex;
            // The combo box's SelectedValue text must be an exact member name of the enum,
            // otherwise Enum.Parse throws ArgumentException.
            var AutoSize = (Aspose.BarCode.Generation.AutoSizeMode)Enum.Parse(typeof(Aspose.BarCode.Generation.AutoSizeMode), barcodeAutoSizeCombox.SelectedValue.ToString());
            float DmiValue = float.Parse(barcodeDmiBox.Text);
            float RotateValue = float.Parse(barcodeRotateBox.Text);
            float ImageWidth = float.Parse(barcodeImageWidth.Text);
            float ImageHeight = float.Parse(barcodeImageHeight.Text);
            // Convert.ToSingle accepts the selected item whether it is stored as a number or as
            // numeric text.
            float DpiValue = Convert.ToSingle(barcodeDpiCombox.SelectedItem);
            var TextLocation = (Aspose.BarCode.Generation.CodeLocation)Enum.Parse(typeof(Aspose.BarCode.Generation.CodeLocation), barcodeTextLocationCombox.SelectedValue.ToString());
            var TextAlign = (Aspose.BarCode.Generation.TextAlignment)Enum.Parse(typeof(Aspose.BarCode.Generation.TextAlignment), barcodeTextAlignCombox.SelectedValue.ToString());
            float TextSpace = float.Parse(barcodeTextContentSpaceCombox.Text);
            int PaddingSize = int.Parse(barcodePaddingBox.Text);
            float TextFontSize = float.Parse(barcodeTextFontSizeBox.Text);
            int CaptionLocationIndex = barcodeCaptionLocationCombox.SelectedIndex;
            float CaptionFontSize = float.Parse(barcodeCaptionFontSizeBox.Text);
            // 生成类别：0普通文本（UTF-8 ECI编码），1网址（直接字节编码）
            int GenTypeIndex = barcodeScanTypeCombox.SelectedIndex;
            // The lambda captures the parsed locals, so later edits on the form do not affect a
            // batch already running; per call only content, mode, file name and caption change,
            // e.g. barcode_preview with an empty file name for preview and barcode_mutil_save with
            // a full path for batch output.
            return (CodeText, UseState, SavedFileName, CaptionText) => Util.GenerateBarCode(TypeIndex, AutoSize, DmiValue, RotateValue, ImageWidth, ImageHeight, DpiValue, CodeText,
                TextLocation, TextAlign, TextSpace, PaddingSize, TextFontSize, UseState, SavedFileName, CaptionText, CaptionLocationIndex, CaptionFontSize, GenTypeIndex);
        }

        /// <summary>
        /// 生成条码预览
        /// </summary>
        private void GenerateBarCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (barcodeTextContentBox.Text == string.Empty)
                {
                    MessageBox.Show("请输入条码内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Preview passes the barcode_preview mode and an empty file name and works from
                // the returned stream instead of a saved file.
                MemoryStream PreviewStream = GetBarCodeGenerator()(barcodeTextContentBox.Text, "barcode_preview", string.Empty, barcodeCaptionBox.Text);
                // 图片在显示期间需要流保持打开，所以不释放流
                PreviewStream.Position = 0;
                // Image.FromStream reads from the stream's current position, which is why it is
                // rewound just before.
                barcodePreviewBox.Image = Image.FromStream(PreviewStream);
                // 记下已生成条码（设计器放入的占位图片不能保存或复制）
                barcodePreviewBox.Tag = barcodeTextContentBox.Text;
            }
            catch (Exception ex)
            {
                // A parse error from GetBarCodeGenerator or a generation error lands here, and the
                // previous preview image and Tag stay as they were.
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 保存预览的条码图片
        /// </summary>
        private void SaveBarCodePreview_Click(object sender, EventArgs e)
        {
            // Tag is set only after a successful preview, so it serves as the generated flag for
            // both saving and copying.
            if (barcodePreviewBox.Tag == null)
            {
                MessageBox.Show("请先生成条码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // An empty string from the save dialog is treated as cancel and nothing is written.
            string SavePath = Util.ShowSaveFileDialog("PNG图片|*.png", "保存条码图片");
            if (SavePath != string.Empty)
            {
                try
                {
                    // The image held by the preview box is saved, so the file matches what is
                    // shown even if the settings were changed after generating.
                    barcodePreviewBox.Image.Save(SavePath, ImageFormat.Png);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 复制预览的条码图片到剪贴板
        /// </summary>
        private void barcodeCopyImage_Click(object sender, EventArgs e)
        {
            if (barcodePreviewBox.Tag == null)
            {
                MessageBox.Show("请先生成条码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Clipboard.SetImage(barcodePreviewBox.Image);
        }

        /// <summary>
        /// 选择需要识别的条码图片
        /// </summary>
        private void barcodeSelectRegionPicture_Click(object sender, EventArgs e)
        {
            // FirstOrDefault gives null when the dialog returns no path, so both null and an empty
            // string mean nothing was chosen.
            string ImagePath = Util.ShowSelectDialog(false, false, "图片文件", "*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff").FirstOrDefault();
            if (ImagePath != null && ImagePath != string.Empty)
            {
                try
                {
                    // 从内存加载，避免占用图片文件
                    barcodeRegionPicture.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(ImagePath)));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 识别图片中的条码
        /// </summary>
        private void barcodeReadStart_Click(object sender, EventArgs e)
        {
            if (barcodeRegionPicture.Image == null)
            {
                MessageBox.Show("请先选择条码图片", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // A separate Bitmap copy is made from the shown image so the reader works on its
                // own object, which the using block disposes while the picture box keeps its
                // image.
                using (Bitmap ReadBitmap = new Bitmap(barcodeRegionPicture.Image))
                {
                    barcodeReaderResultbox.Text = Util.ReadBarCodeContent(ReadBitmap);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 复制识别结果
        /// </summary>
        private void CopyBarcodeReadResult_Click(object sender, EventArgs e)
        {
            if (barcodeReaderResultbox.Text != string.Empty)
            {
                Clipboard.SetText(barcodeReaderResultbox.Text);
            }
        }

        /// <summary>
        /// 导出批量生成模板（嵌入资源BarCodeTemplate：第一张表编号、标题、内容三列，第一行为表头）
        /// </summary>
        private void ExportBarCodeTempLate_Click(object sender, EventArgs e)
        {
            SaveEmbedResource("BarCodeTemplate", "Excel表格|*.xlsx", "导出模板", "模板导出完成：编号列为生成的文件名称，标题列为条码标题，内容列为条码内容");
        }

        /// <summary>
        /// 选择批量生成模板并显示到表格
        /// </summary>
        private void barcodeTemplateUpload_Click(object sender, EventArgs e)
        {
            string TemplatePath = Util.ShowSelectDialog(false, false, "Excel表格", "*.xlsx;*.xls").FirstOrDefault();
            if (TemplatePath != null && TemplatePath != string.Empty)
            {
                try
                {
                    // The table is bound as returned; the batch handler later reads it back from
                    // DataSource and accepts it only if it is a DataTable with rows.
                    barcodeMutilList.DataSource = Util.ReadBarCodeTemplate(TemplatePath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 按模板批量生成条码图片（文件名为编号，标题为条码标题）
        /// </summary>
        private void barcodeMutilGenerate_Click(object sender, EventArgs e)
        {
            // The pattern test rejects a missing source, a source that is not a DataTable and a
            // table with no rows alike.
            if (!(barcodeMutilList.DataSource is DataTable TemplateTable) || TemplateTable.Rows.Count == 0)
            {
                MessageBox.Show("请先选择模板", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Func<string, string, string, string, MemoryStream> BarCodeGenerator;
            try
            {
                // The generator is built before the folder dialog and outside the worker, so bad
                // settings are reported without asking for a folder and controls are never read
                // off the UI thread.
                BarCodeGenerator = GetBarCodeGenerator();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Uses the same ShowSelectDialog call as the other output-folder pickers in this form;
            // the first returned path is the output folder.
            string SavePath = Util.ShowSelectDialog(false, true, "", "").FirstOrDefault();
            if (SavePath == null || SavePath == string.Empty)
            {
                return;
            }
            (sender as Button).Enabled = false;
            // Generation runs on a thread-pool thread; the button stays disabled until one of the
            // BeginInvoke callbacks below enables it again.
            Task.Run(() =>
            {
                try
                {
                    int GenCount = 0;
                    foreach (DataRow TemplateRow in TemplateTable.Rows)
                    {
                        // Columns are read by position: 0 is the number used as file name, 1 the
                        // caption and 2 the content.
                        string CodeIndex = TemplateRow[0].ToString();
                        string CodeContent = TemplateRow[2].ToString();
                        // 跳过模板错误行和空行
                        if (CodeIndex == string.Empty || CodeContent == string.Empty || CodeIndex.StartsWith("模板错误"))
                        {
                            continue;
                        }
                        // 编号中不能作为文件名的字符替换为下划线
                        string FileName = string.Join("_", CodeIndex.Split(Path.GetInvalidFileNameChars()));
                        // Files are written as .bmp in the chosen folder under the sanitized
                        // number, e.g. number A/01 gives A_01.bmp; column 1 is passed as the
                        // caption.
                        BarCodeGenerator(CodeContent, "barcode_mutil_save", Path.Combine(SavePath, FileName + ".bmp"), TemplateRow[1].ToString());
                        // Only rows whose generation returned are counted; an exception stops the
                        // loop, and files already written stay in the folder.
                        GenCount++;
                    }
                    // The button and dialog are touched through BeginInvoke because this code runs
                    // on the worker thread.
                    BeginInvoke(new Action(() =>
                    {
                        (sender as Button).Enabled = true;
                        if (MessageBox.Show($"生成完毕，共生成{GenCount}个条码，是否需要打开文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            Process.Start(SavePath);
                        }
                    }));
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        #endregion

        #region 身份证号码校验和生成、金额大写

        /// <summary>
        /// 开始生成身份证号码（仅内部版本启用该分组）
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // 分组未启用时不生成
            if (!gen_card_id_group.Enabled)
            {
                return;
            }
            // The code must be exactly six digits; the empty string GetSelectedCityCode returns
            // when no province is selected fails the length test.
            string AreaCode = GetSelectedCityCode();
            if (AreaCode.Length != 6 || !AreaCode.All(char.IsDigit))
            {
                MessageBox.Show("请选择正确的地区", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Form values are copied to locals before Task.Run so the worker never reads controls.
            int GenNumber = (int)gen_card_number.Value;
            bool Only18Year = ony_gen_18_year.Checked;
            bool GenName = gen_card_id_name_check_box.Checked;
            (sender as Button).Enabled = false;
            Task.Run(() =>
            {
                try
                {
                    // Each Random gets its seed from a new GUID, so instances created in the same
                    // instant still produce different sequences, which time-based default seeding
                    // does not ensure.
                    Random CardRandom = new Random(Guid.NewGuid().GetHashCode());
                    Random FirstNameRandom = new Random(Guid.NewGuid().GetHashCode());
                    Random NameRandom = new Random(Guid.NewGuid().GetHashCode());
                    StringBuilder CardList = new StringBuilder();
                    StringBuilder NameList = new StringBuilder();
                    for (int GenIndex = 0; GenIndex < GenNumber; GenIndex++)
                    {
                        // Birthday and sequence number both come from CardRandom; GenChinaCard
                        // receives area code, birthday and sequence, and its result is added as
                        // one line.
                        CardList.AppendLine(Util.GenChinaCard(AreaCode, Util.GenRandomBirthday(CardRandom, Only18Year), Util.GenRandomIndex(CardRandom)));
                        // Names are made only when the box is ticked; otherwise NameList stays
                        // empty and the name box is cleared when results are shown.
                        if (GenName)
                        {
                            NameList.AppendLine(Util.GenRandomName(FirstNameRandom, NameRandom));
                        }
                    }
                    BeginInvoke(new Action(() =>
                    {
                        gen_card_id_box.Text = CardList.ToString();
                        gen_card_id_name_box.Text = NameList.ToString();
                        (sender as Button).Enabled = true;
                    }));
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        //取得所选地区的6位行政区划代码（最末一级的code）
        private string GetSelectedCityCode()
        {
            JToken CityItem = null;
            // The three combo boxes index into nested children arrays of City_Json; each level is
            // entered only if its index is in range, so CityItem ends at the deepest valid
            // selection, e.g. only a province when level 2 has no selection.
            if (city_level_1_combox.SelectedIndex >= 0 && city_level_1_combox.SelectedIndex < City_Json.Count)
            {
                CityItem = City_Json[city_level_1_combox.SelectedIndex];
                JArray LevelTwo = CityItem["children"] as JArray;
                if (LevelTwo != null && city_level_2_combox.SelectedIndex >= 0 && city_level_2_combox.SelectedIndex < LevelTwo.Count)
                {
                    CityItem = LevelTwo[city_level_2_combox.SelectedIndex];
                    JArray LevelThree = CityItem["children"] as JArray;
                    if (LevelThree != null && city_level_3_combox.SelectedIndex >= 0 && city_level_3_combox.SelectedIndex < LevelThree.Count)
                    {
                        CityItem = LevelThree[city_level_3_combox.SelectedIndex];
                    }
                }
            }
            // 省、市级代码不足6位时补0，例如11补为110000
            string CityCode = CityItem?["code"]?.ToString() ?? string.Empty;
            // PadRight only pads shorter codes, e.g. 1101 becomes 110100; a code of six or more
            // characters is returned unchanged and the caller then checks length and digits.
            return CityCode == string.Empty ? string.Empty : CityCode.PadRight(6, '0');
        }

        /// <summary>
        /// 生成的号码改变后显示数量
        /// </summary>
        private void gen_card_id_box_TextChanged(object sender, EventArgs e)
        {
            // Blank and whitespace-only lines, including the empty last line that AppendLine
            // leaves, are not counted.
            int CardCount = gen_card_id_box.Lines.Count(x => x.Trim() != string.Empty);
            gen_card_num_text.Text = $"共生成{CardCount}个号码";
        }

        /// <summary>
        /// 是否生成随机姓名
        /// </summary>
        private void gen_card_id_name_check_box_CheckedChanged(object sender, EventArgs e)
        {
            gen_card_id_name_text.Text = gen_card_id_name_check_box.Checked ? "[已勾选]" : "[未勾选]";
        }

        /// <summary>
        /// 复制生成的姓名
        /// </summary>
        private void gen_card_id_name_copy_Click(object sender, EventArgs e)
        {
            if (gen_card_id_name_box.Text != string.Empty)
            {
                Clipboard.SetText(gen_card_id_name_box.Text);
            }
        }

        /// <summary>
        /// 复制生成的号码
        /// </summary>
        private void copy_gen_card_cliboard_Click(object sender, EventArgs e)
        {
            if (gen_card_id_box.Text != string.Empty)
            {
                Clipboard.SetText(gen_card_id_box.Text);
            }
        }

        /// <summary>
        /// 输入身份证号码后校验并显示生日、性别、顺序码和校验结果
        /// </summary>
        private void ver_card_id_text_box_TextChanged(object sender, EventArgs e)
        {
            string CardId = ver_card_id_text_box.Text.Trim();
            // Any length other than 18 after trimming skips validation; e.g. 17 characters shows
            // 号码长度为17位，应为18位 in red, and an empty box shows 暂无.
            if (CardId.Length != 18)
            {
                ver_card_id_birthday.Text = "暂无";
                ver_card_id_sex.Text = "暂无";
                ver_card_id_index.Text = "暂无";
                ver_card_id_sign_tips.Text = CardId == string.Empty ? "暂无" : $"号码长度为{CardId.Length}位，应为18位";
                ver_card_id_sign_tips.ForeColor = Color.Red;
                return;
            }
            // 返回：出生日期、性别、顺序码、是否通过校验、正确的校验码
            Tuple<string, string, string, bool, string> CardInfo = Util.ValidateChinaCard(CardId);
            ver_card_id_birthday.Text = CardInfo.Item1 == string.Empty ? "暂无" : CardInfo.Item1;
            ver_card_id_sex.Text = CardInfo.Item2 == string.Empty ? "暂无" : CardInfo.Item2;
            ver_card_id_index.Text = CardInfo.Item3 == string.Empty ? "暂无" : CardInfo.Item3;
            if (CardInfo.Item4)
            {
                ver_card_id_sign_tips.Text = "校验通过";
                ver_card_id_sign_tips.ForeColor = Color.ForestGreen;
            }
            else
            {
                // An empty Item5 means no check digit could be worked out, so the message reports
                // a format error instead of the expected last character.
                ver_card_id_sign_tips.Text = CardInfo.Item5 == string.Empty ? "号码格式不正确" : $"校验未通过，最后一位应为{CardInfo.Item5}";
                ver_card_id_sign_tips.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 选择省份后加载下一级地区
        /// </summary>
        private void city_level_1_combox_TextChanged(object sender, EventArgs e)
        {
            // Mono下只能下拉选择的下拉框改变选择时不触发TextChanged，所以同时响应SelectedIndexChanged（先移除再添加，只订阅一次）
            city_level_1_combox.SelectedIndexChanged -= new EventHandler(city_level_1_combox_TextChanged);
            // Removing before adding keeps exactly one subscription however often this runs,
            // because removing a handler that is not attached does nothing.
            city_level_1_combox.SelectedIndexChanged += new EventHandler(city_level_1_combox_TextChanged);
            city_level_2_combox.SelectedIndexChanged -= new EventHandler(city_level_2_combox_TextChanged);
            city_level_2_combox.SelectedIndexChanged += new EventHandler(city_level_2_combox_TextChanged);
            // Both lower lists are cleared first, so a province without children leaves them
            // empty.
            city_level_2_combox.Items.Clear();
            city_level_3_combox.Items.Clear();
            if (city_level_1_combox.SelectedIndex >= 0 && city_level_1_combox.SelectedIndex < City_Json.Count && City_Json[city_level_1_combox.SelectedIndex]["children"] is JArray LevelTwo)
            {
                foreach (JToken CityItem in LevelTwo)
                {
                    city_level_2_combox.Items.Add(CityItem["name"]?.ToString());
                }
                if (city_level_2_combox.Items.Count > 0)
                {
                    // Selecting the first city by default lets a code be built without the user
                    // touching level 2.
                    city_level_2_combox.SelectedIndex = 0;
                }
            }
            // 不同省份的第一项可能同名（如“市辖区”），文本不变时不会触发事件，所以直接刷新下一级
            city_level_2_combox_TextChanged(city_level_2_combox, EventArgs.Empty);
        }

        /// <summary>
        /// 选择城市后加载下一级地区
        /// </summary>
        private void city_level_2_combox_TextChanged(object sender, EventArgs e)
        {
            // Province and city indexes are both range-checked against the JSON before children
            // are read, so an out-of-range or childless selection leaves level 3 empty.
            city_level_3_combox.Items.Clear();
            if (city_level_1_combox.SelectedIndex >= 0 && city_level_1_combox.SelectedIndex < City_Json.Count && City_Json[city_level_1_combox.SelectedIndex]["children"] is JArray LevelTwo
                && city_level_2_combox.SelectedIndex >= 0 && city_level_2_combox.SelectedIndex < LevelTwo.Count && LevelTwo[city_level_2_combox.SelectedIndex]["children"] is JArray LevelThree)
            {
                foreach (JToken CityItem in LevelThree)
                {
                    city_level_3_combox.Items.Add(CityItem["name"]?.ToString());
                }
                if (city_level_3_combox.Items.Count > 0)
                {
                    city_level_3_combox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 输入小写金额后转换为大写
        /// </summary>
        private void money_small_TextChanged(object sender, EventArgs e)
        {
            string MoneyText = money_small.Text.Trim();
            if (MoneyText == string.Empty)
            {
                money_big.Text = string.Empty;
            }
            else if (decimal.TryParse(MoneyText, out decimal MoneyValue))
            {
                try
                {
                    // decimal.TryParse uses the current culture, so separators follow the system
                    // format; values the converter cannot handle surface as OverflowException and
                    // show as 溢出.
                    money_big.Text = Util.ConvertMoney2ChineseYulan(MoneyValue);
                }
                catch (OverflowException)
                {
                    money_big.Text = "溢出";
                }
            }
            else
            {
                money_big.Text = "请输入正确的金额";
            }
        }

        /// <summary>
        /// 复制大写金额
        /// </summary>
        private void copy_money_big_result_Click(object sender, EventArgs e)
        {
            if (money_big.Text != string.Empty)
            {
                Clipboard.SetText(money_big.Text);
            }
        }

        #endregion

        #region WEBP图片格式转换、拆分PPT

        /// <summary>
        /// 选择WEBP图片
        /// </summary>
        private void webpPictureSelect_Click(object sender, EventArgs e)
        {
            UI.AddWeBpFiles();
        }

        /// <summary>
        /// 开始转换WEBP图片，目标格式取自格式设置
        /// </summary>
        private void webpPictureStartConvert_Click(object sender, EventArgs e)
        {
            // This handler does not disable the button itself; ConvertStart receives it, and only
            // the failure path here enables it again.
            Task.Run(() =>
            {
                try
                {
                    // The target format is the combo box's SelectedValue, and
                    // ConvertFileType.WeBp2Image selects the conversion.
                    UI.ConvertStart(WebpFileList, webpconvert_statusText, ConvertFileType.WeBp2Image, webp2image_combox.SelectedValue.ToString(), false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// 选择需要拆分的PPT文件
        /// </summary>
        private void SplitPPT_SelectFiles_Click(object sender, EventArgs e)
        {
            UI.AddSplitPPTFiles();
        }

        /// <summary>
        /// 开始拆分PPT
        /// </summary>
        private void SplitPPT_Button_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // .pptx is passed as the format for the split output files.
                    UI.ConvertStart(SplitPPTFilesList, SplitPPTStatusText, ConvertFileType.SplitPPT, ".pptx", false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        #endregion

        #region TWAIN扫描仪调试

        /// <summary>
        /// 设置扫描仪休眠时间
        /// </summary>
        private void TwainSetDeviceSaveTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Falls back to the session's default source when none has been chosen and keeps
                // it in dataSource for later calls.
                if (dataSource == null)
                {
                    dataSource = twainSession.DefaultSource;
                }
                // The pattern test needs the selected item to be a boxed int; with no source, an
                // item stored as text or a failed Open, nothing is set and no message is shown.
                if (dataSource != null && TwainSleepTimeSet.SelectedItem is int SleepTime && dataSource.Open() == NTwain.Data.ReturnCode.Success)
                {
                    // The result is kept before Close so the source is closed before the outcome
                    // is reported.
                    NTwain.Data.ReturnCode SetResult = dataSource.Capabilities.CapPowerSaveTime.SetValue(SleepTime);
                    dataSource.Close();
                    if (SetResult == NTwain.Data.ReturnCode.Success)
                    {
                        MessageBox.Show($"休眠时间已设置为{SleepTime}分钟", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("扫描仪不接受该休眠时间", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 校验扫描数量只能输入数字
        /// </summary>
        private void TwainScanNumberSet_TextChanged(object sender, EventArgs e)
        {
            // Only the error marker changes; the text is left as typed.
            if (IsNumber(TwainScanNumberSet.Text))
            {
                MainFormError.SetError(TwainScanNumberSet, string.Empty);
            }
            else
            {
                MainFormError.SetError(TwainScanNumberSet, "请输入正确的数字");
            }
        }

        #endregion

        #region 姓名横转竖列

        /// <summary>
        /// 导出处理后姓名到本地文本文件
        /// </summary>
        private void ExportNameTxt_Click(object sender, EventArgs e)
        {
            if (TargetTextBox.Text == string.Empty)
            {
                MessageBox.Show("没有可以导出的内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string SavePath = Util.ShowSaveFileDialog("文本文件|*.txt", "导出内容到本地");
            if (SavePath != string.Empty)
            {
                try
                {
                    // Line ends become CRLF: each LF turns into CRLF, and the CRCRLF that existing
                    // CRLF pairs become is folded back, e.g. a\r\nb\nc becomes a\r\nb\r\nc.
                    File.WriteAllText(SavePath, TargetTextBox.Text.Replace("\n", "\r\n").Replace("\r\r\n", "\r\n"), Encoding.UTF8);
                    MessageBox.Show("导出完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region 文件副本生成、序号生成

        /// <summary>
        /// 开始生成文件副本
        /// </summary>
        private void CopiedGen_Click(object sender, EventArgs e)
        {
            string SourceFile = Gen_Copied_SourceFileBox.Text;
            string OutPutPath = Gen_Copied_TargetPath.Text;
            // File and folder are checked on the UI thread before starting, so the worker only
            // starts with both in place.
            if (!File.Exists(SourceFile) || !Directory.Exists(OutPutPath))
            {
                MessageBox.Show("请选择生成副本的文件和输出目录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The digit count must be at least 1 and is passed to the copier as text.
            if (!int.TryParse(copied_number_prefix_count.Text, out int PrefixCount) || PrefixCount < 1)
            {
                MessageBox.Show("请输入正确的序号位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int GenNumber = (int)Gen_Copied_Number.Value;
            string ReNameStr = Gen_Copied_Namer.Text;
            (sender as Button).Enabled = false;
            Task.Run(() =>
            {
                try
                {
                    // The copier also receives the status label, the name text and the output
                    // folder.
                    Util.GenCopySameFile(SourceFile, GenNumber, Gen_Copied_StatusText, ReNameStr, PrefixCount.ToString(), OutPutPath);
                    BeginInvoke(new Action(() =>
                    {
                        (sender as Button).Enabled = true;
                        if (MessageBox.Show("生成完毕，是否需要打开输出目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            Process.Start(OutPutPath);
                        }
                    }));
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// 选择生成副本的文件
        /// </summary>
        private void Gen_Copied_File_Click(object sender, EventArgs e)
        {
            string SourceFile = Util.ShowSelectDialog(false, false, "所有文件", "*.*").FirstOrDefault();
            if (SourceFile != null && SourceFile != string.Empty)
            {
                Gen_Copied_SourceFileBox.Text = SourceFile;
            }
        }

        /// <summary>
        /// 选择副本输出目录
        /// </summary>
        private void Gen_Copied_Path_Click(object sender, EventArgs e)
        {
            string OutPutPath = Util.ShowSelectDialog(false, true, "", "").FirstOrDefault();
            if (OutPutPath != null && OutPutPath != string.Empty)
            {
                Gen_Copied_TargetPath.Text = OutPutPath;
            }
        }

        /// <summary>
        /// 副本字段改变后更新名称预览
        /// </summary>
        private void Gen_Copied_Namer_TextChanged(object sender, EventArgs e)
        {
            ShowCopiedNamePreview();
        }

        /// <summary>
        /// 选择文件后默认输出到同一目录，并更新名称预览
        /// </summary>
        private void Gen_Copied_SourceFileBox_TextChanged(object sender, EventArgs e)
        {
            // The output folder is filled in only while it is still empty, so a folder the user
            // chose is kept when the source file changes.
            if (Gen_Copied_TargetPath.Text == string.Empty && File.Exists(Gen_Copied_SourceFileBox.Text))
            {
                Gen_Copied_TargetPath.Text = Path.GetDirectoryName(Gen_Copied_SourceFileBox.Text);
            }
            ShowCopiedNamePreview();
        }

        /// <summary>
        /// 序号位数改变后更新名称预览
        /// </summary>
        private void copied_number_prefix_count_TextChanged(object sender, EventArgs e)
        {
            ShowCopiedNamePreview();
        }

        //显示副本名称预览，例如：文件 - 副本 (001).docx
        private void ShowCopiedNamePreview()
        {
            // The preview accepts 1 to 10 digits; e.g. source C:\a\报告.docx, name text 副本 and 3
            // digits give 报告 - 副本 (001).docx. Any other value shows -.
            if (int.TryParse(copied_number_prefix_count.Text, out int PrefixCount) && PrefixCount >= 1 && PrefixCount <= 10)
            {
                string SourceName = Gen_Copied_SourceFileBox.Text == string.Empty ? "文件名" : Path.GetFileNameWithoutExtension(Gen_Copied_SourceFileBox.Text);
                string SourceExtension = Gen_Copied_SourceFileBox.Text == string.Empty ? string.Empty : Path.GetExtension(Gen_Copied_SourceFileBox.Text);
                // "D" + PrefixCount builds a format such as D3, which left-pads 1 with zeros to
                // the chosen width.
                CopiedNamerText.Text = $"{SourceName} - {Gen_Copied_Namer.Text} ({1.ToString("D" + PrefixCount)}){SourceExtension}";
            }
            else
            {
                CopiedNamerText.Text = "-";
            }
        }

        /// <summary>
        /// 生成起始到结束的序号列表
        /// </summary>
        private void GetNumberIndexList_Click(object sender, EventArgs e)
        {
            long StartIndex = (long)NumberIndexStart.Value;
            long EndIndex = (long)NumberIndexEnd.Value;
            if (StartIndex > EndIndex)
            {
                MessageBox.Show("起始序号不能大于结束序号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            StringBuilder IndexList = new StringBuilder();
            for (long NumberIndex = StartIndex; NumberIndex <= EndIndex; NumberIndex++)
            {
                IndexList.AppendLine(NumberIndex.ToString());
            }
            NumberIndexResultBox.Text = IndexList.ToString();
        }

        /// <summary>
        /// 复制序号列表
        /// </summary>
        private void CopyNumberIndexResult_Click(object sender, EventArgs e)
        {
            if (NumberIndexResultBox.Text != string.Empty)
            {
                Clipboard.SetText(NumberIndexResultBox.Text);
            }
        }

        #endregion

        #region 网卡设置

        //刷新两个网卡列表（列表改变时会加载第一个网卡的信息）
        private void RefreshNetworkCardList()
        {
            try
            {
                // The checkbox decides whether only adapters in normal state are listed.
                List<string> CardList = Util.GetNetWorkCardList(network_info_show_normal.Checked);
                network_info_card_list.DataSource = CardList;
                // The second list gets its own copy; binding both to one List would make them
                // share one currency manager and move their selections together.
                set_interface_name_list.DataSource = CardList.ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //非IP地址的内容（例如“未获取到”）显示为0.0.0.0
        private static string ValidIPAddressText(string AddressText)
        {
            // IPAddress.TryParse also accepts short forms such as 10 or 1.2, which pass through
            // unchanged; null fails and becomes 0.0.0.0.
            return IPAddress.TryParse(AddressText, out _) ? AddressText : "0.0.0.0";
        }

        /// <summary>
        /// 选择网卡后显示其地址信息
        /// </summary>
        private void network_info_card_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (network_info_card_list.SelectedItem == null)
            {
                return;
            }
            try
            {
                // IP, mask and gateway come back as lists so several addresses can be shown, while
                // single DNS and MAC values are wrapped in one-item lists for binding.
                var (IpList, MaskList, GatewayList, Dns1, Dns2, MacAddress, IsDhcp) = Util.GetCard_Information(network_info_card_list.SelectedItem.ToString());
                network_info_ipv4.DataSource = IpList;
                network_info_mask.DataSource = MaskList;
                network_info_gateway.DataSource = GatewayList;
                network_info_dns1.DataSource = new List<string>() { Dns1 };
                network_info_dns2.DataSource = new List<string>() { Dns2 };
                network_info_mac_address.DataSource = new List<string>() { MacAddress };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 切换是否只列出状态正常的网卡
        /// </summary>
        private void network_info_show_normal_CheckedChanged(object sender, EventArgs e)
        {
            RefreshNetworkCardList();
        }

        /// <summary>
        /// 刷新网卡信息
        /// </summary>
        private void update_network_info_Click(object sender, EventArgs e)
        {
            RefreshNetworkCardList();
        }

        /// <summary>
        /// 复制IP地址
        /// </summary>
        private void copy_network_info_ip_address_Click(object sender, EventArgs e)
        {
            if (network_info_ipv4.Text != string.Empty)
            {
                Clipboard.SetText(network_info_ipv4.Text);
            }
        }

        /// <summary>
        /// 复制网卡物理地址
        /// </summary>
        private void copy_network_info_mac_address_Click(object sender, EventArgs e)
        {
            if (network_info_mac_address.Text != string.Empty)
            {
                Clipboard.SetText(network_info_mac_address.Text);
            }
        }

        /// <summary>
        /// 打开系统网络连接设置
        /// </summary>
        private void network_open_ncap_Click(object sender, EventArgs e)
        {
            try
            {
                // ncpa.cpl is opened through the shell, which shows the network connections
                // window.
                Process.Start("ncpa.cpl");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //启用或禁用所选网卡（WMI方法名：Enable、Disable）
        private void SetSelectedNetworkCardStatus(string StatusMethodText)
        {
            // Acts on the adapter selected in the information list, not the one in the edit list.
            if (network_info_card_list.SelectedItem == null)
            {
                MessageBox.Show("请选择网卡", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                if (Util.IsAdministrator())
                {
                    // After the call both adapter lists are reloaded, which reloads the adapter
                    // details as well.
                    Util.SetInterfaceStatus(network_info_card_list.SelectedItem.ToString(), StatusMethodText);
                    RefreshNetworkCardList();
                }
                else
                {
                    MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 启用网卡
        /// </summary>
        private void Enable_NetworkCard_Click(object sender, EventArgs e)
        {
            SetSelectedNetworkCardStatus("Enable");
        }

        /// <summary>
        /// 禁用网卡
        /// </summary>
        private void Disable_NetworkCard_Click(object sender, EventArgs e)
        {
            SetSelectedNetworkCardStatus("Disable");
        }

        /// <summary>
        /// 选择要修改的网卡后填入其当前地址
        /// </summary>
        private void set_interface_name_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (set_interface_name_list.SelectedItem == null)
            {
                return;
            }
            try
            {
                var (IpList, MaskList, GatewayList, Dns1, Dns2, MacAddress, IsDhcp) = Util.GetCard_Information(set_interface_name_list.SelectedItem.ToString());
                // Only the first address of each list is used; values that are not IP text,
                // including null from an empty list, become 0.0.0.0.
                set_interface_ipaddress.Text = ValidIPAddressText(IpList.FirstOrDefault());
                set_interface_mask.Text = ValidIPAddressText(MaskList.FirstOrDefault());
                set_interface_gateway.Text = ValidIPAddressText(GatewayList.FirstOrDefault());
                set_interface_dns1.Text = ValidIPAddressText(Dns1);
                set_interface_dns2.Text = ValidIPAddressText(Dns2);
                // Both radio buttons are set explicitly; the auto button's CheckedChanged then
                // enables or disables the address boxes.
                set_interface_mode_auto.Checked = IsDhcp;
                set_interface_mode_static.Checked = !IsDhcp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 自动获取时不能填写地址
        /// </summary>
        private void set_interface_mode_auto_CheckedChanged(object sender, EventArgs e)
        {
            bool UseStatic = !set_interface_mode_auto.Checked;
            set_interface_ipaddress.Enabled = UseStatic;
            set_interface_mask.Enabled = UseStatic;
            set_interface_gateway.Enabled = UseStatic;
            set_interface_dns1.Enabled = UseStatic;
            set_interface_dns2.Enabled = UseStatic;
        }

        /// <summary>
        /// 修改所选网卡的地址
        /// </summary>
        private void set_interface_start_Click(object sender, EventArgs e)
        {
            if (set_interface_name_list.SelectedItem == null)
            {
                MessageBox.Show("请选择网卡", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            bool UseStatic = set_interface_mode_static.Checked;
            // Static mode needs all five boxes to parse, both DNS entries included; in automatic
            // mode the texts are not checked but are still passed on.
            if (UseStatic && (!IPAddress.TryParse(set_interface_ipaddress.Text, out _) || !IPAddress.TryParse(set_interface_mask.Text, out _) || !IPAddress.TryParse(set_interface_gateway.Text, out _)
                || !IPAddress.TryParse(set_interface_dns1.Text, out _) || !IPAddress.TryParse(set_interface_dns2.Text, out _)))
            {
                MessageBox.Show("请输入正确的IP地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                if (Util.IsAdministrator())
                {
                    Util.SetInterfaceInformation(set_interface_name_list.SelectedItem.ToString(), set_interface_ipaddress.Text, set_interface_mask.Text, set_interface_gateway.Text, set_interface_dns1.Text, set_interface_dns2.Text, UseStatic);
                    MessageBox.Show("修改完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RefreshNetworkCardList();
                }
                else
                {
                    MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 加载外部配置（导出当前配置生成的json文件）
        /// </summary>
        private void set_interface_load_Click(object sender, EventArgs e)
        {
            string ConfigPath = Util.ShowSelectDialog(false, false, "网卡配置文件", "*.json").FirstOrDefault();
            if (ConfigPath != null && ConfigPath != string.Empty)
            {
                try
                {
                    JObject InterfaceConfig = JObject.Parse(File.ReadAllText(ConfigPath, Encoding.UTF8));
                    // A missing or null UseStatic key defaults to static mode; a value that cannot
                    // convert to bool throws, and the catch shows it.
                    bool UseStatic = (bool?)InterfaceConfig["UseStatic"] ?? true;
                    set_interface_mode_static.Checked = UseStatic;
                    set_interface_mode_auto.Checked = !UseStatic;
                    // A missing key gives null, which ValidIPAddressText turns into 0.0.0.0.
                    set_interface_ipaddress.Text = ValidIPAddressText((string)InterfaceConfig["IPAddress"]);
                    set_interface_mask.Text = ValidIPAddressText((string)InterfaceConfig["SubnetMask"]);
                    set_interface_gateway.Text = ValidIPAddressText((string)InterfaceConfig["Gateway"]);
                    set_interface_dns1.Text = ValidIPAddressText((string)InterfaceConfig["DNS1"]);
                    set_interface_dns2.Text = ValidIPAddressText((string)InterfaceConfig["DNS2"]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 导出当前填写的配置到json文件
        /// </summary>
        private void set_interface_export_Click(object sender, EventArgs e)
        {
            string SavePath = Util.ShowSaveFileDialog("网卡配置文件|*.json", "导出当前配置");
            if (SavePath != string.Empty)
            {
                try
                {
                    // Keys match those read by the load handler, so an exported file loads back;
                    // the texts are written as typed, without checking.
                    JObject InterfaceConfig = new JObject()
                    {
                        ["UseStatic"] = set_interface_mode_static.Checked,
                        ["IPAddress"] = set_interface_ipaddress.Text,
                        ["SubnetMask"] = set_interface_mask.Text,
                        ["Gateway"] = set_interface_gateway.Text,
                        ["DNS1"] = set_interface_dns1.Text,
                        ["DNS2"] = set_interface_dns2.Text
                    };
                    File.WriteAllText(SavePath, InterfaceConfig.ToString(), Encoding.UTF8);
                    MessageBox.Show("导出完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 重置填写的地址
        /// </summary>
        private void set_interface_clear_Click(object sender, EventArgs e)
        {
            set_interface_mode_static.Checked = true;
            set_interface_mode_auto.Checked = false;
            set_interface_ipaddress.Text = "0.0.0.0";
            set_interface_mask.Text = "0.0.0.0";
            set_interface_gateway.Text = "0.0.0.0";
            set_interface_dns1.Text = "0.0.0.0";
            set_interface_dns2.Text = "0.0.0.0";
        }

        #endregion

        #region 系统工具、其他功能

        /// <summary>
        /// 打开系统更新设置
        /// </summary>
        private void OpenSystemUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // ms-settings:windowsupdate is a URI handled by the Settings app, so it opens only
                // where that protocol is registered.
                Process.Start("ms-settings:windowsupdate");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 设置系统更新最大暂停天数
        /// </summary>
        private void SetPauseTime_Click(object sender, EventArgs e)
        {
            try
            {
                if (Util.IsAdministrator())
                {
                    // SelectedValue must be integer text; the message then uses the combo box's
                    // display text rather than the number.
                    Util.SetPauseUpdateTime(int.Parse(PauseUpdateYears.SelectedValue.ToString()));
                    MessageBox.Show($"已设置最大暂停时间为{PauseUpdateYears.Text}，请打开系统设置选择暂停更新的时间", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 生成随机计算机名称
        /// </summary>
        private void GetRandomComputerNameButton_Click(object sender, EventArgs e)
        {
            ExamComputerChangeName.Text = Util.GetRandomMatchName((int)GetRandomComputerNameRandLength.Value);
        }

        //保存嵌入资源（字节数组或文本）到文件
        private void SaveEmbedResource(string ResourceName, string FileFilterString, string DisplayTitle, string DoneMessage = "释放完成")
        {
            // Null means no resource by that name; the check comes before the save dialog so no
            // path is asked for.
            object ResourceObj = Util.GetEmbedResourceObj(ResourceName);
            if (ResourceObj == null)
            {
                MessageBox.Show($"程序中没有找到资源：{ResourceName}", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string SavePath = Util.ShowSaveFileDialog(FileFilterString, DisplayTitle);
            if (SavePath != string.Empty)
            {
                try
                {
                    // Byte-array resources are written byte for byte; anything else is written as
                    // its ToString text in UTF-8, which for a string resource is the text itself.
                    if (ResourceObj is byte[] ResourceBytes)
                    {
                        File.WriteAllBytes(SavePath, ResourceBytes);
                    }
                    else
                    {
                        File.WriteAllText(SavePath, ResourceObj.ToString(), Encoding.UTF8);
                    }
                    MessageBox.Show(DoneMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 释放RENAMER程序
        /// </summary>
        private void ReleaseRenamerApp_Click(object sender, EventArgs e)
        {
            SaveEmbedResource("RenamerApp", "RENAMER程序|*.exe", "释放程序");
        }

        /// <summary>
        /// 释放RENAMER替换规则
        /// </summary>
        private void ReleaseRenamerReplaceConfig_Click(object sender, EventArgs e)
        {
            SaveEmbedResource("RenamerReplaceConfig", "RENAMER规则|*.rnp", "释放规则");
        }

        #endregion

        #region 考评系统数据包计算机名称修改

        //考评数据包的默认目录（菜单：VFSOFT数据包路径配置）
        private string GetExamDataInitDirectory()
        {
            // Returns an empty string when the configured folder does not exist.
            return Directory.Exists(daltedor_examdata_path_textbox.Text) ? daltedor_examdata_path_textbox.Text : string.Empty;
        }

        /// <summary>
        /// 选择考评数据包并读取填表计算机名称
        /// </summary>
        private void ChooseExamFileButton_Click(object sender, EventArgs e)
        {
            string ExamFile = Util.ShowSelectDialog(false, false, "考评数据包", "*.*", GetExamDataInitDirectory()).FirstOrDefault();
            if (ExamFile != null && ExamFile != string.Empty)
            {
                ChooseExamFileTextBox.Text = ExamFile;
                LoadExamComputerNames();
            }
        }

        //读取数据包中的计算机名称列表
        private void LoadExamComputerNames()
        {
            try
            {
                ExamComputerNames.DataSource = Util.GetUnitExamComputerName(ChooseExamFileTextBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 把所选计算机名称修改为新名称
        /// </summary>
        private void ExamComputerNameChange_Click(object sender, EventArgs e)
        {
            // The file is checked again here because it may have been moved or deleted since the
            // names were loaded.
            if (!File.Exists(ChooseExamFileTextBox.Text) || ExamComputerNames.SelectedItem == null)
            {
                MessageBox.Show("请选择数据包文件和需要修改的计算机名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (ExamComputerChangeName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入新的计算机名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Util builds the SQL text and ExecuteAccessSql runs it, returning the affected
                // row count together with an open connection that the caller closes.
                string ChangeSql = Util.ChangeUnitExamComputerName(ExamComputerNames.SelectedItem.ToString(), ExamComputerChangeName.Text.Trim());
                var (RowsAffected, DataBaseConnection) = Util.ExecuteAccessSql(ChooseExamFileTextBox.Text, ChangeSql);
                DataBaseConnection.Close();
                MessageBox.Show($"修改完成，共修改{RowsAffected}条记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The names are read again from the file so the list reflects the update.
                LoadExamComputerNames();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 考评报表修改

        /// <summary>
        /// 选择考评数据包并读取报表列表
        /// </summary>
        private void SelectExamFile_Click(object sender, EventArgs e)
        {
            string ExamFile = Util.ShowSelectDialog(false, false, "考评数据包", "*.*", GetExamDataInitDirectory()).FirstOrDefault();
            if (ExamFile != null && ExamFile != string.Empty)
            {
                ExamFileText.Text = ExamFile;
                LoadVFSOFTReportList();
            }
        }

        /// <summary>
        /// 刷新报表列表
        /// </summary>
        private void RefreshVFSOFTREPORT_Click(object sender, EventArgs e)
        {
            LoadVFSOFTReportList();
        }

        //读取报表和所属考评表到列表（列：报表ID、报表名称、考评表ID、所属考评表）
        private void LoadVFSOFTReportList()
        {
            if (!File.Exists(ExamFileText.Text))
            {
                MessageBox.Show("请选择数据包文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                DataTable ReportTable = Util.GetExamInfo(ExamFileText.Text);
                // The stored IDs are cleared before the list is rebuilt so later handlers cannot
                // use IDs from a previous file.
                SelectedExamReportId = string.Empty;
                SelectedExamId = string.Empty;
                // BeginUpdate suspends repainting while columns and rows are rebuilt.
                VFSOFT_Report_ListView.BeginUpdate();
                VFSOFT_Report_ListView.Items.Clear();
                VFSOFT_Report_ListView.Columns.Clear();
                foreach (DataColumn ReportColumn in ReportTable.Columns)
                {
                    // One 200-pixel column per DataTable column, so the list follows whatever
                    // columns GetExamInfo returns.
                    VFSOFT_Report_ListView.Columns.Add(ReportColumn.ColumnName, 200, HorizontalAlignment.Left);
                }
                foreach (DataRow ReportRow in ReportTable.Rows)
                {
                    // Each row's values become the item text and subitems in column order, which
                    // is what the selection handler relies on for indexes 0 and 2.
                    VFSOFT_Report_ListView.Items.Add(new ListViewItem(ReportRow.ItemArray.Select(x => x.ToString()).ToArray()));
                }
                VFSOFT_Report_ListView.EndUpdate();
                // All dependent combo boxes are unbound so nothing from the previous report stays
                // visible.
                ExamReportItems.DataSource = null;
                ExamReportDataFormat.DataSource = null;
                ExamReportRaids.DataSource = null;
                ExamItemsCombox.DataSource = null;
                ExamItemsSelectorsCombox.DataSource = null;
                ExamRaidInfoCombox.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //列表中选中的报表ID和考评表ID
        private string SelectedExamReportId = string.Empty;
        private string SelectedExamId = string.Empty;

        //取得列表中选中的报表ID和考评表ID
        private bool GetSelectedExamReport(out string ReportId, out string ExamId)
        {
            // A report counts as selected whenever its ID is non-empty; ExamId is passed back as
            // stored even if empty.
            ReportId = SelectedExamReportId;
            ExamId = SelectedExamId;
            return ReportId != string.Empty;
        }

        /// <summary>
        /// 选择报表后读取报表项目和考评表信息
        /// </summary>
        private void VFSOFT_Report_ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Deselection events are ignored, so the stored IDs stay those of the last selected
            // row; rows with fewer than three subitems lack the exam ID column.
            if (!e.IsSelected || e.Item.SubItems.Count < 3)
            {
                return;
            }
            try
            {
                // Column 0 holds the report ID and column 2 the exam ID, following the column
                // order the list was built with.
                string ReportId = e.Item.SubItems[0].Text;
                string ExamId = e.Item.SubItems[2].Text;
                SelectedExamReportId = ReportId;
                SelectedExamId = ExamId;
                // Binding these combo boxes can raise their selection handlers, which read the IDs
                // stored just above, so the IDs must be set first.
                ExamReportItems.DataSource = Util.GetReportItems(ExamFileText.Text, ReportId);
                ExamItemsCombox.DataSource = Util.GetExamItemsAndExamSelectors(ExamFileText.Text, ExamId);
                ExamRaidInfoCombox.DataSource = Util.GetExamRaidInfo(ExamFileText.Text, ExamId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选择考评表项目后读取其选项
        /// </summary>
        private void ExamItemsCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ExamItemsCombox.SelectedItem == null || !GetSelectedExamReport(out _, out string ExamId))
            {
                ExamItemsSelectorsCombox.DataSource = null;
                return;
            }
            try
            {
                ExamItemsSelectorsCombox.DataSource = Util.GetExamItems_Selectors(ExamFileText.Text, ExamId, ExamItemsCombox.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //悬停显示完整的项目名称
        private void ExamItemsCombox_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text is set again on each hover so it matches the current selection.
            MainToolsTip.SetToolTip(ExamItemsCombox, ExamItemsCombox.Text);
        }

        //悬停显示完整的项目选项
        private void ExamItemsSelectorsCombox_MouseHover(object sender, EventArgs e)
        {
            MainToolsTip.SetToolTip(ExamItemsSelectorsCombox, ExamItemsSelectorsCombox.Text);
        }

        /// <summary>
        /// 选择考评表的评测主体后填入评测主体的“修改为”
        /// </summary>
        private void ExamRaidInfoCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ExamRaidInfoCombox.SelectedItem != null)
            {
                ExamReplaceRaids.Text = ExamRaidInfoCombox.SelectedItem.ToString();
            }
        }

        //悬停显示完整的评测主体名称
        private void ExamRaidInfoCombox_MouseHover(object sender, EventArgs e)
        {
            MainToolsTip.SetToolTip(ExamRaidInfoCombox, ExamRaidInfoCombox.Text);
        }

        /// <summary>
        /// 复制全部评测主体的合计身份（用#连接），同时填入评测主体的“修改为”
        /// </summary>
        private void ExamRaidsCopy_Click(object sender, EventArgs e)
        {
            if (ExamRaidInfoCombox.Items.Count == 0)
            {
                MessageBox.Show("请先选择报表", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Items are joined in list order with #, e.g. A, B and C give A#B#C, and the same text
            // goes into the box and onto the clipboard.
            string RaidsText = string.Join("#", ExamRaidInfoCombox.Items.Cast<object>().Select(x => x.ToString()));
            ExamReplaceRaids.Text = RaidsText;
            Clipboard.SetText(RaidsText);
        }

        /// <summary>
        /// 执行报表修改：只修改选中的一项参数（项目名称、数据类型或评测主体）
        /// </summary>
        private void ExamReportChange_Click(object sender, EventArgs e)
        {
            // Needs an existing file, a report chosen in the list and a report item; the exam ID
            // is not used here.
            if (!File.Exists(ExamFileText.Text) || !GetSelectedExamReport(out string ReportId, out _) || ExamReportItems.SelectedItem == null)
            {
                MessageBox.Show("请选择数据包文件、报表和项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            bool ChangeItemName = ExamReportChangeItemName.Checked;
            bool ChangeItemDataFormat = ExamReportChangeItemDataFormat.Checked;
            bool ChangeItemRaid = ExamReportChangeItemDataRaid.Checked;
            string ChangeType = ExamReportItems.SelectedItem.ToString();
            if (!ChangeItemName && !ChangeItemDataFormat && !ChangeItemRaid)
            {
                MessageBox.Show("请选择需要修改的参数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // 所有项目 stands for every item, so renaming refuses it, while data type and subject
            // changes may still apply to all items.
            if (ChangeItemName && (ChangeType == "所有项目" || ExamReplaceItemName.Text.Trim() == string.Empty))
            {
                MessageBox.Show("请选择单个项目并输入新的项目名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // All texts are copied to locals on the UI thread before Task.Run.
            string DataBaseFile = ExamFileText.Text;
            string ChangeItemText = ExamReplaceItemName.Text.Trim();
            string ChangeDataFormatText = ExamReplaceDataFormat.Text;
            // 评测主体修改内容为空表示删除报表内的评测主体
            string ChangeRaidText = ExamReplaceRaids.Text.Trim();
            string ItemDataFormatText = ExamReportDataFormat.Text;
            string ItemRaidText = ExamReportRaids.Text;
            (sender as Button).Enabled = false;
            Task.Run(() =>
            {
                try
                {
                    // ChangeExamReportContent returns the SQL statements to run; they are executed
                    // one by one below.
                    List<string> ExecuteSqlList = Util.ChangeExamReportContent(DataBaseFile, ReportId, ChangeType, ChangeItemName, ChangeItemDataFormat, ChangeItemRaid, ChangeItemText, ChangeDataFormatText, ChangeRaidText, ItemDataFormatText, ItemRaidText);
                    int TotalRows = 0;
                    int ExecuteCount = 0;
                    BeginInvoke(new Action(() =>
                    {
                        // Math.Max keeps the maximum at least 1, so an empty statement list still
                        // gives a valid range.
                        ExamReportChangeProgress.Maximum = Math.Max(ExecuteSqlList.Count, 1);
                        ExamReportChangeProgress.Value = 0;
                    }));
                    foreach (string ExecuteSql in ExecuteSqlList)
                    {
                        var (RowsAffected, DataBaseConnection) = Util.ExecuteAccessSql(DataBaseFile, ExecuteSql);
                        // Each connection is closed right after its statement; if one throws, the
                        // rest are skipped and those already run stay applied.
                        DataBaseConnection.Close();
                        TotalRows += RowsAffected;
                        // The count is copied to a local in each pass so every queued BeginInvoke
                        // sets the value it was posted with, not a later one.
                        int ProgressValue = ++ExecuteCount;
                        BeginInvoke(new Action(() => ExamReportChangeProgress.Value = ProgressValue));
                    }
                    // 重新读取报表项目
                    List<string> NewReportItems = Util.GetReportItems(DataBaseFile, ReportId);
                    BeginInvoke(new Action(() =>
                    {
                        (sender as Button).Enabled = true;
                        ExamReportItems.DataSource = NewReportItems;
                        MessageBox.Show($"修改完毕，共修改{TotalRows}处内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }));
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// 选择报表项目后读取其数据类型和评测主体，并填入项目名称的“修改为”
        /// </summary>
        private void ExamReportItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ExamReportItems.SelectedItem == null || !GetSelectedExamReport(out string ReportId, out _))
            {
                ExamReportDataFormat.DataSource = null;
                ExamReportRaids.DataSource = null;
                return;
            }
            try
            {
                string ItemName = ExamReportItems.SelectedItem.ToString();
                // Choosing 所有项目 clears the rename box, since renaming refuses that entry.
                ExamReplaceItemName.Text = ItemName == "所有项目" ? string.Empty : ItemName;
                // Kind and Raid choose which attribute of the item is read, for the data type and
                // subject combo boxes.
                ExamReportDataFormat.DataSource = Util.GetReportItemInfoByExamName(ExamFileText.Text, ReportId, ItemName, "Kind");
                ExamReportRaids.DataSource = Util.GetReportItemInfoByExamName(ExamFileText.Text, ReportId, ItemName, "Raid");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //悬停显示完整的报表项目名称
        private void ExamReportItems_MouseHover(object sender, EventArgs e)
        {
            MainToolsTip.SetToolTip(ExamReportItems, ExamReportItems.Text);
        }

        /// <summary>
        /// 选择报表的评测主体后填入评测主体的“修改为”
        /// </summary>
        private void ExamReportRaids_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ExamReportRaids.SelectedItem != null)
            {
                ExamReplaceRaids.Text = ExamReportRaids.SelectedItem.ToString();
            }
        }

        #endregion

        #region 选举结果报告单样式生成

        /// <summary>
        /// 生成选举结果报告单（模板为嵌入资源VoteReportTemplate）
        /// </summary>
        private void VoteTable_Render_Click(object sender, EventArgs e)
        {
            // Lines are trimmed and blank ones dropped, e.g. three names with an empty line
            // between them give three entries.
            string[] FillNames = VoteTable_Names.Lines.Select(x => x.Trim()).Where(x => x != string.Empty).ToArray();
            if (FillNames.Length == 0)
            {
                MessageBox.Show("请填写姓名信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The template must be a byte-array resource; a missing resource or one of another
            // type shows the error.
            if (!(Util.GetEmbedResourceObj("VoteReportTemplate") is byte[] TemplateBytes))
            {
                MessageBox.Show("程序中没有找到报告单模板资源", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string SavePath = Util.ShowSaveFileDialog("WORD文档|*.docx", "保存选举结果报告单");
            if (SavePath == string.Empty)
            {
                return;
            }
            (sender as Button).Enabled = false;
            Task.Run(() =>
            {
                try
                {
                    // A new MemoryStream over the template bytes is opened on the worker and
                    // disposed once the document is generated.
                    using (MemoryStream TemplateStream = new MemoryStream(TemplateBytes))
                    {
                        Util.GenerateVoteReportDocx(TemplateStream,
                                                    VoteTable_Title.Text,
                                                    VoteTable_Start.Text,
                                                    VoteTable_Name.Text,
                                                    VoteTable_Agree.Text,
                                                    VoteTable_UnAgree.Text,
                                                    VoteTable_Abdon.Text,
                                                    VoteTable_End.Text,
                                                    VoteTable_GenDate.Text,
                                                    FillNames,
                                                    SavePath,
                                                    VoteTable_Random_PageCounts.Checked,
                                                    (double)VoteTableHeight.Value,
                                                    (int)VoteTableFontSize.Value,
                                                    VoteTable_KeepPageFooter.Checked,
                                                    VoteTable_NumberIndex_Keep.Checked,
                                                    VoteTable_AnotherTableShow.Checked);
                    }
                    BeginInvoke(new Action(() =>
                    {
                        (sender as Button).Enabled = true;
                        if (MessageBox.Show("生成完毕，是否需要打开报告单？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            Process.Start(SavePath);
                        }
                    }));
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// 填入当前日期
        /// </summary>
        private void VoteTableHelpDate_Click(object sender, EventArgs e)
        {
            // yyyy年MM月dd日 pads month and day to two digits.
            VoteTable_GenDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// 统计填写的姓名数量（空白行不计入）
        /// </summary>
        private void VoteTable_Names_TextChanged(object sender, EventArgs e)
        {
            VoteTableName_CountText.Text = $"共有{VoteTable_Names.Lines.Count(x => x.Trim() != string.Empty)}个名字";
        }

        #endregion

        #region 单人表生成

        /// <summary>
        /// 选择单人表模板文件
        /// </summary>
        private void SignPersionDocumentChooseFile_Click(object sender, EventArgs e)
        {
            string TemplateFile = Util.ShowSelectDialog(false, false, "WORD文档", "*.docx;*.doc").FirstOrDefault();
            if (TemplateFile != null && TemplateFile != string.Empty)
            {
                SignPersionDocument.Text = TemplateFile;
            }
        }

        /// <summary>
        /// 选择单人表保存目录
        /// </summary>
        private void SignDocumentFileSaveButton_Click(object sender, EventArgs e)
        {
            string SavePath = Util.ShowSelectDialog(false, true, "", "").FirstOrDefault();
            if (SavePath != null && SavePath != string.Empty)
            {
                SignDocumentFileSaveBox.Text = SavePath;
            }
        }

        /// <summary>
        /// 使用外部单人码目录时才能选择目录
        /// </summary>
        private void SignDocumentUseOutPersonPath_CheckedChanged(object sender, EventArgs e)
        {
            SignDocumentUseOutPersonPathButton.Enabled = SignDocumentUseOutPersonPath.Checked;
        }

        /// <summary>
        /// 选择外部单人码图片目录（按文件名顺序对应第1人、第2人……）
        /// </summary>
        private void SignDocumentUseOutPersonPathButton_Click(object sender, EventArgs e)
        {
            string ImagePath = Util.ShowSelectDialog(false, true, "", "").FirstOrDefault();
            if (ImagePath != null && ImagePath != string.Empty)
            {
                SignDocumentUseOutPersonPathTextBox.Text = ImagePath;
            }
        }

        /// <summary>
        /// 仅使用单张图片时才能选择图片
        /// </summary>
        private void SignDocumentOnlyUseOnlyImage_CheckedChanged(object sender, EventArgs e)
        {
            SignDocumentOnlyUseOnlyImageButton.Enabled = SignDocumentOnlyUseOnlyImage.Checked;
        }

        /// <summary>
        /// 选择单张单人码图片
        /// </summary>
        private void SignDocumentOnlyUseOnlyImageButton_Click(object sender, EventArgs e)
        {
            string ImageFile = Util.ShowSelectDialog(false, false, "图片文件", "*.jpg;*.jpeg;*.png;*.bmp").FirstOrDefault();
            if (ImageFile != null && ImageFile != string.Empty)
            {
                SignDocumentOnlyUseOnlyImageTextBox.Text = ImageFile;
            }
        }

        /// <summary>
        /// 开始生成单人表：每份文档把可选文字匹配的图片替换为对应人员的单人码
        /// </summary>
        private void SignDocumentReplaceStart_Click(object sender, EventArgs e)
        {
            string TemplateFile = SignPersionDocument.Text;
            string SavePath = SignDocumentFileSaveBox.Text;
            // Alt texts are split on @, trimmed and blanks dropped, e.g. a@ b@@ gives a and b.
            string[] ImageTitles = SingPersonImageAlt.Text.Split('@').Select(x => x.Trim()).Where(x => x != string.Empty).ToArray();
            if (!File.Exists(TemplateFile) || !Directory.Exists(SavePath) || ImageTitles.Length == 0)
            {
                MessageBox.Show("请选择模板文件、保存目录并填写可选文字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int NeedCount = (int)SignDocumentNeedCount.Value;
            string EndName = SignDocumentFileEndName.Text;
            // The output keeps the template's extension, so a .doc template gives .doc files.
            string Extension = Path.GetExtension(TemplateFile);
            bool UseEmbedImage = SignDocumentUseEmbedImage.Checked;
            bool UseOnlyImage = SignDocumentOnlyUseOnlyImage.Checked;
            string OnlyImageFile = SignDocumentOnlyUseOnlyImageTextBox.Text;
            List<string> OutImageFiles = new List<string>();
            // External image files are gathered and counted on the UI thread before the worker
            // starts.
            if (SignDocumentUseOutPersonPath.Checked)
            {
                if (!Directory.Exists(SignDocumentUseOutPersonPathTextBox.Text))
                {
                    MessageBox.Show("请选择外部单人码目录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".bmp" };
                // Only jpg, jpeg, png and bmp files are taken, compared in lower case, and sorted
                // by file name with ordinal comparison, so 10.png sorts before 2.png; equal-width
                // names such as 001 keep person order.
                OutImageFiles = Directory.GetFiles(SignDocumentUseOutPersonPathTextBox.Text)
                    .Where(x => ImageExtensions.Contains(Path.GetExtension(x).ToLower()))
                    .OrderBy(x => Path.GetFileName(x), StringComparer.Ordinal).ToList();
                // The count check keeps OutImageFiles[PersonIndex - 1] below in range.
                if (OutImageFiles.Count < NeedCount)
                {
                    MessageBox.Show($"目录内只有{OutImageFiles.Count}张图片，少于生成份数{NeedCount}", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            if (UseOnlyImage && !File.Exists(OnlyImageFile))
            {
                MessageBox.Show("请选择单人码图片文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            //文件命名方式
            Func<int, string> GetDocumentName;
            // Three name patterns: EndName_第N人, EndName_第N页, or N padded to three digits followed
            // by EndName; e.g. N 7 and EndName 表 give 表_第7人, 表_第7页 or 007表.
            if (SignDocumentUsePersonNumber.Checked)
            {
                GetDocumentName = PersonIndex => $"{EndName}_第{PersonIndex}人";
            }
            else if (SignDocumentUseOnlyPageNumber.Checked)
            {
                GetDocumentName = PersonIndex => $"{EndName}_第{PersonIndex}页";
            }
            else
            {
                GetDocumentName = PersonIndex => $"{PersonIndex:D3}{EndName}";
            }
            (sender as Button).Enabled = false;
            Task.Run(() =>
            {
                // The list starts empty so the finally block can dispose it whether or not
                // embedded images were loaded.
                List<Stream> EmbedImageStreams = new List<Stream>();
                try
                {
                    // Embedded images come first, then the single image, then the external folder.
                    if (UseEmbedImage)
                    {
                        // 内置001-999单人码，按压缩包内顺序对应第1人、第2人……
                        EmbedImageStreams = Util.GetPersonCodeZipFileStream();
                        if (EmbedImageStreams.Count < NeedCount)
                        {
                            // Thrown inside the try so the same error path reports it and enables
                            // the button again.
                            throw new InvalidOperationException($"内置单人码只有{EmbedImageStreams.Count}张，少于生成份数{NeedCount}");
                        }
                    }
                    BeginInvoke(new Action(() =>
                    {
                        SignDocumentProgress.Maximum = NeedCount;
                        SignDocumentProgress.Value = 0;
                    }));
                    for (int PersonIndex = 1; PersonIndex <= NeedCount; PersonIndex++)
                    {
                        string NewDocumentFile = Path.Combine(SavePath, GetDocumentName(PersonIndex) + Extension);
                        if (UseEmbedImage)
                        {
                            // PersonIndex is 1-based, so PersonIndex - 1 picks the matching stream
                            // or file.
                            Util.SingleDocumentReplacePersonCode(TemplateFile, ImageTitles, EmbedImageStreams[PersonIndex - 1], NewDocumentFile);
                        }
                        else if (UseOnlyImage)
                        {
                            Util.SingleDocumentReplacePersonCode(TemplateFile, ImageTitles, OnlyImageFile, NewDocumentFile);
                        }
                        else
                        {
                            Util.SingleDocumentReplacePersonCode(TemplateFile, ImageTitles, OutImageFiles[PersonIndex - 1], NewDocumentFile);
                        }
                        // Copied in each pass so the queued progress update uses this iteration's
                        // value.
                        int ProgressValue = PersonIndex;
                        BeginInvoke(new Action(() => SignDocumentProgress.Value = ProgressValue));
                    }
                    BeginInvoke(new Action(() =>
                    {
                        (sender as Button).Enabled = true;
                        if (MessageBox.Show($"生成完毕，共生成{NeedCount}份单人表，是否需要打开保存目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            Process.Start(SavePath);
                        }
                    }));
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
                finally
                {
                    // Streams are disposed only after all documents are written, on success or
                    // failure.
                    EmbedImageStreams.ForEach(x => x.Dispose());
                }
            });
        }

        #endregion

        #region 下载链接

        /// <summary>
        /// 前往下载SAM扩展（浏览器扩展商店中搜索）
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl("https://chromewebstore.google.com/search/SAM");
        }

        /// <summary>
        /// 前往下载AccessDatabaseEngine组件（考评报表修改）
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both database engine links open the same page.
            OpenUrl(AccessDatabaseEngineUrl);
        }

        /// <summary>
        /// 前往下载AccessDatabaseEngine组件（MSS3模板修改）
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl(AccessDatabaseEngineUrl);
        }

        //微软Access Database Engine 2016 可再发行组件下载页面
        private const string AccessDatabaseEngineUrl = "https://www.microsoft.com/zh-cn/download/details.aspx?id=54920";

        #endregion
    }
}
