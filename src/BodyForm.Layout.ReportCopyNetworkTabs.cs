/*
 * Lays out controls on several form tabs and wires their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm
    {
        /// <summary>
        /// Form resources supply one tooltip and one label's long text.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyForm));

            this.label155.Location = new System.Drawing.Point(17, 36);
            this.label155.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(53, 12);
            this.label155.TabIndex = 8;
            this.label155.Text = "项目名称";

            // 
            // ExamItemsCombox
            // 
            this.ExamItemsCombox.FormattingEnabled = true;
            this.ExamItemsCombox.Location = new System.Drawing.Point(73, 33);
            this.ExamItemsCombox.Margin = new System.Windows.Forms.Padding(1);
            this.ExamItemsCombox.Name = "ExamItemsCombox";
            this.ExamItemsCombox.Size = new System.Drawing.Size(235, 20);
            this.ExamItemsCombox.TabIndex = 5;
            this.ExamItemsCombox.SelectedIndexChanged += new System.EventHandler(this.ExamItemsCombox_SelectedIndexChanged);
            this.ExamItemsCombox.MouseHover += new System.EventHandler(this.ExamItemsCombox_MouseHover);

            // 
            // ExamItemsSelectorsCombox
            // 
            this.ExamItemsSelectorsCombox.FormattingEnabled = true;
            this.ExamItemsSelectorsCombox.Location = new System.Drawing.Point(73, 68);
            this.ExamItemsSelectorsCombox.Margin = new System.Windows.Forms.Padding(1);
            this.ExamItemsSelectorsCombox.Name = "ExamItemsSelectorsCombox";
            this.ExamItemsSelectorsCombox.Size = new System.Drawing.Size(235, 20);
            this.ExamItemsSelectorsCombox.TabIndex = 6;
            this.ExamItemsSelectorsCombox.MouseHover += new System.EventHandler(this.ExamItemsSelectorsCombox_MouseHover);

            this.SelectExamFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectExamFile.Location = new System.Drawing.Point(771, 17);
            this.SelectExamFile.Margin = new System.Windows.Forms.Padding(1);
            this.SelectExamFile.Name = "SelectExamFile";
            this.SelectExamFile.Size = new System.Drawing.Size(100, 22);
            this.SelectExamFile.TabIndex = 4;
            this.SelectExamFile.Tag = "anchor_right_top";
            this.SelectExamFile.Text = "选择文件...";
            this.SelectExamFile.UseVisualStyleBackColor = true;
            this.SelectExamFile.Click += new System.EventHandler(this.SelectExamFile_Click);

            this.ExamFileText.Location = new System.Drawing.Point(115, 17);
            this.ExamFileText.Margin = new System.Windows.Forms.Padding(1);
            this.ExamFileText.Name = "ExamFileText";
            this.ExamFileText.ReadOnly = true;
            this.ExamFileText.Size = new System.Drawing.Size(653, 21);
            this.ExamFileText.TabIndex = 3;
            this.ExamFileText.Tag = "anchor_top_left_right";

            this.label154.AutoSize = true;
            this.label154.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label154.Location = new System.Drawing.Point(23, 20);
            this.label154.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(89, 12);
            this.label154.TabIndex = 2;
            this.label154.Text = "数据包文件路径";

            this.RefreshVFSOFTREPORT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RefreshVFSOFTREPORT.Location = new System.Drawing.Point(16, 539);
            this.RefreshVFSOFTREPORT.Margin = new System.Windows.Forms.Padding(1);
            this.RefreshVFSOFTREPORT.Name = "RefreshVFSOFTREPORT";
            this.RefreshVFSOFTREPORT.Size = new System.Drawing.Size(129, 41);
            this.RefreshVFSOFTREPORT.TabIndex = 1;
            this.RefreshVFSOFTREPORT.Tag = "anchor_left_bottom";
            this.RefreshVFSOFTREPORT.Text = "刷新数据";
            this.RefreshVFSOFTREPORT.UseVisualStyleBackColor = true;
            this.RefreshVFSOFTREPORT.Click += new System.EventHandler(this.RefreshVFSOFTREPORT_Click);

            this.groupBox57.Controls.Add(this.VFSOFT_Report_ListView);
            this.groupBox57.Location = new System.Drawing.Point(16, 43);
            this.groupBox57.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox57.Size = new System.Drawing.Size(863, 276);
            this.groupBox57.TabIndex = 8;
            this.groupBox57.TabStop = false;
            this.groupBox57.Tag = "anchor_full_fill";
            this.groupBox57.Text = "报表基础信息展示";

            this.VFSOFT_Report_ListView.HideSelection = false;
            this.VFSOFT_Report_ListView.Location = new System.Drawing.Point(8, 17);
            this.VFSOFT_Report_ListView.Margin = new System.Windows.Forms.Padding(1);
            this.VFSOFT_Report_ListView.Name = "VFSOFT_Report_ListView";
            this.VFSOFT_Report_ListView.Size = new System.Drawing.Size(848, 251);
            this.VFSOFT_Report_ListView.TabIndex = 0;
            this.VFSOFT_Report_ListView.Tag = "anchor_full_fill";
            this.VFSOFT_Report_ListView.UseCompatibleStateImageBehavior = false;
            this.VFSOFT_Report_ListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.VFSOFT_Report_ListView_ItemSelectionChanged);

            this.TabPage_38.Controls.Add(this.groupBox53);
            this.TabPage_38.Controls.Add(this.label142);
            this.TabPage_38.Controls.Add(this.VoteTable_Render);
            this.TabPage_38.Controls.Add(this.报告单生成日期);
            this.TabPage_38.Controls.Add(this.报告单结束语);
            this.TabPage_38.Controls.Add(this.groupBox52);
            this.TabPage_38.Controls.Add(this.groupBox51);
            this.TabPage_38.Controls.Add(this.groupBox50);
            this.TabPage_38.Controls.Add(this.groupBox49);
            this.TabPage_38.Location = new System.Drawing.Point(4, 76);
            this.TabPage_38.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_38.Name = "TabPage_38";
            this.TabPage_38.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_38.Size = new System.Drawing.Size(882, 659);
            this.TabPage_38.TabIndex = 37;
            this.TabPage_38.Text = "选举结果报告单样式生成";
            this.TabPage_38.UseVisualStyleBackColor = true;

            this.groupBox53.Controls.Add(this.VoteTable_AnotherTableShow);
            this.groupBox53.Controls.Add(this.VoteTable_NumberIndex_Keep);
            this.groupBox53.Controls.Add(this.VoteTable_KeepPageFooter);
            this.groupBox53.Controls.Add(this.VoteTableFontSize);
            this.groupBox53.Controls.Add(this.label151);
            this.groupBox53.Controls.Add(this.label150);
            this.groupBox53.Controls.Add(this.VoteTableHeight);
            this.groupBox53.Controls.Add(this.label149);
            this.groupBox53.Controls.Add(this.VoteTable_Random_PageCounts);
            this.groupBox53.Location = new System.Drawing.Point(655, 268);
            this.groupBox53.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox53.Size = new System.Drawing.Size(220, 167);
            this.groupBox53.TabIndex = 9;
            this.groupBox53.TabStop = false;
            this.groupBox53.Tag = "anchor_right_top";
            this.groupBox53.Text = "其他参数设置";

            // 
            // VoteTable_AnotherTableShow
            // 
            this.VoteTable_AnotherTableShow.AutoSize = true;
            this.VoteTable_AnotherTableShow.Location = new System.Drawing.Point(107, 87);
            this.VoteTable_AnotherTableShow.Margin = new System.Windows.Forms.Padding(2);
            this.VoteTable_AnotherTableShow.Name = "VoteTable_AnotherTableShow";
            this.VoteTable_AnotherTableShow.Size = new System.Drawing.Size(108, 16);
            this.VoteTable_AnotherTableShow.TabIndex = 0;
            this.VoteTable_AnotherTableShow.Text = "插入另选人表格";
            MainToolsTip.SetToolTip(this.VoteTable_AnotherTableShow, "不支持字段自定义，可生成后自行调整");
            this.VoteTable_AnotherTableShow.UseVisualStyleBackColor = true;

            this.VoteTable_NumberIndex_Keep.AutoSize = true;
            this.VoteTable_NumberIndex_Keep.Checked = true;
            this.VoteTable_NumberIndex_Keep.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VoteTable_NumberIndex_Keep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VoteTable_NumberIndex_Keep.Location = new System.Drawing.Point(9, 113);
            this.VoteTable_NumberIndex_Keep.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_NumberIndex_Keep.Name = "VoteTable_NumberIndex_Keep";
            this.VoteTable_NumberIndex_Keep.Size = new System.Drawing.Size(84, 16);
            this.VoteTable_NumberIndex_Keep.TabIndex = 14;
            this.VoteTable_NumberIndex_Keep.Text = "保留序号列";
            MainToolsTip.SetToolTip(this.VoteTable_NumberIndex_Keep, "同时影响候选人表格和另选人表格");
            this.VoteTable_NumberIndex_Keep.UseVisualStyleBackColor = true;

            this.VoteTable_KeepPageFooter.AutoSize = true;
            this.VoteTable_KeepPageFooter.Checked = true;
            this.VoteTable_KeepPageFooter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VoteTable_KeepPageFooter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VoteTable_KeepPageFooter.Location = new System.Drawing.Point(9, 88);
            this.VoteTable_KeepPageFooter.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_KeepPageFooter.Name = "VoteTable_KeepPageFooter";
            this.VoteTable_KeepPageFooter.Size = new System.Drawing.Size(96, 16);
            this.VoteTable_KeepPageFooter.TabIndex = 13;
            this.VoteTable_KeepPageFooter.Text = "保留底部页码";
            this.VoteTable_KeepPageFooter.UseVisualStyleBackColor = true;

            this.VoteTableFontSize.Location = new System.Drawing.Point(89, 55);
            this.VoteTableFontSize.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTableFontSize.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.VoteTableFontSize.Minimum = new decimal(new int[] { 12, 0, 0, 0 });
            this.VoteTableFontSize.Name = "VoteTableFontSize";
            this.VoteTableFontSize.Size = new System.Drawing.Size(51, 21);
            this.VoteTableFontSize.TabIndex = 12;
            this.VoteTableFontSize.Value = new decimal(new int[] { 14, 0, 0, 0 });

            this.label151.AutoSize = true;
            this.label151.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label151.Location = new System.Drawing.Point(8, 57);
            this.label151.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(77, 12);
            this.label151.TabIndex = 11;
            this.label151.Text = "表格字体大小";

            this.label150.AutoSize = true;
            this.label150.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label150.Location = new System.Drawing.Point(144, 25);
            this.label150.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(29, 12);
            this.label150.TabIndex = 10;
            this.label150.Text = "厘米";

            this.VoteTableHeight.DecimalPlaces = 2;
            this.VoteTableHeight.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.VoteTableHeight.Location = new System.Drawing.Point(89, 23);
            this.VoteTableHeight.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTableHeight.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.VoteTableHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.VoteTableHeight.Name = "VoteTableHeight";
            this.VoteTableHeight.Size = new System.Drawing.Size(51, 21);
            this.VoteTableHeight.TabIndex = 9;
            this.VoteTableHeight.Value = new decimal(new int[] { 120, 0, 0, 131072 });

            this.label149.AutoSize = true;
            this.label149.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label149.Location = new System.Drawing.Point(8, 25);
            this.label149.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(77, 12);
            this.label149.TabIndex = 8;
            this.label149.Text = "表格数据行高";

            this.VoteTable_Random_PageCounts.AutoSize = true;
            this.VoteTable_Random_PageCounts.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VoteTable_Random_PageCounts.Location = new System.Drawing.Point(9, 139);
            this.VoteTable_Random_PageCounts.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_Random_PageCounts.Name = "VoteTable_Random_PageCounts";
            this.VoteTable_Random_PageCounts.Size = new System.Drawing.Size(96, 16);
            this.VoteTable_Random_PageCounts.TabIndex = 8;
            this.VoteTable_Random_PageCounts.Text = "插入随机票数";
            this.VoteTable_Random_PageCounts.UseVisualStyleBackColor = true;

            this.label142.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label142.ForeColor = System.Drawing.Color.Tomato;
            this.label142.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label142.Location = new System.Drawing.Point(9, 439);
            this.label142.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(521, 124);
            this.label142.TabIndex = 7;
            this.label142.Tag = "anchor_left_bottom";
            this.label142.Text = "\r\n1、不支持多类别报告单生成\r\n\r\n2、字体使用仿宋_GB2312和宋体，确保系统装有两种字体\r\n\r\n3、本功能仅用于快速生成报告单样式，不作他用\r\n\r\n4、空白名字不会输出到报告单中";

            this.VoteTable_Render.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VoteTable_Render.Location = new System.Drawing.Point(655, 439);
            this.VoteTable_Render.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_Render.Name = "VoteTable_Render";
            this.VoteTable_Render.Size = new System.Drawing.Size(220, 33);
            this.VoteTable_Render.TabIndex = 0;
            this.VoteTable_Render.Tag = "anchor_right_top";
            this.VoteTable_Render.Text = "生成选举结果报告单";
            this.VoteTable_Render.UseVisualStyleBackColor = true;
            this.VoteTable_Render.Click += new System.EventHandler(this.VoteTable_Render_Click);

            this.报告单生成日期.Controls.Add(this.VoteTableHelpDate);
            this.报告单生成日期.Controls.Add(this.VoteTable_GenDate);
            this.报告单生成日期.Location = new System.Drawing.Point(655, 153);
            this.报告单生成日期.Margin = new System.Windows.Forms.Padding(1);
            this.报告单生成日期.Name = "报告单生成日期";
            this.报告单生成日期.Padding = new System.Windows.Forms.Padding(1);
            this.报告单生成日期.Size = new System.Drawing.Size(220, 111);
            this.报告单生成日期.TabIndex = 6;
            this.报告单生成日期.TabStop = false;
            this.报告单生成日期.Tag = "anchor_right_top";
            this.报告单生成日期.Text = "报告单生成日期";

            this.VoteTableHelpDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VoteTableHelpDate.Location = new System.Drawing.Point(81, 73);
            this.VoteTableHelpDate.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTableHelpDate.Name = "VoteTableHelpDate";
            this.VoteTableHelpDate.Size = new System.Drawing.Size(89, 25);
            this.VoteTableHelpDate.TabIndex = 2;
            this.VoteTableHelpDate.Text = "填入当前日期";
            this.VoteTableHelpDate.UseVisualStyleBackColor = true;
            this.VoteTableHelpDate.Click += new System.EventHandler(this.VoteTableHelpDate_Click);

            this.VoteTable_GenDate.AcceptsReturn = true;
            this.VoteTable_GenDate.AcceptsTab = true;
            this.VoteTable_GenDate.Location = new System.Drawing.Point(23, 25);
            this.VoteTable_GenDate.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_GenDate.Multiline = true;
            this.VoteTable_GenDate.Name = "VoteTable_GenDate";
            this.VoteTable_GenDate.Size = new System.Drawing.Size(195, 37);
            this.VoteTable_GenDate.TabIndex = 2;
            this.VoteTable_GenDate.Text = "XXXX年XX月XX日";

            this.报告单结束语.Controls.Add(this.VoteTable_End);
            this.报告单结束语.Location = new System.Drawing.Point(431, 5);
            this.报告单结束语.Margin = new System.Windows.Forms.Padding(1);
            this.报告单结束语.Name = "报告单结束语";
            this.报告单结束语.Padding = new System.Windows.Forms.Padding(1);
            this.报告单结束语.Size = new System.Drawing.Size(445, 145);
            this.报告单结束语.TabIndex = 5;
            this.报告单结束语.TabStop = false;
            this.报告单结束语.Tag = "anchor_top_left_right";
            this.报告单结束语.Text = "报告单结尾";

            this.VoteTable_End.AcceptsReturn = true;
            this.VoteTable_End.AcceptsTab = true;
            this.VoteTable_End.Location = new System.Drawing.Point(23, 23);
            this.VoteTable_End.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_End.Multiline = true;
            this.VoteTable_End.Name = "VoteTable_End";
            this.VoteTable_End.Size = new System.Drawing.Size(419, 111);
            this.VoteTable_End.TabIndex = 1;
            this.VoteTable_End.Tag = "anchor_top_left_right";
            this.VoteTable_End.Text = "\r\n总监票人：                    总计票人：";

            this.groupBox52.Controls.Add(this.VoteTable_Start);
            this.groupBox52.Location = new System.Drawing.Point(205, 153);
            this.groupBox52.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox52.Size = new System.Drawing.Size(447, 281);
            this.groupBox52.TabIndex = 4;
            this.groupBox52.TabStop = false;
            this.groupBox52.Tag = "anchor_full_fill";
            this.groupBox52.Text = "报告单正文";

            this.VoteTable_Start.AcceptsReturn = true;
            this.VoteTable_Start.AcceptsTab = true;
            this.VoteTable_Start.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.VoteTable_Start.Location = new System.Drawing.Point(9, 17);
            this.VoteTable_Start.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_Start.Multiline = true;
            this.VoteTable_Start.Name = "VoteTable_Start";
            this.VoteTable_Start.Size = new System.Drawing.Size(435, 225);
            this.VoteTable_Start.TabIndex = 1;
            this.VoteTable_Start.Tag = "anchor_full_fill";
            this.VoteTable_Start.Text = "\t本次大会实到XX人，共发出选票XX张，收回选票XX张，其中有效票XX张，无效票XX张。\r\n\t计票结果如下（按姓氏笔画为序）：";

            this.groupBox51.Controls.Add(this.VoteTable_Title);
            this.groupBox51.Location = new System.Drawing.Point(205, 4);
            this.groupBox51.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox51.Size = new System.Drawing.Size(221, 145);
            this.groupBox51.TabIndex = 3;
            this.groupBox51.TabStop = false;
            this.groupBox51.Tag = "anchor_left_top";
            this.groupBox51.Text = "报告单标题";

            this.VoteTable_Title.AcceptsReturn = true;
            this.VoteTable_Title.AcceptsTab = true;
            this.VoteTable_Title.Location = new System.Drawing.Point(9, 23);
            this.VoteTable_Title.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_Title.Multiline = true;
            this.VoteTable_Title.Name = "VoteTable_Title";
            this.VoteTable_Title.Size = new System.Drawing.Size(203, 112);
            this.VoteTable_Title.TabIndex = 0;
            this.VoteTable_Title.Text = "XX市XX次XX大会\r\nXX选举计票结果报告单";

            this.groupBox50.Controls.Add(this.VoteTableName_CountText);
            this.groupBox50.Controls.Add(this.VoteTable_Names);
            this.groupBox50.Location = new System.Drawing.Point(5, 153);
            this.groupBox50.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox50.Size = new System.Drawing.Size(195, 281);
            this.groupBox50.TabIndex = 2;
            this.groupBox50.TabStop = false;
            this.groupBox50.Tag = "anchor_top_left_bottom";
            this.groupBox50.Text = "报告单填充姓名信息";

            this.VoteTableName_CountText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.VoteTableName_CountText.AutoSize = true;
            this.VoteTableName_CountText.Font = new System.Drawing.Font("宋体", 10.5F);
            this.VoteTableName_CountText.ForeColor = System.Drawing.Color.ForestGreen;
            this.VoteTableName_CountText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VoteTableName_CountText.Location = new System.Drawing.Point(57, 251);
            this.VoteTableName_CountText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.VoteTableName_CountText.Name = "VoteTableName_CountText";
            this.VoteTableName_CountText.Size = new System.Drawing.Size(84, 14);
            this.VoteTableName_CountText.TabIndex = 1;
            this.VoteTableName_CountText.Tag = "anchor_bottom";
            this.VoteTableName_CountText.Text = "共有5个名字";

            this.VoteTable_Names.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.VoteTable_Names.Location = new System.Drawing.Point(7, 17);
            this.VoteTable_Names.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_Names.Name = "VoteTable_Names";
            this.VoteTable_Names.Size = new System.Drawing.Size(187, 220);
            this.VoteTable_Names.TabIndex = 0;
            this.VoteTable_Names.Tag = "anchor_top_left_bottom";
            this.VoteTable_Names.Text = "姓名1\n姓名2\n姓名3\n姓名4\n姓名5";
            this.VoteTable_Names.TextChanged += new System.EventHandler(this.VoteTable_Names_TextChanged);

            this.groupBox49.Controls.Add(this.VoteTable_Abdon);
            this.groupBox49.Controls.Add(this.label141);
            this.groupBox49.Controls.Add(this.VoteTable_UnAgree);
            this.groupBox49.Controls.Add(this.label140);
            this.groupBox49.Controls.Add(this.VoteTable_Agree);
            this.groupBox49.Controls.Add(this.label139);
            this.groupBox49.Controls.Add(this.VoteTable_Name);
            this.groupBox49.Controls.Add(this.label138);
            this.groupBox49.Location = new System.Drawing.Point(5, 5);
            this.groupBox49.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox49.Size = new System.Drawing.Size(195, 145);
            this.groupBox49.TabIndex = 1;
            this.groupBox49.TabStop = false;
            this.groupBox49.Tag = "anchor_left_top";
            this.groupBox49.Text = "报告单表头信息";

            // 
            // VoteTable_Abdon
            // 
            this.VoteTable_Abdon.Location = new System.Drawing.Point(49, 112);
            this.VoteTable_Abdon.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_Abdon.Name = "VoteTable_Abdon";
            this.VoteTable_Abdon.Size = new System.Drawing.Size(143, 21);
            this.VoteTable_Abdon.TabIndex = 7;
            this.VoteTable_Abdon.Text = "弃权票";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label141.Location = new System.Drawing.Point(4, 116);
            this.label141.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(41, 12);
            this.label141.TabIndex = 6;
            this.label141.Text = "弃权列";
            // 
            // VoteTable_UnAgree
            // 
            this.VoteTable_UnAgree.Location = new System.Drawing.Point(49, 81);
            this.VoteTable_UnAgree.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_UnAgree.Name = "VoteTable_UnAgree";
            this.VoteTable_UnAgree.Size = new System.Drawing.Size(143, 21);
            this.VoteTable_UnAgree.TabIndex = 5;
            this.VoteTable_UnAgree.Text = "不赞成票";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label140.Location = new System.Drawing.Point(4, 85);
            this.label140.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(41, 12);
            this.label140.TabIndex = 4;
            this.label140.Text = "反对列";
            // 
            // VoteTable_Agree
            // 
            this.VoteTable_Agree.Location = new System.Drawing.Point(49, 51);
            this.VoteTable_Agree.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_Agree.Name = "VoteTable_Agree";
            this.VoteTable_Agree.Size = new System.Drawing.Size(143, 21);
            this.VoteTable_Agree.TabIndex = 3;
            this.VoteTable_Agree.Text = "赞成票";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label139.Location = new System.Drawing.Point(4, 55);
            this.label139.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(41, 12);
            this.label139.TabIndex = 2;
            this.label139.Text = "赞成列";
            // 
            // VoteTable_Name
            // 
            this.VoteTable_Name.Location = new System.Drawing.Point(49, 20);
            this.VoteTable_Name.Margin = new System.Windows.Forms.Padding(1);
            this.VoteTable_Name.Name = "VoteTable_Name";
            this.VoteTable_Name.Size = new System.Drawing.Size(143, 21);
            this.VoteTable_Name.TabIndex = 1;
            this.VoteTable_Name.Text = "姓名";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label138.Location = new System.Drawing.Point(4, 24);
            this.label138.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(41, 12);
            this.label138.TabIndex = 0;
            this.label138.Text = "姓名列";

            // 
            // TabPage_36
            // 
            this.TabPage_36.Controls.Add(this.groupBox60);
            this.TabPage_36.Controls.Add(this.groupBox28);
            this.TabPage_36.Controls.Add(this.groupBox46);
            this.TabPage_36.Controls.Add(this.groupBox43);
            this.TabPage_36.Location = new System.Drawing.Point(4, 76);
            this.TabPage_36.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_36.Name = "TabPage_36";
            this.TabPage_36.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_36.Size = new System.Drawing.Size(882, 659);
            this.TabPage_36.TabIndex = 35;
            this.TabPage_36.Text = "文件副本生成";
            this.TabPage_36.UseVisualStyleBackColor = true;
            // 
            // groupBox60
            // 
            this.groupBox60.Controls.Add(this.label163);
            this.groupBox60.Controls.Add(this.label37);
            this.groupBox60.Controls.Add(this.GetNumberIndexList);
            this.groupBox60.Controls.Add(this.NumberIndexEnd);
            this.groupBox60.Controls.Add(this.NumberIndexStart);
            this.groupBox60.Controls.Add(this.CopyNumberIndexResult);
            this.groupBox60.Controls.Add(this.NumberIndexResultBox);
            this.groupBox60.Location = new System.Drawing.Point(391, 204);
            this.groupBox60.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox60.Size = new System.Drawing.Size(299, 165);
            this.groupBox60.TabIndex = 0;
            this.groupBox60.TabStop = false;
            this.groupBox60.Text = "序号生成";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label163.Location = new System.Drawing.Point(19, 71);
            this.label163.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(53, 12);
            this.label163.TabIndex = 26;
            this.label163.Text = "结束序号";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(19, 35);
            this.label37.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 25;
            this.label37.Text = "起始序号";
            // 
            // GetNumberIndexList
            // 
            this.GetNumberIndexList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GetNumberIndexList.Location = new System.Drawing.Point(21, 135);
            this.GetNumberIndexList.Margin = new System.Windows.Forms.Padding(1);
            this.GetNumberIndexList.Name = "GetNumberIndexList";
            this.GetNumberIndexList.Size = new System.Drawing.Size(80, 24);
            this.GetNumberIndexList.TabIndex = 0;
            this.GetNumberIndexList.Text = "开始生成";
            this.GetNumberIndexList.UseVisualStyleBackColor = true;
            this.GetNumberIndexList.Click += new System.EventHandler(this.GetNumberIndexList_Click);
            // 
            // NumberIndexEnd
            // 
            this.NumberIndexEnd.Location = new System.Drawing.Point(76, 67);
            this.NumberIndexEnd.Margin = new System.Windows.Forms.Padding(1);
            this.NumberIndexEnd.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.NumberIndexEnd.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.NumberIndexEnd.Name = "NumberIndexEnd";
            this.NumberIndexEnd.Size = new System.Drawing.Size(80, 21);
            this.NumberIndexEnd.TabIndex = 1;
            this.NumberIndexEnd.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // NumberIndexStart
            // 
            this.NumberIndexStart.Location = new System.Drawing.Point(76, 32);
            this.NumberIndexStart.Margin = new System.Windows.Forms.Padding(1);
            this.NumberIndexStart.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.NumberIndexStart.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumberIndexStart.Name = "NumberIndexStart";
            this.NumberIndexStart.Size = new System.Drawing.Size(80, 21);
            this.NumberIndexStart.TabIndex = 2;
            this.NumberIndexStart.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CopyNumberIndexResult
            // 
            this.CopyNumberIndexResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CopyNumberIndexResult.Location = new System.Drawing.Point(204, 135);
            this.CopyNumberIndexResult.Margin = new System.Windows.Forms.Padding(1);
            this.CopyNumberIndexResult.Name = "CopyNumberIndexResult";
            this.CopyNumberIndexResult.Size = new System.Drawing.Size(77, 24);
            this.CopyNumberIndexResult.TabIndex = 23;
            this.CopyNumberIndexResult.Text = "复制结果";
            this.CopyNumberIndexResult.UseVisualStyleBackColor = true;
            this.CopyNumberIndexResult.Click += new System.EventHandler(this.CopyNumberIndexResult_Click);
            // 
            // NumberIndexResultBox
            // 
            this.NumberIndexResultBox.Location = new System.Drawing.Point(204, 9);
            this.NumberIndexResultBox.Margin = new System.Windows.Forms.Padding(1);
            this.NumberIndexResultBox.Name = "NumberIndexResultBox";
            this.NumberIndexResultBox.Size = new System.Drawing.Size(77, 104);
            this.NumberIndexResultBox.TabIndex = 24;
            this.NumberIndexResultBox.Text = "";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label175);
            this.groupBox28.Controls.Add(this.GetRandomComputerNameRandLength);
            this.groupBox28.Controls.Add(this.GetRandomComputerNameButton);
            this.groupBox28.Controls.Add(this.ExamComputerNameChange);
            this.groupBox28.Controls.Add(this.ExamComputerChangeName);
            this.groupBox28.Controls.Add(this.label174);
            this.groupBox28.Controls.Add(this.ExamComputerNames);
            this.groupBox28.Controls.Add(this.label58);
            this.groupBox28.Controls.Add(this.ChooseExamFileButton);
            this.groupBox28.Controls.Add(this.ChooseExamFileTextBox);
            this.groupBox28.Controls.Add(this.label5);
            this.groupBox28.Location = new System.Drawing.Point(7, 384);
            this.groupBox28.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox28.Size = new System.Drawing.Size(871, 159);
            this.groupBox28.TabIndex = 3;
            this.groupBox28.TabStop = false;
            this.groupBox28.Tag = "anchor_top_left_right";
            this.groupBox28.Text = "考评系统数据包计算机名称修改";
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label175.Location = new System.Drawing.Point(451, 105);
            this.label175.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(77, 12);
            this.label175.TabIndex = 21;
            this.label175.Text = "随机字符长度";
            // 
            // GetRandomComputerNameRandLength
            // 
            this.GetRandomComputerNameRandLength.Location = new System.Drawing.Point(533, 101);
            this.GetRandomComputerNameRandLength.Margin = new System.Windows.Forms.Padding(1);
            this.GetRandomComputerNameRandLength.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.GetRandomComputerNameRandLength.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.GetRandomComputerNameRandLength.Name = "GetRandomComputerNameRandLength";
            this.GetRandomComputerNameRandLength.Size = new System.Drawing.Size(80, 21);
            this.GetRandomComputerNameRandLength.TabIndex = 20;
            this.GetRandomComputerNameRandLength.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // GetRandomComputerNameButton
            // 
            this.GetRandomComputerNameButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GetRandomComputerNameButton.Location = new System.Drawing.Point(617, 97);
            this.GetRandomComputerNameButton.Margin = new System.Windows.Forms.Padding(1);
            this.GetRandomComputerNameButton.Name = "GetRandomComputerNameButton";
            this.GetRandomComputerNameButton.Size = new System.Drawing.Size(147, 23);
            this.GetRandomComputerNameButton.TabIndex = 19;
            this.GetRandomComputerNameButton.Text = "生成随机名称";
            this.GetRandomComputerNameButton.UseVisualStyleBackColor = true;
            this.GetRandomComputerNameButton.Click += new System.EventHandler(this.GetRandomComputerNameButton_Click);
            // 
            // ExamComputerNameChange
            // 
            this.ExamComputerNameChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExamComputerNameChange.Location = new System.Drawing.Point(769, 73);
            this.ExamComputerNameChange.Margin = new System.Windows.Forms.Padding(1);
            this.ExamComputerNameChange.Name = "ExamComputerNameChange";
            this.ExamComputerNameChange.Size = new System.Drawing.Size(97, 22);
            this.ExamComputerNameChange.TabIndex = 18;
            this.ExamComputerNameChange.Tag = "anchor_right_top";
            this.ExamComputerNameChange.Text = "执行修改";
            MainToolsTip.SetToolTip(this.ExamComputerNameChange, resources.GetString("ExamComputerNameChange.ToolTip"));
            this.ExamComputerNameChange.UseVisualStyleBackColor = true;
            this.ExamComputerNameChange.Click += new System.EventHandler(this.ExamComputerNameChange_Click);
            // 
            // ExamComputerChangeName
            // 
            this.ExamComputerChangeName.Location = new System.Drawing.Point(453, 73);
            this.ExamComputerChangeName.Margin = new System.Windows.Forms.Padding(1);
            this.ExamComputerChangeName.MaxLength = 32767;
            this.ExamComputerChangeName.Name = "ExamComputerChangeName";
            this.ExamComputerChangeName.Size = new System.Drawing.Size(312, 21);
            this.ExamComputerChangeName.TabIndex = 14;
            this.ExamComputerChangeName.Tag = "anchor_top_left_right";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label174.Location = new System.Drawing.Point(408, 79);
            this.label174.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(41, 12);
            this.label174.TabIndex = 17;
            this.label174.Text = "修改为";
            // 
            // ExamComputerNames
            // 
            this.ExamComputerNames.FormattingEnabled = true;
            this.ExamComputerNames.Location = new System.Drawing.Point(104, 73);
            this.ExamComputerNames.Margin = new System.Windows.Forms.Padding(1);
            this.ExamComputerNames.Name = "ExamComputerNames";
            this.ExamComputerNames.Size = new System.Drawing.Size(301, 20);
            this.ExamComputerNames.TabIndex = 16;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(11, 77);
            this.label58.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(89, 12);
            this.label58.TabIndex = 15;
            this.label58.Text = "计算机名称列表";
            // 
            // ChooseExamFileButton
            // 
            this.ChooseExamFileButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChooseExamFileButton.Location = new System.Drawing.Point(769, 25);
            this.ChooseExamFileButton.Margin = new System.Windows.Forms.Padding(1);
            this.ChooseExamFileButton.Name = "ChooseExamFileButton";
            this.ChooseExamFileButton.Size = new System.Drawing.Size(97, 22);
            this.ChooseExamFileButton.TabIndex = 14;
            this.ChooseExamFileButton.Tag = "anchor_right_top";
            this.ChooseExamFileButton.Text = "选择文件...";
            this.ChooseExamFileButton.UseVisualStyleBackColor = true;
            this.ChooseExamFileButton.Click += new System.EventHandler(this.ChooseExamFileButton_Click);
            // 
            // ChooseExamFileTextBox
            // 
            this.ChooseExamFileTextBox.Location = new System.Drawing.Point(104, 25);
            this.ChooseExamFileTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.ChooseExamFileTextBox.MaxLength = 2;
            this.ChooseExamFileTextBox.Name = "ChooseExamFileTextBox";
            this.ChooseExamFileTextBox.ReadOnly = true;
            this.ChooseExamFileTextBox.Size = new System.Drawing.Size(661, 21);
            this.ChooseExamFileTextBox.TabIndex = 14;
            this.ChooseExamFileTextBox.Tag = "anchor_top_left_right";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(11, 28);
            this.label5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "数据包文件路径";
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.money_big);
            this.groupBox46.Controls.Add(this.money_small);
            this.groupBox46.Controls.Add(this.label131);
            this.groupBox46.Controls.Add(this.label130);
            this.groupBox46.Controls.Add(this.copy_money_big_result);
            this.groupBox46.Location = new System.Drawing.Point(4, 204);
            this.groupBox46.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox46.Size = new System.Drawing.Size(383, 165);
            this.groupBox46.TabIndex = 2;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "金额大写转换";
            // 
            // money_big
            // 
            this.money_big.Font = new System.Drawing.Font("宋体", 9F);
            this.money_big.Location = new System.Drawing.Point(63, 103);
            this.money_big.Margin = new System.Windows.Forms.Padding(1);
            this.money_big.Multiline = true;
            this.money_big.Name = "money_big";
            this.money_big.Size = new System.Drawing.Size(315, 19);
            this.money_big.TabIndex = 17;
            // 
            // money_small
            // 
            this.money_small.Font = new System.Drawing.Font("宋体", 9F);
            this.money_small.Location = new System.Drawing.Point(63, 41);
            this.money_small.Margin = new System.Windows.Forms.Padding(1);
            this.money_small.MaxLength = 13;
            this.money_small.Multiline = true;
            this.money_small.Name = "money_small";
            this.money_small.Size = new System.Drawing.Size(315, 19);
            this.money_small.TabIndex = 16;
            this.money_small.TextChanged += new System.EventHandler(this.money_small_TextChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("宋体", 9F);
            this.label131.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label131.Location = new System.Drawing.Point(7, 107);
            this.label131.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(53, 12);
            this.label131.TabIndex = 15;
            this.label131.Text = "大写数字";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("宋体", 9F);
            this.label130.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label130.Location = new System.Drawing.Point(7, 45);
            this.label130.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(53, 12);
            this.label130.TabIndex = 14;
            this.label130.Text = "小写数字";
            // 
            // copy_money_big_result
            // 
            this.copy_money_big_result.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.copy_money_big_result.Location = new System.Drawing.Point(273, 135);
            this.copy_money_big_result.Margin = new System.Windows.Forms.Padding(1);
            this.copy_money_big_result.Name = "copy_money_big_result";
            this.copy_money_big_result.Size = new System.Drawing.Size(104, 25);
            this.copy_money_big_result.TabIndex = 0;
            this.copy_money_big_result.Text = "复制结果";
            this.copy_money_big_result.UseVisualStyleBackColor = true;
            this.copy_money_big_result.Click += new System.EventHandler(this.copy_money_big_result_Click);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.copied_number_prefix_count);
            this.groupBox43.Controls.Add(this.label124);
            this.groupBox43.Controls.Add(this.CopiedNamerText);
            this.groupBox43.Controls.Add(this.Gen_Copied_Namer);
            this.groupBox43.Controls.Add(this.label109);
            this.groupBox43.Controls.Add(this.Gen_Copied_StatusText);
            this.groupBox43.Controls.Add(this.Gen_Copied_Number);
            this.groupBox43.Controls.Add(this.CopiedGen);
            this.groupBox43.Controls.Add(this.label108);
            this.groupBox43.Controls.Add(this.Gen_Copied_Path);
            this.groupBox43.Controls.Add(this.Gen_Copied_File);
            this.groupBox43.Controls.Add(this.Gen_Copied_TargetPath);
            this.groupBox43.Controls.Add(this.Gen_Copied_SourceFileBox);
            this.groupBox43.Controls.Add(this.label107);
            this.groupBox43.Controls.Add(this.label106);
            this.groupBox43.Location = new System.Drawing.Point(7, 4);
            this.groupBox43.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox43.Size = new System.Drawing.Size(872, 188);
            this.groupBox43.TabIndex = 1;
            this.groupBox43.TabStop = false;
            this.groupBox43.Tag = "anchor_top_left_right";
            this.groupBox43.Text = "基础信息设置";
            // 
            // copied_number_prefix_count
            // 
            this.copied_number_prefix_count.Location = new System.Drawing.Point(92, 131);
            this.copied_number_prefix_count.Margin = new System.Windows.Forms.Padding(1);
            this.copied_number_prefix_count.MaxLength = 2;
            this.copied_number_prefix_count.Name = "copied_number_prefix_count";
            this.copied_number_prefix_count.Size = new System.Drawing.Size(83, 21);
            this.copied_number_prefix_count.TabIndex = 13;
            this.copied_number_prefix_count.Text = "1";
            this.copied_number_prefix_count.TextChanged += new System.EventHandler(this.copied_number_prefix_count_TextChanged);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label124.Location = new System.Drawing.Point(11, 133);
            this.label124.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(53, 12);
            this.label124.TabIndex = 12;
            this.label124.Text = "序号位数";
            // 
            // CopiedNamerText
            // 
            this.CopiedNamerText.AutoSize = true;
            this.CopiedNamerText.ForeColor = System.Drawing.Color.Tomato;
            this.CopiedNamerText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CopiedNamerText.Location = new System.Drawing.Point(177, 107);
            this.CopiedNamerText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.CopiedNamerText.Name = "CopiedNamerText";
            this.CopiedNamerText.Size = new System.Drawing.Size(11, 12);
            this.CopiedNamerText.TabIndex = 11;
            this.CopiedNamerText.Text = "-";
            // 
            // Gen_Copied_Namer
            // 
            this.Gen_Copied_Namer.Location = new System.Drawing.Point(92, 103);
            this.Gen_Copied_Namer.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_Namer.MaxLength = 1000;
            this.Gen_Copied_Namer.Name = "Gen_Copied_Namer";
            this.Gen_Copied_Namer.Size = new System.Drawing.Size(83, 21);
            this.Gen_Copied_Namer.TabIndex = 10;
            this.Gen_Copied_Namer.Text = "副本";
            this.Gen_Copied_Namer.TextChanged += new System.EventHandler(this.Gen_Copied_Namer_TextChanged);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label109.Location = new System.Drawing.Point(11, 107);
            this.label109.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(77, 12);
            this.label109.TabIndex = 9;
            this.label109.Text = "副本字段设置";
            // 
            // Gen_Copied_StatusText
            // 
            this.Gen_Copied_StatusText.AutoSize = true;
            this.Gen_Copied_StatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.Gen_Copied_StatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Gen_Copied_StatusText.Location = new System.Drawing.Point(243, 163);
            this.Gen_Copied_StatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Gen_Copied_StatusText.Name = "Gen_Copied_StatusText";
            this.Gen_Copied_StatusText.Size = new System.Drawing.Size(59, 12);
            this.Gen_Copied_StatusText.TabIndex = 8;
            this.Gen_Copied_StatusText.Text = "等待中...";
            // 
            // Gen_Copied_Number
            // 
            this.Gen_Copied_Number.Location = new System.Drawing.Point(93, 157);
            this.Gen_Copied_Number.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_Number.Maximum = new decimal(new int[] { 900000000, 0, 0, 0 });
            this.Gen_Copied_Number.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Gen_Copied_Number.Name = "Gen_Copied_Number";
            this.Gen_Copied_Number.Size = new System.Drawing.Size(80, 21);
            this.Gen_Copied_Number.TabIndex = 7;
            this.Gen_Copied_Number.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // CopiedGen
            // 
            this.CopiedGen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CopiedGen.Location = new System.Drawing.Point(725, 147);
            this.CopiedGen.Margin = new System.Windows.Forms.Padding(1);
            this.CopiedGen.Name = "CopiedGen";
            this.CopiedGen.Size = new System.Drawing.Size(133, 29);
            this.CopiedGen.TabIndex = 0;
            this.CopiedGen.Tag = "anchor_right_bottom";
            this.CopiedGen.Text = "开始执行";
            this.CopiedGen.UseVisualStyleBackColor = true;
            this.CopiedGen.Click += new System.EventHandler(this.CopiedGen_Click);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label108.Location = new System.Drawing.Point(11, 160);
            this.label108.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(77, 12);
            this.label108.TabIndex = 6;
            this.label108.Text = "生成副本数量";
            // 
            // Gen_Copied_Path
            // 
            this.Gen_Copied_Path.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Gen_Copied_Path.Location = new System.Drawing.Point(725, 68);
            this.Gen_Copied_Path.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_Path.Name = "Gen_Copied_Path";
            this.Gen_Copied_Path.Size = new System.Drawing.Size(133, 22);
            this.Gen_Copied_Path.TabIndex = 5;
            this.Gen_Copied_Path.Tag = "anchor_right_top";
            this.Gen_Copied_Path.Text = "选择目录...";
            this.Gen_Copied_Path.UseVisualStyleBackColor = true;
            this.Gen_Copied_Path.Click += new System.EventHandler(this.Gen_Copied_Path_Click);
            // 
            // Gen_Copied_File
            // 
            this.Gen_Copied_File.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Gen_Copied_File.Location = new System.Drawing.Point(725, 27);
            this.Gen_Copied_File.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_File.Name = "Gen_Copied_File";
            this.Gen_Copied_File.Size = new System.Drawing.Size(133, 22);
            this.Gen_Copied_File.TabIndex = 4;
            this.Gen_Copied_File.Tag = "anchor_right_top";
            this.Gen_Copied_File.Text = "选择文件...";
            this.Gen_Copied_File.UseVisualStyleBackColor = true;
            this.Gen_Copied_File.Click += new System.EventHandler(this.Gen_Copied_File_Click);
            // 
            // Gen_Copied_TargetPath
            // 
            this.Gen_Copied_TargetPath.Location = new System.Drawing.Point(92, 67);
            this.Gen_Copied_TargetPath.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_TargetPath.Name = "Gen_Copied_TargetPath";
            this.Gen_Copied_TargetPath.ReadOnly = true;
            this.Gen_Copied_TargetPath.Size = new System.Drawing.Size(631, 21);
            this.Gen_Copied_TargetPath.TabIndex = 3;
            this.Gen_Copied_TargetPath.Tag = "anchor_top_left_right";
            // 
            // Gen_Copied_SourceFileBox
            // 
            this.Gen_Copied_SourceFileBox.Location = new System.Drawing.Point(92, 27);
            this.Gen_Copied_SourceFileBox.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_SourceFileBox.Name = "Gen_Copied_SourceFileBox";
            this.Gen_Copied_SourceFileBox.ReadOnly = true;
            this.Gen_Copied_SourceFileBox.Size = new System.Drawing.Size(631, 21);
            this.Gen_Copied_SourceFileBox.TabIndex = 2;
            this.Gen_Copied_SourceFileBox.Tag = "anchor_top_left_right";
            this.Gen_Copied_SourceFileBox.TextChanged += new System.EventHandler(this.Gen_Copied_SourceFileBox_TextChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label107.Location = new System.Drawing.Point(11, 71);
            this.label107.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(77, 12);
            this.label107.TabIndex = 1;
            this.label107.Text = "文件输出目录";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label106.Location = new System.Drawing.Point(11, 31);
            this.label106.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(77, 12);
            this.label106.TabIndex = 0;
            this.label106.Text = "生成副本文件";

            // 
            // TabPage_37
            // 
            this.TabPage_37.Controls.Add(this.label123);
            this.TabPage_37.Controls.Add(this.groupBox45);
            this.TabPage_37.Controls.Add(this.groupBox44);
            this.TabPage_37.Location = new System.Drawing.Point(4, 76);
            this.TabPage_37.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_37.Name = "TabPage_37";
            this.TabPage_37.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_37.Size = new System.Drawing.Size(882, 659);
            this.TabPage_37.TabIndex = 36;
            this.TabPage_37.Text = "网卡设置";
            this.TabPage_37.UseVisualStyleBackColor = true;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label123.ForeColor = System.Drawing.Color.Tomato;
            this.label123.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label123.Location = new System.Drawing.Point(11, 491);
            this.label123.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(798, 112);
            this.label123.TabIndex = 2;
            this.label123.Tag = "anchor_left_bottom";
            this.label123.Text = resources.GetString("label123.Text");
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.set_interface_load);
            this.groupBox45.Controls.Add(this.set_interface_export);
            this.groupBox45.Controls.Add(this.set_interface_reset);
            this.groupBox45.Controls.Add(this.set_interface_start);
            this.groupBox45.Controls.Add(this.set_interface_dns2);
            this.groupBox45.Controls.Add(this.set_interface_dns1);
            this.groupBox45.Controls.Add(this.set_interface_gateway);
            this.groupBox45.Controls.Add(this.set_interface_mask);
            this.groupBox45.Controls.Add(this.set_interface_ipaddress);
            this.groupBox45.Controls.Add(this.set_interface_mode_static);
            this.groupBox45.Controls.Add(this.set_interface_mode_auto);
            this.groupBox45.Controls.Add(this.label121);
            this.groupBox45.Controls.Add(this.label120);
            this.groupBox45.Controls.Add(this.label119);
            this.groupBox45.Controls.Add(this.label118);
            this.groupBox45.Controls.Add(this.label117);
            this.groupBox45.Controls.Add(this.set_interface_name_list);
            this.groupBox45.Controls.Add(this.label116);
            this.groupBox45.Location = new System.Drawing.Point(533, 4);
            this.groupBox45.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox45.Size = new System.Drawing.Size(329, 311);
            this.groupBox45.TabIndex = 1;
            this.groupBox45.TabStop = false;
            this.groupBox45.Tag = "anchor_right_top";
            this.groupBox45.Text = "IP地址修改";
            // 
            // set_interface_load
            // 
            this.set_interface_load.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_load.Location = new System.Drawing.Point(171, 265);
            this.set_interface_load.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_load.Name = "set_interface_load";
            this.set_interface_load.Size = new System.Drawing.Size(85, 35);
            this.set_interface_load.TabIndex = 27;
            this.set_interface_load.Text = "加载外部配置";
            this.set_interface_load.UseVisualStyleBackColor = true;
            this.set_interface_load.Click += new System.EventHandler(this.set_interface_load_Click);
            // 
            // set_interface_export
            // 
            this.set_interface_export.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_export.Location = new System.Drawing.Point(67, 265);
            this.set_interface_export.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_export.Name = "set_interface_export";
            this.set_interface_export.Size = new System.Drawing.Size(93, 35);
            this.set_interface_export.TabIndex = 26;
            this.set_interface_export.Text = "导出当前配置";
            this.set_interface_export.UseVisualStyleBackColor = true;
            this.set_interface_export.Click += new System.EventHandler(this.set_interface_export_Click);
            // 
            // set_interface_reset
            // 
            this.set_interface_reset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_reset.Location = new System.Drawing.Point(7, 265);
            this.set_interface_reset.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_reset.Name = "set_interface_reset";
            this.set_interface_reset.Size = new System.Drawing.Size(51, 35);
            this.set_interface_reset.TabIndex = 25;
            this.set_interface_reset.Text = "重置";
            this.set_interface_reset.UseVisualStyleBackColor = true;
            this.set_interface_reset.Click += new System.EventHandler(this.set_interface_clear_Click);
            // 
            // set_interface_start
            // 
            this.set_interface_start.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_start.Location = new System.Drawing.Point(265, 265);
            this.set_interface_start.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_start.Name = "set_interface_start";
            this.set_interface_start.Size = new System.Drawing.Size(53, 35);
            this.set_interface_start.TabIndex = 24;
            this.set_interface_start.Text = "修改";
            this.set_interface_start.UseVisualStyleBackColor = true;
            this.set_interface_start.Click += new System.EventHandler(this.set_interface_start_Click);
            // 
            // set_interface_dns2
            // 
            this.set_interface_dns2.Location = new System.Drawing.Point(91, 228);
            this.set_interface_dns2.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_dns2.MaxLength = 15;
            this.set_interface_dns2.Name = "set_interface_dns2";
            this.set_interface_dns2.Size = new System.Drawing.Size(229, 21);
            this.set_interface_dns2.TabIndex = 4;
            this.set_interface_dns2.Text = "0.0.0.0";
            this.set_interface_dns2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.set_interface_dns2.WordWrap = false;
            // 
            // set_interface_dns1
            // 
            this.set_interface_dns1.Location = new System.Drawing.Point(91, 197);
            this.set_interface_dns1.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_dns1.MaxLength = 15;
            this.set_interface_dns1.Name = "set_interface_dns1";
            this.set_interface_dns1.Size = new System.Drawing.Size(229, 21);
            this.set_interface_dns1.TabIndex = 22;
            this.set_interface_dns1.Text = "0.0.0.0";
            this.set_interface_dns1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.set_interface_dns1.WordWrap = false;
            // 
            // set_interface_gateway
            // 
            this.set_interface_gateway.Location = new System.Drawing.Point(61, 160);
            this.set_interface_gateway.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_gateway.MaxLength = 15;
            this.set_interface_gateway.Name = "set_interface_gateway";
            this.set_interface_gateway.Size = new System.Drawing.Size(259, 21);
            this.set_interface_gateway.TabIndex = 21;
            this.set_interface_gateway.Text = "0.0.0.0";
            this.set_interface_gateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.set_interface_gateway.WordWrap = false;
            // 
            // set_interface_mask
            // 
            this.set_interface_mask.Location = new System.Drawing.Point(61, 129);
            this.set_interface_mask.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_mask.MaxLength = 15;
            this.set_interface_mask.Name = "set_interface_mask";
            this.set_interface_mask.Size = new System.Drawing.Size(259, 21);
            this.set_interface_mask.TabIndex = 20;
            this.set_interface_mask.Text = "0.0.0.0";
            this.set_interface_mask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.set_interface_mask.WordWrap = false;
            // 
            // set_interface_ipaddress
            // 
            this.set_interface_ipaddress.Location = new System.Drawing.Point(61, 91);
            this.set_interface_ipaddress.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_ipaddress.MaxLength = 15;
            this.set_interface_ipaddress.Name = "set_interface_ipaddress";
            this.set_interface_ipaddress.Size = new System.Drawing.Size(259, 21);
            this.set_interface_ipaddress.TabIndex = 19;
            this.set_interface_ipaddress.Text = "0.0.0.0";
            this.set_interface_ipaddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.set_interface_ipaddress.WordWrap = false;
            // 
            // set_interface_mode_static
            // 
            this.set_interface_mode_static.AutoSize = true;
            this.set_interface_mode_static.Checked = true;
            this.set_interface_mode_static.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_mode_static.Location = new System.Drawing.Point(249, 57);
            this.set_interface_mode_static.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_mode_static.Name = "set_interface_mode_static";
            this.set_interface_mode_static.Size = new System.Drawing.Size(71, 16);
            this.set_interface_mode_static.TabIndex = 18;
            this.set_interface_mode_static.TabStop = true;
            this.set_interface_mode_static.Text = "静态地址";
            this.set_interface_mode_static.UseVisualStyleBackColor = true;

            // 
            // set_interface_mode_auto
            // 
            this.set_interface_mode_auto.AutoSize = true;
            this.set_interface_mode_auto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_mode_auto.Location = new System.Drawing.Point(7, 57);
            this.set_interface_mode_auto.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_mode_auto.Name = "set_interface_mode_auto";
            this.set_interface_mode_auto.Size = new System.Drawing.Size(71, 16);
            this.set_interface_mode_auto.TabIndex = 17;
            this.set_interface_mode_auto.Text = "自动获取";
            this.set_interface_mode_auto.UseVisualStyleBackColor = true;
            this.set_interface_mode_auto.CheckedChanged += new System.EventHandler(this.set_interface_mode_auto_CheckedChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label121.Location = new System.Drawing.Point(4, 231);
            this.label121.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(83, 12);
            this.label121.TabIndex = 12;
            this.label121.Text = "备选DNS服务器";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label120.Location = new System.Drawing.Point(4, 200);
            this.label120.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label120.Name = "label120";
        }
    }
}
