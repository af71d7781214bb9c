/*
 * Finishes the form setup: applies resources, wires menu and form events, then resumes the
 * suspended layouts.
 */
using DocumentTools.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools;

/// <summary>
/// bodyform form
/// </summary>
public partial class BodyForm : Form {


    private void InitializeComponentPart6(){
        ComponentResourceManager resources = new(typeof(BodyForm));
        resources.ApplyResources(menu_listview_gridline_combox, "menu_listview_gridline_combox");
        menu_listview_gridline_combox.Name = "menu_listview_gridline_combox";
        toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[]{menu_chrome_path});
        toolStripMenuItem1.Image = Resources.谷歌浏览器;
        toolStripMenuItem1.Name = "toolStripMenuItem1";
        resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
        resources.ApplyResources(menu_chrome_path, "menu_chrome_path");
        menu_chrome_path.Name = "menu_chrome_path";
        界面大小设置ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]{设置界面宽度ToolStripMenuItem, 设置界面高度ToolStripMenuItem});
        界面大小设置ToolStripMenuItem.Image = Resources.ＧＵＩ界面设计;
        界面大小设置ToolStripMenuItem.Name = "界面大小设置ToolStripMenuItem";
        resources.ApplyResources(界面大小设置ToolStripMenuItem, "界面大小设置ToolStripMenuItem");
        设置界面宽度ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]{bodyform_width});
        设置界面宽度ToolStripMenuItem.Image = Resources.宽度;
        设置界面宽度ToolStripMenuItem.Name = "设置界面宽度ToolStripMenuItem";
        resources.ApplyResources(设置界面宽度ToolStripMenuItem, "设置界面宽度ToolStripMenuItem");
        resources.ApplyResources(bodyform_width, "bodyform_width");
        bodyform_width.Name = "bodyform_width";
        设置界面高度ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]{bodyform_height});
        设置界面高度ToolStripMenuItem.Image = Resources.高度;
        设置界面高度ToolStripMenuItem.Name = "设置界面高度ToolStripMenuItem";
        resources.ApplyResources(设置界面高度ToolStripMenuItem, "设置界面高度ToolStripMenuItem");
        resources.ApplyResources(bodyform_height, "bodyform_height");
        bodyform_height.Name = "bodyform_height";
        查看标签索引对照表ToolStripMenuItem.Image = Resources.查看;
        查看标签索引对照表ToolStripMenuItem.Name = "查看标签索引对照表ToolStripMenuItem";
        resources.ApplyResources(查看标签索引对照表ToolStripMenuItem, "查看标签索引对照表ToolStripMenuItem");
        查看标签索引对照表ToolStripMenuItem.Click += 查看标签索引对照表ToolStripMenuItem_Click;

        初始化配置文件ToolStripMenuItem.Image = Resources.系统初始化;
        初始化配置文件ToolStripMenuItem.Name = "初始化配置文件ToolStripMenuItem";
        resources.ApplyResources(初始化配置文件ToolStripMenuItem, "初始化配置文件ToolStripMenuItem");
        初始化配置文件ToolStripMenuItem.Click += 初始化配置文件ToolStripMenuItem_Click;

        保存设置并重启软件ToolStripMenuItem.Image = Resources.保存;
        保存设置并重启软件ToolStripMenuItem.Name = "保存设置并重启软件ToolStripMenuItem";
        resources.ApplyResources(保存设置并重启软件ToolStripMenuItem, "保存设置并重启软件ToolStripMenuItem");
        保存设置并重启软件ToolStripMenuItem.Click += 保存设置并重启软件ToolStripMenuItem_Click;

 
        //
        // MainToolsTip
        //
        MainToolsTip.AutoPopDelay = 5000;
        MainToolsTip.InitialDelay = 100;
        MainToolsTip.ReshowDelay = 100;
        //
        // TabPageIcoList
        //
        TabPageIcoList.ImageStream =((ImageListStreamer)(resources.GetObject("TabPageIcoList.ImageStream")));
        TabPageIcoList.TransparentColor = Color.Transparent;
        TabPageIcoList.Images.SetKeyName(0, "word.png");
        TabPageIcoList.Images.SetKeyName(1, "pdf.png");
        TabPageIcoList.Images.SetKeyName(2, "Excel.png");
        TabPageIcoList.Images.SetKeyName(3, "ppt.png");
        TabPageIcoList.Images.SetKeyName(4, "epub.png");
        TabPageIcoList.Images.SetKeyName(5, "图片.png");
        TabPageIcoList.Images.SetKeyName(6, "microsoftoffice.png");
        TabPageIcoList.Images.SetKeyName(7, "压缩.png");
        TabPageIcoList.Images.SetKeyName(8, "data-matrix-scan.png");
        TabPageIcoList.Images.SetKeyName(9, "扫描仪驱动.png");
        TabPageIcoList.Images.SetKeyName(10, "其他.png");
        TabPageIcoList.Images.SetKeyName(11, "系统.png");
        TabPageIcoList.Images.SetKeyName(12, "关于.png");
        TabPageIcoList.Images.SetKeyName(13, "水印.png");
        TabPageIcoList.Images.SetKeyName(14, "姓名.png");
        TabPageIcoList.Images.SetKeyName(15, "二维码 (1).png");
        TabPageIcoList.Images.SetKeyName(16, "身份证.png");
        TabPageIcoList.Images.SetKeyName(17, "文件.png");
        TabPageIcoList.Images.SetKeyName(18, "接口数据.png");


        resources.ApplyResources(groupBox48, "groupBox48");
        groupBox48.Controls.Add(SplitWord_Single);
        groupBox48.Controls.Add(label135);
        groupBox48.Controls.Add(SplitWord_Range_End);
        groupBox48.Controls.Add(label136);
        groupBox48.Controls.Add(SplitWord_Range_Start);
        groupBox48.Controls.Add(label137);
        groupBox48.Controls.Add(SplitWord_Range);
        groupBox48.Name = "groupBox48";
        groupBox48.TabStop = false;
        // 
        // SplitWord_Single
        // 
        resources.ApplyResources(SplitWord_Single, "SplitWord_Single");
        SplitWord_Single.Checked = true;
        SplitWord_Single.Name = "SplitWord_Single";
        SplitWord_Single.TabStop = true;
        SplitWord_Single.UseVisualStyleBackColor = true;
        // 
        // label135
        // 
        resources.ApplyResources(label135, "label135");
        label135.Name = "label135";
        // 
        // SplitWord_Range_End
        // 
        resources.ApplyResources(SplitWord_Range_End, "SplitWord_Range_End");
        SplitWord_Range_End.Name = "SplitWord_Range_End";
        // 
        // label136
        // 
        resources.ApplyResources(label136, "label136");
        label136.Name = "label136";
        // 
        // SplitWord_Range_Start
        // 
        resources.ApplyResources(SplitWord_Range_Start, "SplitWord_Range_Start");
        SplitWord_Range_Start.Name = "SplitWord_Range_Start";
        // 
        // label137
        // 
        resources.ApplyResources(label137, "label137");
        label137.Name = "label137";
        // 
        // SplitWord_Range
        // 
        resources.ApplyResources(SplitWord_Range, "SplitWord_Range");
        SplitWord_Range.Name = "SplitWord_Range";
        SplitWord_Range.UseVisualStyleBackColor = true;
        AllowDrop=true;
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Dpi;
        AutoValidate = AutoValidate.EnablePreventFocusChange;
        Controls.Add(menuStrip1);

        Controls.Add(MainTabPage);
        DoubleBuffered = true;
        Name = "BodyForm";
        FormClosing += BodyForm_FormClosing;
        Load += BodyForm_Load;
        Resize += BodyForm_Resize;
        MainTabPage.ResumeLayout(false);
        TabPage_01.ResumeLayout(false);
        TabPage_01.PerformLayout();
        TabPage_02.ResumeLayout(false);
        TabPage_02.PerformLayout();
        TabPage_03.ResumeLayout(false);
        TabPage_03.PerformLayout();
        TabPage_07.ResumeLayout(false);
        TabPage_07.PerformLayout();
        TabPage_20.ResumeLayout(false);
        TabPage_20.PerformLayout();
        TabPage_21.ResumeLayout(false);
        TabPage_21.PerformLayout();
        TabPage_14.ResumeLayout(false);
        TabPage_14.PerformLayout();
        TabPage_31.ResumeLayout(false);
        TabPage_31.PerformLayout();
        TabPage_06.ResumeLayout(false);
        TabPage_06.PerformLayout();
        TabPage_17.ResumeLayout(false);
        TabPage_17.PerformLayout();
        groupBox47.ResumeLayout(false);
        groupBox47.PerformLayout();
        TabPage_18.ResumeLayout(false);
        TabPage_18.PerformLayout();
        groupBox18.ResumeLayout(false);
        groupBox18.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)WaterMarkImage).EndInit();
        TabPage_19.ResumeLayout(false);
        TabPage_19.PerformLayout();
        TabPage_22.ResumeLayout(false);
        TabPage_22.PerformLayout();
        TabPage_15.ResumeLayout(false);
        TabPage_15.PerformLayout();
        TabPage_16.ResumeLayout(false);
        TabPage_16.PerformLayout();
        TabPage_04.ResumeLayout(false);
        TabPage_04.PerformLayout();
        TabPage_27.ResumeLayout(false);
        TabPage_27.PerformLayout();
        TabPage_28.ResumeLayout(false);
        TabPage_28.PerformLayout();
        TabPage_29.ResumeLayout(false);
        TabPage_29.PerformLayout();
        TabPage_23.ResumeLayout(false);
        TabPage_23.PerformLayout();
        groupBox19.ResumeLayout(false);
        groupBox19.PerformLayout();
        groupBox20.ResumeLayout(false);
        groupBox20.PerformLayout();
        TabPage_30.ResumeLayout(false);
        TabPage_30.PerformLayout();
        groupBox31.ResumeLayout(false);
        groupBox31.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)html2pdf_wait_timeout).EndInit();
        ((System.ComponentModel.ISupportInitialize)html2pdf_timeout).EndInit();
        groupBox30.ResumeLayout(false);
        groupBox30.PerformLayout();
        groupBox29.ResumeLayout(false);
        groupBox29.PerformLayout();
        TabPage_24.ResumeLayout(false);
        TabPage_24.PerformLayout();
        groupBox21.ResumeLayout(false);
        groupBox21.PerformLayout();
        TabPage_25.ResumeLayout(false);
        TabPage_25.PerformLayout();
        groupBox25.ResumeLayout(false);
        groupBox25.PerformLayout();
        groupBox24.ResumeLayout(false);
        groupBox24.PerformLayout();
        groupBox23.ResumeLayout(false);
        groupBox23.PerformLayout();
        groupBox22.ResumeLayout(false);
        groupBox22.PerformLayout();
        TabPage_10.ResumeLayout(false);
        TabPage_10.PerformLayout();
        groupBox10.ResumeLayout(false);
        groupBox10.PerformLayout();
        groupBox9.ResumeLayout(false);
        groupBox9.PerformLayout();
        TabPage_11.ResumeLayout(false);
        TabPage_11.PerformLayout();
        groupBox13.ResumeLayout(false);
        groupBox13.PerformLayout();
        groupBox12.ResumeLayout(false);
        groupBox12.PerformLayout();
        groupBox11.ResumeLayout(false);
        groupBox11.PerformLayout();
        TabPage_12.ResumeLayout(false);
        TabPage_12.PerformLayout();
        groupBox14.ResumeLayout(false);
        TabPage_33.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)barcodeRegionPicture).EndInit();
        groupBox36.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)barcodePreviewBox).EndInit();
        groupBox38.ResumeLayout(false);
        groupBox38.PerformLayout();
        groupBox37.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)barcodeMutilList).EndInit();
        groupBox35.ResumeLayout(false);
        groupBox35.PerformLayout();
        groupBox34.ResumeLayout(false);
        groupBox34.PerformLayout();
        TabPage_34.ResumeLayout(false);
        groupBox41.ResumeLayout(false);
        groupBox41.PerformLayout();
        groupBox42.ResumeLayout(false);
        groupBox42.PerformLayout();
        gen_card_result_group.ResumeLayout(false);
        gen_card_result_group.PerformLayout();
        gen_card_id_group.ResumeLayout(false);
        gen_card_id_group.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)gen_card_number).EndInit();
        TabPage_05.ResumeLayout(false);
        TabPage_05.PerformLayout();
        groupBox2.ResumeLayout(false);
        groupBox1.ResumeLayout(false);
        TabPage_35.ResumeLayout(false);
        TabPage_35.PerformLayout();
        groupBox39.ResumeLayout(false);
        groupBox39.PerformLayout();
        TabPage_09.ResumeLayout(false);
        TabPage_09.PerformLayout();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        groupBox8.ResumeLayout(false);
        groupBox8.PerformLayout();
        groupBox7.ResumeLayout(false);
        groupBox7.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)PreviewPictureBox).EndInit();
        groupBox6.ResumeLayout(false);
        groupBox6.PerformLayout();
        groupBox5.ResumeLayout(false);
        groupBox5.PerformLayout();
        TabPage_13.ResumeLayout(false);
        TabPage_13.PerformLayout();
        groupBox17.ResumeLayout(false);
        groupBox17.PerformLayout();
        groupBox16.ResumeLayout(false);
        groupBox15.ResumeLayout(false);
        groupBox15.PerformLayout();
        TabPage_26.ResumeLayout(false);
        groupBox28.ResumeLayout(false);
        groupBox28.PerformLayout();
        groupBox27.ResumeLayout(false);
        groupBox27.PerformLayout();
        groupBox26.ResumeLayout(false);
        groupBox26.PerformLayout();
        TabPage_32.ResumeLayout(false);
        groupBox32.ResumeLayout(false);
        groupBox32.PerformLayout();
        groupBox33.ResumeLayout(false);
        groupBox33.PerformLayout();
        groupBox40.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)votedataview).EndInit();
        ((System.ComponentModel.ISupportInitialize)VotePicture).EndInit();
        TabPage_36.ResumeLayout(false);
        groupBox46.ResumeLayout(false);
        groupBox46.PerformLayout();
        groupBox43.ResumeLayout(false);
        groupBox43.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Gen_Copied_Number).EndInit();
        TabPage_37.ResumeLayout(false);
        TabPage_37.PerformLayout();
        groupBox45.ResumeLayout(false);
        groupBox45.PerformLayout();
        groupBox44.ResumeLayout(false);
        groupBox44.PerformLayout();
        TabPage_08.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
        groupBox3.ResumeLayout(false);
        groupBox3.PerformLayout();
        ListViewRightMenu.ResumeLayout(false);
        TreeViewContentMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)MainFormError).EndInit();
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        groupBox48.ResumeLayout(false);
        groupBox48.PerformLayout();
        ResumeLayout(false);
        PerformLayout();

    }
}
