/*
 * Creates menu and status components, suspends layout, then places the first conversion tabs'
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        private void InitializeComponentPart2()
        {
            this.pDF转EXCELToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDF转PPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加PDF水印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除PDF水印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDF版本转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ePUB功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ePUB转WORDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ePUB转PDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTML功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTML转PDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拆分合并功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拆分WORDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拆分PDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.合并WORDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.合并PDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拆分PPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.压缩功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.压缩PDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.压缩图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图片功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wORDEXCELPDF转图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图片转PDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wEBP图片格式转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sYX功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.姓名横转竖列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.特殊二维码校验ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twain扫描仪调试ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mSS3模板修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.简易二维码生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.随机身份证号码生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件副本生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.网卡设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选举报告单样式生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单人表生成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.考评报表修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.其他功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_start_page_index = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_start_page_index_combox = new System.Windows.Forms.ToolStripComboBox();
            this.menu_tabpage_heighlight = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_tabpage_heigh_light_combox = new System.Windows.Forms.ToolStripComboBox();
            this.menu_tabpage_icon = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_tabpage_icon_combox = new System.Windows.Forms.ToolStripComboBox();
            this.menu_confirm_dialog = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_finshined_messbox_combox = new System.Windows.Forms.ToolStripComboBox();
            this.menu_listview_height = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_listview_line_heigh_combox = new System.Windows.Forms.ToolStripComboBox();
            this.menu_listview_gridline = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_listview_gridline_combox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_chrome_path = new System.Windows.Forms.ToolStripTextBox();
            this.vFSOFT数据包路径配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.考评数据包路径ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daltedor_examdata_path_textbox = new System.Windows.Forms.ToolStripTextBox();
            this.选举数据包路径ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daltedor_mssdata_path_textbox = new System.Windows.Forms.ToolStripTextBox();
            this.界面大小设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置界面宽度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bodyform_width = new System.Windows.Forms.ToolStripTextBox();
            this.设置界面高度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bodyform_height = new System.Windows.Forms.ToolStripTextBox();
            this.控件锚点模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_widget_anchor_combox = new System.Windows.Forms.ToolStripComboBox();
            this.查看标签索引对照表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.初始化配置文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存设置并重启软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.程序更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckVersionButton = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionUpdateLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MainToolsTip = new System.Windows.Forms.ToolTip(this.components);
            this.TabPageIcoList = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.MemoryStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MemoryProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.UpdateCheckText = new System.Windows.Forms.ToolStripStatusLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.MainTabPage.SuspendLayout();
            this.TabPage_01.SuspendLayout();
            this.TabPage_02.SuspendLayout();
            this.TabPage_03.SuspendLayout();
            this.TabPage_07.SuspendLayout();
            this.TabPage_20.SuspendLayout();
            this.TabPage_21.SuspendLayout();
            this.TabPage_14.SuspendLayout();
            this.TabPage_31.SuspendLayout();
            this.groupBox48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitWord_PageCount)).BeginInit();
            this.TabPage_06.SuspendLayout();
            this.TabPage_17.SuspendLayout();
            this.groupBox47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitPdf_PerPageCount)).BeginInit();
            this.TabPage_41.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.TabPage_18.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WaterMarkImage)).BeginInit();
            this.TabPage_19.SuspendLayout();
            this.TabPage_22.SuspendLayout();
            this.TabPage_15.SuspendLayout();
            this.TabPage_16.SuspendLayout();
            this.TabPage_04.SuspendLayout();
            this.TabPage_27.SuspendLayout();
            this.TabPage_28.SuspendLayout();
            this.TabPage_29.SuspendLayout();
            this.TabPage_23.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.TabPage_30.SuspendLayout();
            this.groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.html2pdf_wait_timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.html2pdf_timeout)).BeginInit();
            this.groupBox30.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.TabPage_24.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.TabPage_25.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.TabPage_10.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.TabPage_11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.TabPage_12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.TabPage_33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeRegionPicture)).BeginInit();
            this.groupBox36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePreviewBox)).BeginInit();
            this.groupBox38.SuspendLayout();
            this.groupBox37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeMutilList)).BeginInit();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.TabPage_34.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.gen_card_result_group.SuspendLayout();
            this.gen_card_id_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gen_card_number)).BeginInit();
            this.TabPage_05.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.TabPage_35.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.TabPage_09.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.TabPage_13.SuspendLayout();
            this.groupBox64.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.TabPage_26.SuspendLayout();
            this.blockgroup.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.TabPage_32.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.votedataview)).BeginInit();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotePicture)).BeginInit();
            this.TabPage_39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SingleDocumentConfigGroupBox.SuspendLayout();
            this.groupBox55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SignDocumentNeedCount)).BeginInit();
            this.SignDocumentPicSourceGroupBox.SuspendLayout();
            this.groupBox58.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.TabPage_40.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.TabPage_38.SuspendLayout();
            this.groupBox53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoteTableFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoteTableHeight)).BeginInit();
            this.报告单生成日期.SuspendLayout();
            this.报告单结束语.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.TabPage_36.SuspendLayout();
            this.groupBox60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumberIndexEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberIndexStart)).BeginInit();
            this.groupBox28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GetRandomComputerNameRandLength)).BeginInit();
            this.groupBox46.SuspendLayout();
            this.groupBox43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gen_Copied_Number)).BeginInit();
            this.TabPage_37.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.TabPage_08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.ListViewRightMenu.SuspendLayout();
            this.TreeViewContentMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainFormError)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // MainTabPage
            this.MainTabPage.Controls.Add(this.TabPage_01);
            this.MainTabPage.Controls.Add(this.TabPage_02);
            this.MainTabPage.Controls.Add(this.TabPage_03);
            this.MainTabPage.Controls.Add(this.TabPage_07);
            this.MainTabPage.Controls.Add(this.TabPage_20);
            this.MainTabPage.Controls.Add(this.TabPage_21);
            this.MainTabPage.Controls.Add(this.TabPage_14);
            this.MainTabPage.Controls.Add(this.TabPage_31);
            this.MainTabPage.Controls.Add(this.TabPage_06);
            this.MainTabPage.Controls.Add(this.TabPage_17);
            this.MainTabPage.Controls.Add(this.TabPage_41);
            this.MainTabPage.Controls.Add(this.TabPage_18);
            this.MainTabPage.Controls.Add(this.TabPage_19);
            this.MainTabPage.Controls.Add(this.TabPage_22);
            this.MainTabPage.Controls.Add(this.TabPage_15);
            this.MainTabPage.Controls.Add(this.TabPage_16);
            this.MainTabPage.Controls.Add(this.TabPage_04);
            this.MainTabPage.Controls.Add(this.TabPage_27);
            this.MainTabPage.Controls.Add(this.TabPage_28);
            this.MainTabPage.Controls.Add(this.TabPage_29);
            this.MainTabPage.Controls.Add(this.TabPage_23);
            this.MainTabPage.Controls.Add(this.TabPage_30);
            this.MainTabPage.Controls.Add(this.TabPage_24);
            this.MainTabPage.Controls.Add(this.TabPage_25);
            this.MainTabPage.Controls.Add(this.TabPage_10);
            this.MainTabPage.Controls.Add(this.TabPage_11);
            this.MainTabPage.Controls.Add(this.TabPage_12);
            this.MainTabPage.Controls.Add(this.TabPage_33);
            this.MainTabPage.Controls.Add(this.TabPage_34);
            this.MainTabPage.Controls.Add(this.TabPage_05);
            this.MainTabPage.Controls.Add(this.TabPage_35);
            this.MainTabPage.Controls.Add(this.TabPage_09);
            this.MainTabPage.Controls.Add(this.TabPage_13);
            this.MainTabPage.Controls.Add(this.TabPage_26);
            this.MainTabPage.Controls.Add(this.TabPage_32);
            this.MainTabPage.Controls.Add(this.TabPage_39);
            this.MainTabPage.Controls.Add(this.TabPage_40);
            this.MainTabPage.Controls.Add(this.TabPage_38);
            this.MainTabPage.Controls.Add(this.TabPage_36);
            this.MainTabPage.Controls.Add(this.TabPage_37);
            this.MainTabPage.Controls.Add(this.TabPage_08);
            this.MainTabPage.Location = new System.Drawing.Point(0, 26);
            this.MainTabPage.Margin = new System.Windows.Forms.Padding(1);
            this.MainTabPage.Multiline = true;
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.SelectedIndex = 0;
            this.MainTabPage.Size = new System.Drawing.Size(890, 739);
            this.MainTabPage.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Tag = "anchor_full_fill";
            this.MainTabPage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.MainTabPage_DrawItem);
            this.MainTabPage.SelectedIndexChanged += new System.EventHandler(this.MainTabPage_SelectedIndexChanged);
            this.MainTabPage.DoubleClick += new System.EventHandler(this.MainTabPage_DoubleClick);
            // TabPage_01
            this.TabPage_01.Controls.Add(this.WORD2PDF_LoadPassword);
            this.TabPage_01.Controls.Add(this.label147);
            this.TabPage_01.Controls.Add(this.EmbedFonts);
            this.TabPage_01.Controls.Add(this.word2pdf_colorMode);
            this.TabPage_01.Controls.Add(this.label125);
            this.TabPage_01.Controls.Add(this.word2pdf_need_update_fields);
            this.TabPage_01.Controls.Add(this.word2pdf_save_source);
            this.TabPage_01.Controls.Add(this.Word2PDFOptimizCombox);
            this.TabPage_01.Controls.Add(this.label62);
            this.TabPage_01.Controls.Add(this.word2pdf_clear);
            this.TabPage_01.Controls.Add(this.word2pdf_remove);
            this.TabPage_01.Controls.Add(this.WordFileListView_MoveDown);
            this.TabPage_01.Controls.Add(this.WordFileListView_MoveUp);
            this.TabPage_01.Controls.Add(this.label34);
            this.TabPage_01.Controls.Add(this.PDFComplianceBox);
            this.TabPage_01.Controls.Add(this.RemoveTempDocx);
            this.TabPage_01.Controls.Add(this.OpenPdfOptions);
            this.TabPage_01.Controls.Add(this.StatusText);
            this.TabPage_01.Controls.Add(this.ConvertButton);
            this.TabPage_01.Controls.Add(this.ChooseDocButton);
            this.TabPage_01.Controls.Add(this.WordFileListView);
            this.TabPage_01.Location = new System.Drawing.Point(4, 76);
            this.TabPage_01.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_01.Name = "TabPage_01";
            this.TabPage_01.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_01.Size = new System.Drawing.Size(882, 659);
            this.TabPage_01.TabIndex = 0;
            this.TabPage_01.Text = "WORD转PDF";
            this.TabPage_01.UseVisualStyleBackColor = true;
            // 
            // WORD2PDF_LoadPassword
            // 
            this.WORD2PDF_LoadPassword.Location = new System.Drawing.Point(489, 461);
            this.WORD2PDF_LoadPassword.Margin = new System.Windows.Forms.Padding(1);
            this.WORD2PDF_LoadPassword.Name = "WORD2PDF_LoadPassword";
            this.WORD2PDF_LoadPassword.Size = new System.Drawing.Size(117, 21);
            this.WORD2PDF_LoadPassword.TabIndex = 21;
            this.WORD2PDF_LoadPassword.Tag = "anchor_right_bottom";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label147.Location = new System.Drawing.Point(432, 465);
            this.label147.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(53, 12);
            this.label147.TabIndex = 20;
            this.label147.Tag = "anchor_right_bottom";
            this.label147.Text = "WORD密码";
            // 
            // EmbedFonts
            // 
            this.EmbedFonts.AutoSize = true;
            this.EmbedFonts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EmbedFonts.Location = new System.Drawing.Point(4, 465);
            this.EmbedFonts.Margin = new System.Windows.Forms.Padding(1);
            this.EmbedFonts.Name = "EmbedFonts";
            this.EmbedFonts.Size = new System.Drawing.Size(72, 16);
            this.EmbedFonts.TabIndex = 19;
            this.EmbedFonts.Tag = "anchor_left_bottom";
            this.EmbedFonts.Text = "嵌入字体";
            this.EmbedFonts.UseVisualStyleBackColor = true;
            // 
            // word2pdf_colorMode
            // 
            this.word2pdf_colorMode.FormattingEnabled = true;
            this.word2pdf_colorMode.Location = new System.Drawing.Point(763, 461);
            this.word2pdf_colorMode.Margin = new System.Windows.Forms.Padding(1);
            this.word2pdf_colorMode.Name = "word2pdf_colorMode";
            this.word2pdf_colorMode.Size = new System.Drawing.Size(83, 20);
            this.word2pdf_colorMode.TabIndex = 18;
            this.word2pdf_colorMode.Tag = "anchor_right_bottom";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label125.Location = new System.Drawing.Point(687, 465);
            this.label125.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(71, 12);
            this.label125.TabIndex = 17;
            this.label125.Tag = "anchor_right_bottom";
            this.label125.Text = "PDF颜色模式";
            // 
            // word2pdf_need_update_fields
            // 
            this.word2pdf_need_update_fields.AutoSize = true;
            this.word2pdf_need_update_fields.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.word2pdf_need_update_fields.Location = new System.Drawing.Point(103, 465);
            this.word2pdf_need_update_fields.Margin = new System.Windows.Forms.Padding(1);
            this.word2pdf_need_update_fields.Name = "word2pdf_need_update_fields";
            this.word2pdf_need_update_fields.Size = new System.Drawing.Size(84, 16);
            this.word2pdf_need_update_fields.TabIndex = 16;
            this.word2pdf_need_update_fields.Tag = "anchor_left_bottom";
            this.word2pdf_need_update_fields.Text = "自动更新域";
            this.word2pdf_need_update_fields.UseVisualStyleBackColor = true;
            // 
            // word2pdf_save_source
            // 
            this.word2pdf_save_source.AutoSize = true;
            this.word2pdf_save_source.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.word2pdf_save_source.Location = new System.Drawing.Point(4, 436);
            this.word2pdf_save_source.Margin = new System.Windows.Forms.Padding(1);
            this.word2pdf_save_source.Name = "word2pdf_save_source";
            this.word2pdf_save_source.Size = new System.Drawing.Size(96, 16);
            this.word2pdf_save_source.TabIndex = 15;
            this.word2pdf_save_source.Tag = "anchor_left_bottom";
            this.word2pdf_save_source.Text = "保存到源目录";
            this.word2pdf_save_source.UseVisualStyleBackColor = true;
            // 
            // Word2PDFOptimizCombox
            // 
            this.Word2PDFOptimizCombox.FormattingEnabled = true;
            this.Word2PDFOptimizCombox.Location = new System.Drawing.Point(763, 433);
            this.Word2PDFOptimizCombox.Margin = new System.Windows.Forms.Padding(1);
            this.Word2PDFOptimizCombox.Name = "Word2PDFOptimizCombox";
            this.Word2PDFOptimizCombox.Size = new System.Drawing.Size(83, 20);
            this.Word2PDFOptimizCombox.TabIndex = 14;
            this.Word2PDFOptimizCombox.Tag = "anchor_right_bottom";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(681, 436);
            this.label62.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(77, 12);
            this.label62.TabIndex = 13;
            this.label62.Tag = "anchor_right_bottom";
            this.label62.Text = "设置兼容版本";
            // 
            // word2pdf_clear
            // 
            this.word2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.word2pdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.word2pdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.word2pdf_clear.Location = new System.Drawing.Point(847, 225);
            this.word2pdf_clear.Margin = new System.Windows.Forms.Padding(1);
            this.word2pdf_clear.Name = "word2pdf_clear";
            this.word2pdf_clear.Size = new System.Drawing.Size(23, 57);
            this.word2pdf_clear.TabIndex = 12;
            this.word2pdf_clear.Tag = "anchor_right";
            this.word2pdf_clear.UseVisualStyleBackColor = true;
            // 
            // word2pdf_remove
            // 
            this.word2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.word2pdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.word2pdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.word2pdf_remove.Location = new System.Drawing.Point(847, 145);
            this.word2pdf_remove.Margin = new System.Windows.Forms.Padding(1);
            this.word2pdf_remove.Name = "word2pdf_remove";
            this.word2pdf_remove.Size = new System.Drawing.Size(23, 57);
            this.word2pdf_remove.TabIndex = 11;
            this.word2pdf_remove.Tag = "anchor_right";
            this.word2pdf_remove.UseVisualStyleBackColor = true;
            // 
            // WordFileListView_MoveDown
            // 
            this.WordFileListView_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WordFileListView_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.WordFileListView_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.WordFileListView_MoveDown.Name = "WordFileListView_MoveDown";
            this.WordFileListView_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.WordFileListView_MoveDown.TabIndex = 10;
            this.WordFileListView_MoveDown.Tag = "anchor_right";
            this.WordFileListView_MoveDown.Text = "▽";
            this.WordFileListView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // WordFileListView_MoveUp
            // 
            this.WordFileListView_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WordFileListView_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.WordFileListView_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.WordFileListView_MoveUp.Name = "WordFileListView_MoveUp";
            this.WordFileListView_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.WordFileListView_MoveUp.TabIndex = 9;
            this.WordFileListView_MoveUp.Tag = "anchor_right";
            this.WordFileListView_MoveUp.Text = "△";
            this.WordFileListView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(439, 436);
            this.label34.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 12);
            this.label34.TabIndex = 8;
            this.label34.Tag = "anchor_right_bottom";
            this.label34.Text = "PDF标准";
            // 
            // PDFComplianceBox
            // 
            this.PDFComplianceBox.FormattingEnabled = true;
            this.PDFComplianceBox.Location = new System.Drawing.Point(489, 433);
            this.PDFComplianceBox.Margin = new System.Windows.Forms.Padding(1);
            this.PDFComplianceBox.Name = "PDFComplianceBox";
            this.PDFComplianceBox.Size = new System.Drawing.Size(117, 20);
            this.PDFComplianceBox.TabIndex = 7;
            this.PDFComplianceBox.Tag = "anchor_right_bottom";
            // 
            // RemoveTempDocx
            // 
            this.RemoveTempDocx.AutoSize = true;
            this.RemoveTempDocx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RemoveTempDocx.Location = new System.Drawing.Point(255, 436);
            this.RemoveTempDocx.Margin = new System.Windows.Forms.Padding(1);
            this.RemoveTempDocx.Name = "RemoveTempDocx";
            this.RemoveTempDocx.Size = new System.Drawing.Size(180, 16);
            this.RemoveTempDocx.TabIndex = 6;
            this.RemoveTempDocx.Tag = "anchor_left_bottom";
            this.RemoveTempDocx.Text = "处理完毕后移除TempDocx目录";
            this.RemoveTempDocx.UseVisualStyleBackColor = true;
            // 
            // OpenPdfOptions
            // 
            this.OpenPdfOptions.AutoSize = true;
            this.OpenPdfOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.OpenPdfOptions.Location = new System.Drawing.Point(103, 436);
            this.OpenPdfOptions.Margin = new System.Windows.Forms.Padding(1);
            this.OpenPdfOptions.Name = "OpenPdfOptions";
            this.OpenPdfOptions.Size = new System.Drawing.Size(150, 16);
            this.OpenPdfOptions.TabIndex = 5;
            this.OpenPdfOptions.Tag = "anchor_left_bottom";
            this.OpenPdfOptions.Text = "处理完毕后打开PDF文件";
            this.OpenPdfOptions.UseVisualStyleBackColor = true;
            // 
            // StatusText
            // 
            this.StatusText.AutoSize = true;
            this.StatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.StatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StatusText.Location = new System.Drawing.Point(156, 575);
            this.StatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.StatusText.Name = "StatusText";
            this.StatusText.Size = new System.Drawing.Size(95, 12);
            this.StatusText.TabIndex = 4;
            this.StatusText.Tag = "anchor_left_bottom";
            this.StatusText.Text = "正在处理X个文件";
            // 
            // ConvertButton
            // 
            this.ConvertButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertButton.Location = new System.Drawing.Point(697, 561);
            this.ConvertButton.Margin = new System.Windows.Forms.Padding(1);
            this.ConvertButton.Name = "ConvertButton";
            this.ConvertButton.Size = new System.Drawing.Size(147, 37);
            this.ConvertButton.TabIndex = 2;
            this.ConvertButton.Tag = "anchor_right_bottom";
            this.ConvertButton.Text = "开始处理";
            this.ConvertButton.UseVisualStyleBackColor = true;
            this.ConvertButton.Click += new System.EventHandler(this.ConvertButton_Click);
            // 
            // ChooseDocButton
            // 
            this.ChooseDocButton.AutoSize = true;
            this.ChooseDocButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChooseDocButton.Location = new System.Drawing.Point(5, 561);
            this.ChooseDocButton.Margin = new System.Windows.Forms.Padding(1);
            this.ChooseDocButton.Name = "ChooseDocButton";
            this.ChooseDocButton.Size = new System.Drawing.Size(147, 37);
            this.ChooseDocButton.TabIndex = 1;
            this.ChooseDocButton.Tag = "anchor_left_bottom";
            this.ChooseDocButton.Text = "选择文件";
            this.ChooseDocButton.UseVisualStyleBackColor = true;
            this.ChooseDocButton.Click += new System.EventHandler(this.ChooseDocButton_Click);
            // 
            // WordFileListView
            // 
            this.WordFileListView.HideSelection = false;
            this.WordFileListView.Location = new System.Drawing.Point(4, 4);
            this.WordFileListView.Margin = new System.Windows.Forms.Padding(1);
            this.WordFileListView.Name = "WordFileListView";
            this.WordFileListView.Size = new System.Drawing.Size(841, 420);
            this.WordFileListView.TabIndex = 0;
            this.WordFileListView.Tag = "anchor_full_fill";
            this.WordFileListView.UseCompatibleStateImageBehavior = false;
            this.WordFileListView.View = System.Windows.Forms.View.List;
            // 
            // TabPage_02
            // 
            this.TabPage_02.Controls.Add(this.PDF2WORD_LoadPassword);
            this.TabPage_02.Controls.Add(this.label148);
            this.TabPage_02.Controls.Add(this.pdf2word_save_source);
            this.TabPage_02.Controls.Add(this.label1);
            this.TabPage_02.Controls.Add(this.PDF2WORD_Mode);
            this.TabPage_02.Controls.Add(this.pdf2word_clear);
            this.TabPage_02.Controls.Add(this.pdf2word_remove);
            this.TabPage_02.Controls.Add(this.label55);
            this.TabPage_02.Controls.Add(this.PDF2WORD_UseSUbOcr);
            this.TabPage_02.Controls.Add(this.PDF2WORD_UseBullet);
            this.TabPage_02.Controls.Add(this.PdfFileListView_MoveDown);
            this.TabPage_02.Controls.Add(this.PdfFileListView_MoveUp);
            this.TabPage_02.Controls.Add(this.ProcessPage_P2W);
            this.TabPage_02.Controls.Add(this.PdfStatusText);
            this.TabPage_02.Controls.Add(this.Convert2DocButton);
            this.TabPage_02.Controls.Add(this.SelectPdfButton);
            this.TabPage_02.Controls.Add(this.PdfFileListView);
            this.TabPage_02.Location = new System.Drawing.Point(4, 76);
            this.TabPage_02.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_02.Name = "TabPage_02";
            this.TabPage_02.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_02.Size = new System.Drawing.Size(882, 659);
            this.TabPage_02.TabIndex = 1;
            this.TabPage_02.Text = "PDF转WORD";
            this.TabPage_02.UseVisualStyleBackColor = true;
            // 
            // PDF2WORD_LoadPassword
            // 
            this.PDF2WORD_LoadPassword.Location = new System.Drawing.Point(727, 431);
            this.PDF2WORD_LoadPassword.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2WORD_LoadPassword.Name = "PDF2WORD_LoadPassword";
            this.PDF2WORD_LoadPassword.Size = new System.Drawing.Size(119, 21);
            this.PDF2WORD_LoadPassword.TabIndex = 18;
            this.PDF2WORD_LoadPassword.Tag = "anchor_right_bottom";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label148.Location = new System.Drawing.Point(675, 435);
            this.label148.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(47, 12);
            this.label148.TabIndex = 17;
            this.label148.Tag = "anchor_right_bottom";
            this.label148.Text = "PDF密码";
            // 
            // pdf2word_save_source
            // 
            this.pdf2word_save_source.AutoSize = true;
            this.pdf2word_save_source.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pdf2word_save_source.Location = new System.Drawing.Point(4, 433);
            this.pdf2word_save_source.Margin = new System.Windows.Forms.Padding(1);
            this.pdf2word_save_source.Name = "pdf2word_save_source";
            this.pdf2word_save_source.Size = new System.Drawing.Size(96, 16);
            this.pdf2word_save_source.TabIndex = 16;
            this.pdf2word_save_source.Tag = "anchor_left_bottom";
            this.pdf2word_save_source.Text = "保存到源目录";
            this.pdf2word_save_source.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Tomato;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(4, 471);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 12;
            this.label1.Tag = "anchor_left_bottom";
            this.label1.Text = "注：不支持扫描件PDF";
            // 
            // PDF2WORD_Mode
            // 
            this.PDF2WORD_Mode.FormattingEnabled = true;
            this.PDF2WORD_Mode.Location = new System.Drawing.Point(379, 432);
            this.PDF2WORD_Mode.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2WORD_Mode.Name = "PDF2WORD_Mode";
            this.PDF2WORD_Mode.Size = new System.Drawing.Size(293, 20);
            this.PDF2WORD_Mode.TabIndex = 11;
            this.PDF2WORD_Mode.Tag = "anchor_right_bottom";
            // 
            // pdf2word_clear
            // 
            this.pdf2word_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.pdf2word_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pdf2word_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pdf2word_clear.Location = new System.Drawing.Point(847, 225);
            this.pdf2word_clear.Margin = new System.Windows.Forms.Padding(1);
            this.pdf2word_clear.Name = "pdf2word_clear";
            this.pdf2word_clear.Size = new System.Drawing.Size(23, 57);
            this.pdf2word_clear.TabIndex = 12;
            this.pdf2word_clear.Tag = "anchor_right";
            this.pdf2word_clear.UseVisualStyleBackColor = true;
            // 
            // pdf2word_remove
            // 
            this.pdf2word_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.pdf2word_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pdf2word_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pdf2word_remove.Location = new System.Drawing.Point(847, 145);
            this.pdf2word_remove.Margin = new System.Windows.Forms.Padding(1);
            this.pdf2word_remove.Name = "pdf2word_remove";
            this.pdf2word_remove.Size = new System.Drawing.Size(23, 57);
            this.pdf2word_remove.TabIndex = 12;
            this.pdf2word_remove.Tag = "anchor_right";
            this.pdf2word_remove.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(321, 435);
            this.label55.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(53, 12);
            this.label55.TabIndex = 10;
            this.label55.Tag = "anchor_right_bottom";
            this.label55.Text = "输出模式";
            // 
            // PDF2WORD_UseSUbOcr
            // 
            this.PDF2WORD_UseSUbOcr.AutoSize = true;
            this.PDF2WORD_UseSUbOcr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PDF2WORD_UseSUbOcr.Location = new System.Drawing.Point(104, 433);
            this.PDF2WORD_UseSUbOcr.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2WORD_UseSUbOcr.Name = "PDF2WORD_UseSUbOcr";
            this.PDF2WORD_UseSUbOcr.Size = new System.Drawing.Size(114, 16);
            this.PDF2WORD_UseSUbOcr.TabIndex = 9;
            this.PDF2WORD_UseSUbOcr.Tag = "anchor_left_bottom";
            this.PDF2WORD_UseSUbOcr.Text = "开启OCR子层识别";
            this.PDF2WORD_UseSUbOcr.UseVisualStyleBackColor = true;
            // 
            // PDF2WORD_UseBullet
            // 
            this.PDF2WORD_UseBullet.AutoSize = true;
            this.PDF2WORD_UseBullet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PDF2WORD_UseBullet.Location = new System.Drawing.Point(223, 433);
            this.PDF2WORD_UseBullet.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2WORD_UseBullet.Name = "PDF2WORD_UseBullet";
            this.PDF2WORD_UseBullet.Size = new System.Drawing.Size(96, 16);
            this.PDF2WORD_UseBullet.TabIndex = 8;
            this.PDF2WORD_UseBullet.Tag = "anchor_left_bottom";
            this.PDF2WORD_UseBullet.Text = "开启子弹识别";
            this.PDF2WORD_UseBullet.UseVisualStyleBackColor = true;
            // 
            // PdfFileListView_MoveDown
            // 
            this.PdfFileListView_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PdfFileListView_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.PdfFileListView_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.PdfFileListView_MoveDown.Name = "PdfFileListView_MoveDown";
            this.PdfFileListView_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.PdfFileListView_MoveDown.TabIndex = 7;
            this.PdfFileListView_MoveDown.Tag = "anchor_right";
            this.PdfFileListView_MoveDown.Text = "▽";
            this.PdfFileListView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PdfFileListView_MoveUp
            // 
            this.PdfFileListView_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PdfFileListView_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.PdfFileListView_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.PdfFileListView_MoveUp.Name = "PdfFileListView_MoveUp";
            this.PdfFileListView_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.PdfFileListView_MoveUp.TabIndex = 6;
            this.PdfFileListView_MoveUp.Tag = "anchor_right";
            this.PdfFileListView_MoveUp.Text = "△";
            this.PdfFileListView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // ProcessPage_P2W
            // 
            this.ProcessPage_P2W.AutoSize = true;
            this.ProcessPage_P2W.ForeColor = System.Drawing.Color.ForestGreen;
            this.ProcessPage_P2W.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ProcessPage_P2W.Location = new System.Drawing.Point(377, 575);
            this.ProcessPage_P2W.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ProcessPage_P2W.Name = "ProcessPage_P2W";
            this.ProcessPage_P2W.Size = new System.Drawing.Size(59, 12);
            this.ProcessPage_P2W.TabIndex = 5;
            this.ProcessPage_P2W.Tag = "anchor_left_bottom";
            this.ProcessPage_P2W.Text = "已保存X页";
            // 
            // PdfStatusText
            // 
            this.PdfStatusText.AutoSize = true;
            this.PdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.PdfStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PdfStatusText.Location = new System.Drawing.Point(156, 575);
            this.PdfStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.PdfStatusText.Name = "PdfStatusText";
            this.PdfStatusText.Size = new System.Drawing.Size(95, 12);
            this.PdfStatusText.TabIndex = 4;
            this.PdfStatusText.Tag = "anchor_left_bottom";
            this.PdfStatusText.Text = "正在处理X个文件";
            // 
            // Convert2DocButton
            // 
            this.Convert2DocButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Convert2DocButton.Location = new System.Drawing.Point(697, 561);
            this.Convert2DocButton.Margin = new System.Windows.Forms.Padding(1);
            this.Convert2DocButton.Name = "Convert2DocButton";
            this.Convert2DocButton.Size = new System.Drawing.Size(147, 37);
            this.Convert2DocButton.TabIndex = 2;
            this.Convert2DocButton.Tag = "anchor_right_bottom";
            this.Convert2DocButton.Text = "开始处理";
            this.Convert2DocButton.UseVisualStyleBackColor = true;
            this.Convert2DocButton.Click += new System.EventHandler(this.Convert2DocButton_Click);
            // 
            // SelectPdfButton
            // 
            this.SelectPdfButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectPdfButton.Location = new System.Drawing.Point(5, 561);
            this.SelectPdfButton.Margin = new System.Windows.Forms.Padding(1);
            this.SelectPdfButton.Name = "SelectPdfButton";
            this.SelectPdfButton.Size = new System.Drawing.Size(147, 37);
            this.SelectPdfButton.TabIndex = 1;
            this.SelectPdfButton.Tag = "anchor_left_bottom";
            this.SelectPdfButton.Text = "选择文件";
            this.SelectPdfButton.UseVisualStyleBackColor = true;
            this.SelectPdfButton.Click += new System.EventHandler(this.SelectPdfButton_Click);
            // 
            // PdfFileListView
            // 
            this.PdfFileListView.HideSelection = false;
            this.PdfFileListView.Location = new System.Drawing.Point(4, 4);
            this.PdfFileListView.Margin = new System.Windows.Forms.Padding(1);
            this.PdfFileListView.Name = "PdfFileListView";
            this.PdfFileListView.Size = new System.Drawing.Size(841, 420);
            this.PdfFileListView.TabIndex = 0;
            this.PdfFileListView.Tag = "anchor_full_fill";
            this.PdfFileListView.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_03
            // 
            this.TabPage_03.Controls.Add(this.ExcelFileListView_MoveDown);
            this.TabPage_03.Controls.Add(this.ExcelFileListView_MoveUp);
            this.TabPage_03.Controls.Add(this.excel2pdf_clear);
            this.TabPage_03.Controls.Add(this.excel2pdf_remove);
            this.TabPage_03.Controls.Add(this.ExportEachSheet);
            this.TabPage_03.Controls.Add(this.Excel2PdfStatusText);
            this.TabPage_03.Controls.Add(this.ConvertExcel2PdfButton);
            this.TabPage_03.Controls.Add(this.SelectExcelFileButton);
            this.TabPage_03.Controls.Add(this.ExcelFileListView);
            this.TabPage_03.Location = new System.Drawing.Point(4, 76);
            this.TabPage_03.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_03.Name = "TabPage_03";
            this.TabPage_03.Size = new System.Drawing.Size(882, 659);
            this.TabPage_03.TabIndex = 2;
            this.TabPage_03.Text = "EXCEL转PDF";
            this.TabPage_03.UseVisualStyleBackColor = true;
            // 
            // ExcelFileListView_MoveDown
            // 
            this.ExcelFileListView_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExcelFileListView_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.ExcelFileListView_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.ExcelFileListView_MoveDown.Name = "ExcelFileListView_MoveDown";
            this.ExcelFileListView_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.ExcelFileListView_MoveDown.TabIndex = 7;
            this.ExcelFileListView_MoveDown.Tag = "anchor_right";
            this.ExcelFileListView_MoveDown.Text = "▽";
            this.ExcelFileListView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // ExcelFileListView_MoveUp
            // 
            this.ExcelFileListView_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExcelFileListView_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.ExcelFileListView_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.ExcelFileListView_MoveUp.Name = "ExcelFileListView_MoveUp";
            this.ExcelFileListView_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.ExcelFileListView_MoveUp.TabIndex = 6;
            this.ExcelFileListView_MoveUp.Tag = "anchor_right";
            this.ExcelFileListView_MoveUp.Text = "△";
            this.ExcelFileListView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // excel2pdf_clear
            // 
            this.excel2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.excel2pdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.excel2pdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.excel2pdf_clear.Location = new System.Drawing.Point(847, 225);
            this.excel2pdf_clear.Margin = new System.Windows.Forms.Padding(1);
            this.excel2pdf_clear.Name = "excel2pdf_clear";
            this.excel2pdf_clear.Size = new System.Drawing.Size(23, 57);
            this.excel2pdf_clear.TabIndex = 12;
            this.excel2pdf_clear.Tag = "anchor_right";
            this.excel2pdf_clear.UseVisualStyleBackColor = true;
            // 
            // excel2pdf_remove
            // 
            this.excel2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.excel2pdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.excel2pdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.excel2pdf_remove.Location = new System.Drawing.Point(847, 145);
            this.excel2pdf_remove.Margin = new System.Windows.Forms.Padding(1);
            this.excel2pdf_remove.Name = "excel2pdf_remove";
            this.excel2pdf_remove.Size = new System.Drawing.Size(23, 57);
            this.excel2pdf_remove.TabIndex = 11;
            this.excel2pdf_remove.Tag = "anchor_right";
            this.excel2pdf_remove.UseVisualStyleBackColor = true;
            // 
            // ExportEachSheet
            // 
            this.ExportEachSheet.AutoSize = true;
            this.ExportEachSheet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExportEachSheet.Location = new System.Drawing.Point(4, 431);
            this.ExportEachSheet.Margin = new System.Windows.Forms.Padding(1);
            this.ExportEachSheet.Name = "ExportEachSheet";
            this.ExportEachSheet.Size = new System.Drawing.Size(192, 16);
            this.ExportEachSheet.TabIndex = 5;
            this.ExportEachSheet.Tag = "anchor_left_bottom";
            this.ExportEachSheet.Text = "导出每个Sheet到单独的PDF文件";
            this.ExportEachSheet.UseVisualStyleBackColor = true;
            // 
            // Excel2PdfStatusText
            // 
            this.Excel2PdfStatusText.AutoSize = true;
            this.Excel2PdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.Excel2PdfStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Excel2PdfStatusText.Location = new System.Drawing.Point(156, 575);
            this.Excel2PdfStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Excel2PdfStatusText.Name = "Excel2PdfStatusText";
            this.Excel2PdfStatusText.Size = new System.Drawing.Size(95, 12);
            this.Excel2PdfStatusText.TabIndex = 4;
            this.Excel2PdfStatusText.Tag = "anchor_left_bottom";
            this.Excel2PdfStatusText.Text = "正在处理X个文件";
            // 
            // ConvertExcel2PdfButton
            // 
            this.ConvertExcel2PdfButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertExcel2PdfButton.Location = new System.Drawing.Point(697, 561);
            this.ConvertExcel2PdfButton.Margin = new System.Windows.Forms.Padding(1);
            this.ConvertExcel2PdfButton.Name = "ConvertExcel2PdfButton";
            this.ConvertExcel2PdfButton.Size = new System.Drawing.Size(147, 37);
            this.ConvertExcel2PdfButton.TabIndex = 3;
            this.ConvertExcel2PdfButton.Tag = "anchor_right_bottom";
            this.ConvertExcel2PdfButton.Text = "开始处理";
            this.ConvertExcel2PdfButton.UseVisualStyleBackColor = true;
            this.ConvertExcel2PdfButton.Click += new System.EventHandler(this.ConvertExcel2PdfButton_Click);
            // 
            // SelectExcelFileButton
            // 
            this.SelectExcelFileButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectExcelFileButton.Location = new System.Drawing.Point(5, 561);
            this.SelectExcelFileButton.Margin = new System.Windows.Forms.Padding(1);
            this.SelectExcelFileButton.Name = "SelectExcelFileButton";
            this.SelectExcelFileButton.Size = new System.Drawing.Size(147, 37);
            this.SelectExcelFileButton.TabIndex = 2;
            this.SelectExcelFileButton.Tag = "anchor_left_bottom";
            this.SelectExcelFileButton.Text = "选择文件";
            this.SelectExcelFileButton.UseVisualStyleBackColor = true;
            this.SelectExcelFileButton.Click += new System.EventHandler(this.SelectExcelFileButton_Click);
            // 
            // ExcelFileListView
            // 
            this.ExcelFileListView.HideSelection = false;
            this.ExcelFileListView.Location = new System.Drawing.Point(4, 4);
            this.ExcelFileListView.Margin = new System.Windows.Forms.Padding(1);
            this.ExcelFileListView.Name = "ExcelFileListView";
            this.ExcelFileListView.Size = new System.Drawing.Size(841, 420);
            this.ExcelFileListView.TabIndex = 1;
            this.ExcelFileListView.Tag = "anchor_full_fill";
            this.ExcelFileListView.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_07
            // 
            this.TabPage_07.Controls.Add(this.PDF2ExcelFileView_MoveDown);
            this.TabPage_07.Controls.Add(this.PDF2ExcelFileView_MoveUp);
            this.TabPage_07.Controls.Add(this.pdf2excel_clear);
            this.TabPage_07.Controls.Add(this.pdf2excel_remove);
            this.TabPage_07.Controls.Add(this.ExcelSheelMode);
            this.TabPage_07.Controls.Add(this.ConvertPDF2ExcelStatusText);
            this.TabPage_07.Controls.Add(this.ConvertPDF2Excel);
            this.TabPage_07.Controls.Add(this.SelectPDF2ExcelButton);
            this.TabPage_07.Controls.Add(this.PDF2ExcelFileView);
            this.TabPage_07.Location = new System.Drawing.Point(4, 76);
            this.TabPage_07.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_07.Name = "TabPage_07";
            this.TabPage_07.Size = new System.Drawing.Size(882, 659);
            this.TabPage_07.TabIndex = 6;
            this.TabPage_07.Text = "PDF转EXCEL";
            this.TabPage_07.UseVisualStyleBackColor = true;
            // 
            // PDF2ExcelFileView_MoveDown
            // 
            this.PDF2ExcelFileView_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PDF2ExcelFileView_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.PDF2ExcelFileView_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2ExcelFileView_MoveDown.Name = "PDF2ExcelFileView_MoveDown";
            this.PDF2ExcelFileView_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.PDF2ExcelFileView_MoveDown.TabIndex = 6;
            this.PDF2ExcelFileView_MoveDown.Tag = "anchor_right";
            this.PDF2ExcelFileView_MoveDown.Text = "▽";
            this.PDF2ExcelFileView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PDF2ExcelFileView_MoveUp
            // 
            this.PDF2ExcelFileView_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PDF2ExcelFileView_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.PDF2ExcelFileView_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2ExcelFileView_MoveUp.Name = "PDF2ExcelFileView_MoveUp";
            this.PDF2ExcelFileView_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.PDF2ExcelFileView_MoveUp.TabIndex = 5;
            this.PDF2ExcelFileView_MoveUp.Tag = "anchor_right";
            this.PDF2ExcelFileView_MoveUp.Text = "△";
            this.PDF2ExcelFileView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // pdf2excel_clear
            // 
            this.pdf2excel_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.pdf2excel_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pdf2excel_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pdf2excel_clear.Location = new System.Drawing.Point(847, 225);
            this.pdf2excel_clear.Margin = new System.Windows.Forms.Padding(1);
            this.pdf2excel_clear.Name = "pdf2excel_clear";
            this.pdf2excel_clear.Size = new System.Drawing.Size(23, 57);
            this.pdf2excel_clear.TabIndex = 12;
            this.pdf2excel_clear.Tag = "anchor_right";
            this.pdf2excel_clear.UseVisualStyleBackColor = true;
            // 
            // pdf2excel_remove
            // 
            this.pdf2excel_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.pdf2excel_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pdf2excel_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pdf2excel_remove.Location = new System.Drawing.Point(847, 145);
            this.pdf2excel_remove.Margin = new System.Windows.Forms.Padding(1);
            this.pdf2excel_remove.Name = "pdf2excel_remove";
            this.pdf2excel_remove.Size = new System.Drawing.Size(23, 57);
            this.pdf2excel_remove.TabIndex = 11;
            this.pdf2excel_remove.Tag = "anchor_right";
            this.pdf2excel_remove.UseVisualStyleBackColor = true;
            // 
            // ExcelSheelMode
            // 
            this.ExcelSheelMode.AutoSize = true;
            this.ExcelSheelMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExcelSheelMode.Location = new System.Drawing.Point(4, 431);
            this.ExcelSheelMode.Margin = new System.Windows.Forms.Padding(1);
            this.ExcelSheelMode.Name = "ExcelSheelMode";
            this.ExcelSheelMode.Size = new System.Drawing.Size(174, 16);
            this.ExcelSheelMode.TabIndex = 4;
            this.ExcelSheelMode.Tag = "anchor_left_bottom";
            this.ExcelSheelMode.Text = "所有页面合并在一个Sheet上";
            this.ExcelSheelMode.UseVisualStyleBackColor = true;
            // 
            // ConvertPDF2ExcelStatusText
            // 
            this.ConvertPDF2ExcelStatusText.AutoSize = true;
            this.ConvertPDF2ExcelStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertPDF2ExcelStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertPDF2ExcelStatusText.Location = new System.Drawing.Point(156, 575);
            this.ConvertPDF2ExcelStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ConvertPDF2ExcelStatusText.Name = "ConvertPDF2ExcelStatusText";
            this.ConvertPDF2ExcelStatusText.Size = new System.Drawing.Size(95, 12);
            this.ConvertPDF2ExcelStatusText.TabIndex = 3;
            this.ConvertPDF2ExcelStatusText.Tag = "anchor_left_bottom";
            this.ConvertPDF2ExcelStatusText.Text = "正在处理X个文件";
            // 
            // ConvertPDF2Excel
            // 
            this.ConvertPDF2Excel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertPDF2Excel.Location = new System.Drawing.Point(697, 561);
            this.ConvertPDF2Excel.Margin = new System.Windows.Forms.Padding(1);
            this.ConvertPDF2Excel.Name = "ConvertPDF2Excel";
            this.ConvertPDF2Excel.Size = new System.Drawing.Size(147, 37);
            this.ConvertPDF2Excel.TabIndex = 2;
            this.ConvertPDF2Excel.Tag = "anchor_right_bottom";
            this.ConvertPDF2Excel.Text = "开始处理";
            this.ConvertPDF2Excel.UseVisualStyleBackColor = true;
            this.ConvertPDF2Excel.Click += new System.EventHandler(this.ConvertPDF2Excel_Click);
            // 
            // SelectPDF2ExcelButton
            // 
            this.SelectPDF2ExcelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectPDF2ExcelButton.Location = new System.Drawing.Point(5, 561);
            this.SelectPDF2ExcelButton.Margin = new System.Windows.Forms.Padding(1);
            this.SelectPDF2ExcelButton.Name = "SelectPDF2ExcelButton";
            this.SelectPDF2ExcelButton.Size = new System.Drawing.Size(147, 37);
            this.SelectPDF2ExcelButton.TabIndex = 1;
            this.SelectPDF2ExcelButton.Tag = "anchor_left_bottom";
            this.SelectPDF2ExcelButton.Text = "选择文件";
            this.SelectPDF2ExcelButton.UseVisualStyleBackColor = true;
            this.SelectPDF2ExcelButton.Click += new System.EventHandler(this.SelectPDF2ExcelButton_Click);
            // 
            // PDF2ExcelFileView
            // 
            this.PDF2ExcelFileView.HideSelection = false;
            this.PDF2ExcelFileView.Location = new System.Drawing.Point(4, 4);
            this.PDF2ExcelFileView.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2ExcelFileView.Name = "PDF2ExcelFileView";
            this.PDF2ExcelFileView.Size = new System.Drawing.Size(841, 420);
            this.PDF2ExcelFileView.TabIndex = 0;
            this.PDF2ExcelFileView.Tag = "anchor_full_fill";
            this.PDF2ExcelFileView.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_20
            // 
            this.TabPage_20.Controls.Add(this.ppt2pdf_save_source);
            this.TabPage_20.Controls.Add(this.PPT2PdfFileList_MoveDown);
            this.TabPage_20.Controls.Add(this.PPT2PdfFileList_MoveUp);
            this.TabPage_20.Controls.Add(this.ppt2pdf_clear);
            this.TabPage_20.Controls.Add(this.ppt2pdf_remove);
            this.TabPage_20.Controls.Add(this.label36);
            this.TabPage_20.Controls.Add(this.ConvertPPT2PDFPassword);
            this.TabPage_20.Controls.Add(this.label35);
            this.TabPage_20.Controls.Add(this.ExportNotePageCombox);
            this.TabPage_20.Controls.Add(this.DrawBlackLine);
            this.TabPage_20.Controls.Add(this.ExportHiddenPage);
            this.TabPage_20.Controls.Add(this.ConvertPPT2PDFStatusText);
            this.TabPage_20.Controls.Add(this.ConvertPPT2PDF);
            this.TabPage_20.Controls.Add(this.SelectPPT2PdfFile);
            this.TabPage_20.Controls.Add(this.PPT2PdfFileList);
            this.TabPage_20.Location = new System.Drawing.Point(4, 76);
            this.TabPage_20.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_20.Name = "TabPage_20";
            this.TabPage_20.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_20.Size = new System.Drawing.Size(882, 659);
            this.TabPage_20.TabIndex = 19;
            this.TabPage_20.Tag = "anchor_left_bottom";
            this.TabPage_20.Text = "PPT转PDF";
            this.TabPage_20.UseVisualStyleBackColor = true;
            // 
            // ppt2pdf_save_source
            // 
            this.ppt2pdf_save_source.AutoSize = true;
            this.ppt2pdf_save_source.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ppt2pdf_save_source.Location = new System.Drawing.Point(4, 457);
            this.ppt2pdf_save_source.Margin = new System.Windows.Forms.Padding(1);
            this.ppt2pdf_save_source.Name = "ppt2pdf_save_source";
            this.ppt2pdf_save_source.Size = new System.Drawing.Size(96, 16);
            this.ppt2pdf_save_source.TabIndex = 17;
            this.ppt2pdf_save_source.Tag = "anchor_left_bottom";
            this.ppt2pdf_save_source.Text = "保存到源目录";
            this.ppt2pdf_save_source.UseVisualStyleBackColor = true;
            // 
            // PPT2PdfFileList_MoveDown
            // 
            this.PPT2PdfFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PPT2PdfFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.PPT2PdfFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.PPT2PdfFileList_MoveDown.Name = "PPT2PdfFileList_MoveDown";
            this.PPT2PdfFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.PPT2PdfFileList_MoveDown.TabIndex = 12;
            this.PPT2PdfFileList_MoveDown.Tag = "anchor_right";
            this.PPT2PdfFileList_MoveDown.Text = "▽";
            this.PPT2PdfFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PPT2PdfFileList_MoveUp
            // 
            this.PPT2PdfFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PPT2PdfFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.PPT2PdfFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.PPT2PdfFileList_MoveUp.Name = "PPT2PdfFileList_MoveUp";
            this.PPT2PdfFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.PPT2PdfFileList_MoveUp.TabIndex = 11;
            this.PPT2PdfFileList_MoveUp.Tag = "anchor_right";
            this.PPT2PdfFileList_MoveUp.Text = "△";
            this.PPT2PdfFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // ppt2pdf_clear
            // 
            this.ppt2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.ppt2pdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ppt2pdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ppt2pdf_clear.Location = new System.Drawing.Point(847, 225);
            this.ppt2pdf_clear.Margin = new System.Windows.Forms.Padding(1);
            this.ppt2pdf_clear.Name = "ppt2pdf_clear";
            this.ppt2pdf_clear.Size = new System.Drawing.Size(23, 57);
            this.ppt2pdf_clear.TabIndex = 12;
            this.ppt2pdf_clear.Tag = "anchor_right";
            this.ppt2pdf_clear.UseVisualStyleBackColor = true;
            // 
            // ppt2pdf_remove
            // 
            this.ppt2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
        }
    }
}
