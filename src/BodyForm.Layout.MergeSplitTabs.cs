namespace DocumentTools
{
    public partial class BodyForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            this.ppt2pdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ppt2pdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ppt2pdf_remove.Location = new System.Drawing.Point(847, 145);
            this.ppt2pdf_remove.Margin = new System.Windows.Forms.Padding(1);
            this.ppt2pdf_remove.Name = "ppt2pdf_remove";
            this.ppt2pdf_remove.Size = new System.Drawing.Size(23, 57);
            this.ppt2pdf_remove.TabIndex = 11;
            this.ppt2pdf_remove.Tag = "anchor_right";
            this.ppt2pdf_remove.UseVisualStyleBackColor = true;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(371, 431);
            this.label36.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 9;
            this.label36.Tag = "anchor_left_bottom";
            this.label36.Text = "设置密码";
            //
            // ConvertPPT2PDFPassword
            //
            this.ConvertPPT2PDFPassword.Location = new System.Drawing.Point(428, 427);
            this.ConvertPPT2PDFPassword.Margin = new System.Windows.Forms.Padding(1);
            this.ConvertPPT2PDFPassword.Name = "ConvertPPT2PDFPassword";
            this.ConvertPPT2PDFPassword.Size = new System.Drawing.Size(99, 21);
            this.ConvertPPT2PDFPassword.TabIndex = 8;
            this.ConvertPPT2PDFPassword.Tag = "anchor_left_bottom";
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(191, 431);
            this.label35.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(89, 12);
            this.label35.TabIndex = 7;
            this.label35.Tag = "anchor_left_bottom";
            this.label35.Text = "备注页导出方式";
            //
            // ExportNotePageCombox
            //
            this.ExportNotePageCombox.FormattingEnabled = true;
            this.ExportNotePageCombox.Location = new System.Drawing.Point(284, 427);
            this.ExportNotePageCombox.Margin = new System.Windows.Forms.Padding(1);
            this.ExportNotePageCombox.Name = "ExportNotePageCombox";
            this.ExportNotePageCombox.Size = new System.Drawing.Size(83, 20);
            this.ExportNotePageCombox.TabIndex = 6;
            this.ExportNotePageCombox.Tag = "anchor_left_bottom";
            //
            // DrawBlackLine
            //
            this.DrawBlackLine.AutoSize = true;
            this.DrawBlackLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DrawBlackLine.Location = new System.Drawing.Point(116, 431);
            this.DrawBlackLine.Margin = new System.Windows.Forms.Padding(1);
            this.DrawBlackLine.Name = "DrawBlackLine";
            this.DrawBlackLine.Size = new System.Drawing.Size(72, 16);
            this.DrawBlackLine.TabIndex = 5;
            this.DrawBlackLine.Tag = "anchor_left_bottom";
            this.DrawBlackLine.Text = "绘制黑框";
            this.DrawBlackLine.UseVisualStyleBackColor = true;
            //
            // ExportHiddenPage
            //
            this.ExportHiddenPage.AutoSize = true;
            this.ExportHiddenPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExportHiddenPage.Location = new System.Drawing.Point(4, 431);
            this.ExportHiddenPage.Margin = new System.Windows.Forms.Padding(1);
            this.ExportHiddenPage.Name = "ExportHiddenPage";
            this.ExportHiddenPage.Size = new System.Drawing.Size(108, 16);
            this.ExportHiddenPage.TabIndex = 4;
            this.ExportHiddenPage.Tag = "anchor_left_bottom";
            this.ExportHiddenPage.Text = "隐藏页面也导出";
            this.ExportHiddenPage.UseVisualStyleBackColor = true;
            //
            // ConvertPPT2PDFStatusText
            //
            this.ConvertPPT2PDFStatusText.AutoSize = true;
            this.ConvertPPT2PDFStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertPPT2PDFStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertPPT2PDFStatusText.Location = new System.Drawing.Point(156, 575);
            this.ConvertPPT2PDFStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ConvertPPT2PDFStatusText.Name = "ConvertPPT2PDFStatusText";
            this.ConvertPPT2PDFStatusText.Size = new System.Drawing.Size(95, 12);
            this.ConvertPPT2PDFStatusText.TabIndex = 3;
            this.ConvertPPT2PDFStatusText.Tag = "anchor_left_bottom";
            this.ConvertPPT2PDFStatusText.Text = "正在处理X个文件";
            //
            // ConvertPPT2PDF
            //
            this.ConvertPPT2PDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertPPT2PDF.Location = new System.Drawing.Point(697, 561);
            this.ConvertPPT2PDF.Margin = new System.Windows.Forms.Padding(1);
            this.ConvertPPT2PDF.Name = "ConvertPPT2PDF";
            this.ConvertPPT2PDF.Size = new System.Drawing.Size(147, 37);
            this.ConvertPPT2PDF.TabIndex = 2;
            this.ConvertPPT2PDF.Tag = "anchor_right_bottom";
            this.ConvertPPT2PDF.Text = "开始处理";
            this.ConvertPPT2PDF.UseVisualStyleBackColor = true;
            this.ConvertPPT2PDF.Click += new System.EventHandler(this.ConvertPPT2PDF_Click);
            //
            // SelectPPT2PdfFile
            //
            this.SelectPPT2PdfFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectPPT2PdfFile.Location = new System.Drawing.Point(5, 561);
            this.SelectPPT2PdfFile.Margin = new System.Windows.Forms.Padding(1);
            this.SelectPPT2PdfFile.Name = "SelectPPT2PdfFile";
            this.SelectPPT2PdfFile.Size = new System.Drawing.Size(147, 37);
            this.SelectPPT2PdfFile.TabIndex = 1;
            this.SelectPPT2PdfFile.Tag = "anchor_left_bottom";
            this.SelectPPT2PdfFile.Text = "选择文件";
            this.SelectPPT2PdfFile.UseVisualStyleBackColor = true;
            this.SelectPPT2PdfFile.Click += new System.EventHandler(this.SelectPPT2PdfFile_Click);
            //
            // PPT2PdfFileList
            //
            this.PPT2PdfFileList.HideSelection = false;
            this.PPT2PdfFileList.Location = new System.Drawing.Point(4, 4);
            this.PPT2PdfFileList.Margin = new System.Windows.Forms.Padding(1);
            this.PPT2PdfFileList.Name = "PPT2PdfFileList";
            this.PPT2PdfFileList.Size = new System.Drawing.Size(841, 420);
            this.PPT2PdfFileList.TabIndex = 0;
            this.PPT2PdfFileList.Tag = "anchor_full_fill";
            this.PPT2PdfFileList.UseCompatibleStateImageBehavior = false;
            this.TabPage_21.Controls.Add(this.pdf2ppt_save_source);
            this.TabPage_21.Controls.Add(this.PDF2PPTFileList_MoveDown);
            this.TabPage_21.Controls.Add(this.PDF2PPTFileList_MoveUp);
            this.TabPage_21.Controls.Add(this.pdf2ppt_clear);
            this.TabPage_21.Controls.Add(this.pdf2ppt_remove);
            this.TabPage_21.Controls.Add(this.RenderImageBox);
            this.TabPage_21.Controls.Add(this.SplitShapeBox);
            this.TabPage_21.Controls.Add(this.ExtraOcrBox);
            this.TabPage_21.Controls.Add(this.Pdf2PPTStatusText);
            this.TabPage_21.Controls.Add(this.ConvertPDF2PPT);
            this.TabPage_21.Controls.Add(this.SelectConvertPDF2PPT);
            this.TabPage_21.Controls.Add(this.PDF2PPTFileList);
            this.TabPage_21.Location = new System.Drawing.Point(4, 76);
            this.TabPage_21.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_21.Name = "TabPage_21";
            this.TabPage_21.Size = new System.Drawing.Size(882, 659);
            this.TabPage_21.TabIndex = 20;
            this.TabPage_21.Text = "PDF转PPT";
            this.TabPage_21.UseVisualStyleBackColor = true;
            //
            // pdf2ppt_save_source
            //
            this.pdf2ppt_save_source.AutoSize = true;
            this.pdf2ppt_save_source.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pdf2ppt_save_source.Location = new System.Drawing.Point(4, 457);
            this.pdf2ppt_save_source.Margin = new System.Windows.Forms.Padding(1);
            this.pdf2ppt_save_source.Name = "pdf2ppt_save_source";
            this.pdf2ppt_save_source.Size = new System.Drawing.Size(96, 16);
            this.pdf2ppt_save_source.TabIndex = 17;
            this.pdf2ppt_save_source.Tag = "anchor_left_bottom";
            this.pdf2ppt_save_source.Text = "保存到源目录";
            this.pdf2ppt_save_source.UseVisualStyleBackColor = true;
            //
            // PDF2PPTFileList_MoveDown
            //
            this.PDF2PPTFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PDF2PPTFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.PDF2PPTFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2PPTFileList_MoveDown.Name = "PDF2PPTFileList_MoveDown";
            this.PDF2PPTFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.PDF2PPTFileList_MoveDown.TabIndex = 8;
            this.PDF2PPTFileList_MoveDown.Tag = "anchor_right";
            this.PDF2PPTFileList_MoveDown.Text = "▽";
            this.PDF2PPTFileList_MoveDown.UseVisualStyleBackColor = true;
            //
            // PDF2PPTFileList_MoveUp
            //
            this.PDF2PPTFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PDF2PPTFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.PDF2PPTFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2PPTFileList_MoveUp.Name = "PDF2PPTFileList_MoveUp";
            this.PDF2PPTFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.PDF2PPTFileList_MoveUp.TabIndex = 7;
            this.PDF2PPTFileList_MoveUp.Tag = "anchor_right";
            this.PDF2PPTFileList_MoveUp.Text = "△";
            this.PDF2PPTFileList_MoveUp.UseVisualStyleBackColor = true;
            //
            // pdf2ppt_clear
            //
            this.pdf2ppt_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.pdf2ppt_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pdf2ppt_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pdf2ppt_clear.Location = new System.Drawing.Point(847, 225);
            this.pdf2ppt_clear.Margin = new System.Windows.Forms.Padding(1);
            this.pdf2ppt_clear.Name = "pdf2ppt_clear";
            this.pdf2ppt_clear.Size = new System.Drawing.Size(23, 57);
            this.pdf2ppt_clear.TabIndex = 12;
            this.pdf2ppt_clear.Tag = "anchor_right";
            this.pdf2ppt_clear.UseVisualStyleBackColor = true;
            //
            // pdf2ppt_remove
            //
            this.pdf2ppt_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.pdf2ppt_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pdf2ppt_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pdf2ppt_remove.Location = new System.Drawing.Point(847, 145);
            this.pdf2ppt_remove.Margin = new System.Windows.Forms.Padding(1);
            this.pdf2ppt_remove.Name = "pdf2ppt_remove";
            this.pdf2ppt_remove.Size = new System.Drawing.Size(23, 57);
            this.pdf2ppt_remove.TabIndex = 11;
            this.pdf2ppt_remove.Tag = "anchor_right";
            this.pdf2ppt_remove.UseVisualStyleBackColor = true;
            //
            // RenderImageBox
            //
            this.RenderImageBox.AutoSize = true;
            this.RenderImageBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RenderImageBox.Location = new System.Drawing.Point(305, 431);
            this.RenderImageBox.Margin = new System.Windows.Forms.Padding(1);
            this.RenderImageBox.Name = "RenderImageBox";
            this.RenderImageBox.Size = new System.Drawing.Size(132, 16);
            this.RenderImageBox.TabIndex = 6;
            this.RenderImageBox.Tag = "anchor_left_bottom";
            this.RenderImageBox.Text = "所有页面识别为图片";
            this.RenderImageBox.UseVisualStyleBackColor = true;
            //
            // SplitShapeBox
            //
            this.SplitShapeBox.AutoSize = true;
            this.SplitShapeBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitShapeBox.Location = new System.Drawing.Point(193, 431);
            this.SplitShapeBox.Margin = new System.Windows.Forms.Padding(1);
            this.SplitShapeBox.Name = "SplitShapeBox";
            this.SplitShapeBox.Size = new System.Drawing.Size(108, 16);
            this.SplitShapeBox.TabIndex = 5;
            this.SplitShapeBox.Tag = "anchor_left_bottom";
            this.SplitShapeBox.Text = "分离图像与图形";
            this.SplitShapeBox.UseVisualStyleBackColor = true;
            //
            // ExtraOcrBox
            //
            this.ExtraOcrBox.AutoSize = true;
            this.ExtraOcrBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExtraOcrBox.Location = new System.Drawing.Point(4, 431);
            this.ExtraOcrBox.Margin = new System.Windows.Forms.Padding(1);
            this.ExtraOcrBox.Name = "ExtraOcrBox";
            this.ExtraOcrBox.Size = new System.Drawing.Size(186, 16);
            this.ExtraOcrBox.TabIndex = 4;
            this.ExtraOcrBox.Tag = "anchor_left_bottom";
            this.ExtraOcrBox.Text = "开启OCR子层识别（非扫描件）";
            this.ExtraOcrBox.UseVisualStyleBackColor = true;
            //
            // Pdf2PPTStatusText
            //
            this.Pdf2PPTStatusText.AutoSize = true;
            this.Pdf2PPTStatusText.BackColor = System.Drawing.Color.Transparent;
            this.Pdf2PPTStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.Pdf2PPTStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Pdf2PPTStatusText.Location = new System.Drawing.Point(156, 575);
            this.Pdf2PPTStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Pdf2PPTStatusText.Name = "Pdf2PPTStatusText";
            this.Pdf2PPTStatusText.Size = new System.Drawing.Size(95, 12);
            this.Pdf2PPTStatusText.TabIndex = 3;
            this.Pdf2PPTStatusText.Tag = "anchor_left_bottom";
            this.Pdf2PPTStatusText.Text = "正在处理X个文件";
            //
            // ConvertPDF2PPT
            //
            this.ConvertPDF2PPT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertPDF2PPT.Location = new System.Drawing.Point(697, 561);
            this.ConvertPDF2PPT.Margin = new System.Windows.Forms.Padding(1);
            this.ConvertPDF2PPT.Name = "ConvertPDF2PPT";
            this.ConvertPDF2PPT.Size = new System.Drawing.Size(147, 37);
            this.ConvertPDF2PPT.TabIndex = 2;
            this.ConvertPDF2PPT.Tag = "anchor_right_bottom";
            this.ConvertPDF2PPT.Text = "开始处理";
            this.ConvertPDF2PPT.UseVisualStyleBackColor = true;
            this.ConvertPDF2PPT.Click += new System.EventHandler(this.ConvertPDF2PPT_Click);
            //
            // SelectConvertPDF2PPT
            //
            this.SelectConvertPDF2PPT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectConvertPDF2PPT.Location = new System.Drawing.Point(5, 561);
            this.SelectConvertPDF2PPT.Margin = new System.Windows.Forms.Padding(1);
            this.SelectConvertPDF2PPT.Name = "SelectConvertPDF2PPT";
            this.SelectConvertPDF2PPT.Size = new System.Drawing.Size(147, 37);
            this.SelectConvertPDF2PPT.TabIndex = 1;
            this.SelectConvertPDF2PPT.Tag = "anchor_left_bottom";
            this.SelectConvertPDF2PPT.Text = "选择文件";
            this.SelectConvertPDF2PPT.UseVisualStyleBackColor = true;
            this.SelectConvertPDF2PPT.Click += new System.EventHandler(this.SelectConvertPDF2PPT_Click);
            //
            // PDF2PPTFileList
            //
            this.PDF2PPTFileList.HideSelection = false;
            this.PDF2PPTFileList.Location = new System.Drawing.Point(4, 4);
            this.PDF2PPTFileList.Margin = new System.Windows.Forms.Padding(1);
            this.PDF2PPTFileList.Name = "PDF2PPTFileList";
            this.PDF2PPTFileList.Size = new System.Drawing.Size(841, 420);
            this.PDF2PPTFileList.TabIndex = 0;
            this.PDF2PPTFileList.Tag = "anchor_full_fill";
            this.PDF2PPTFileList.UseCompatibleStateImageBehavior = false;
            this.TabPage_14.Controls.Add(this.MergeWordFileList_MoveDown);
            this.TabPage_14.Controls.Add(this.MergeWordFileList_MoveUp);
            this.TabPage_14.Controls.Add(this.meregeword_clear);
            this.TabPage_14.Controls.Add(this.meregeword_remove);
            this.TabPage_14.Controls.Add(this.MeregeWordStatusText);
            this.TabPage_14.Controls.Add(this.label23);
            this.TabPage_14.Controls.Add(this.MergeWordFile);
            this.TabPage_14.Controls.Add(this.SelectMergeWordFiles);
            this.TabPage_14.Controls.Add(this.MergeWordFileList);
            this.TabPage_14.Location = new System.Drawing.Point(4, 76);
            this.TabPage_14.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_14.Name = "TabPage_14";
            this.TabPage_14.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_14.Size = new System.Drawing.Size(882, 659);
            this.TabPage_14.TabIndex = 13;
            this.TabPage_14.Text = "合并WORD";
            this.TabPage_14.UseVisualStyleBackColor = true;
            //
            // MergeWordFileList_MoveDown
            //
            this.MergeWordFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MergeWordFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.MergeWordFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.MergeWordFileList_MoveDown.Name = "MergeWordFileList_MoveDown";
            this.MergeWordFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.MergeWordFileList_MoveDown.TabIndex = 6;
            this.MergeWordFileList_MoveDown.Tag = "anchor_right";
            this.MergeWordFileList_MoveDown.Text = "▽";
            this.MergeWordFileList_MoveDown.UseVisualStyleBackColor = true;
            //
            // MergeWordFileList_MoveUp
            //
            this.MergeWordFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MergeWordFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.MergeWordFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.MergeWordFileList_MoveUp.Name = "MergeWordFileList_MoveUp";
            this.MergeWordFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.MergeWordFileList_MoveUp.TabIndex = 5;
            this.MergeWordFileList_MoveUp.Tag = "anchor_right";
            this.MergeWordFileList_MoveUp.Text = "△";
            this.MergeWordFileList_MoveUp.UseVisualStyleBackColor = true;
            //
            // meregeword_clear
            //
            this.meregeword_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.meregeword_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.meregeword_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.meregeword_clear.Location = new System.Drawing.Point(847, 225);
            this.meregeword_clear.Margin = new System.Windows.Forms.Padding(1);
            this.meregeword_clear.Name = "meregeword_clear";
            this.meregeword_clear.Size = new System.Drawing.Size(23, 57);
            this.meregeword_clear.TabIndex = 12;
            this.meregeword_clear.Tag = "anchor_right";
            this.meregeword_clear.UseVisualStyleBackColor = true;
            //
            // meregeword_remove
            //
            this.meregeword_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.meregeword_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.meregeword_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.meregeword_remove.Location = new System.Drawing.Point(847, 145);
            this.meregeword_remove.Margin = new System.Windows.Forms.Padding(1);
            this.meregeword_remove.Name = "meregeword_remove";
            this.meregeword_remove.Size = new System.Drawing.Size(23, 57);
            this.meregeword_remove.TabIndex = 11;
            this.meregeword_remove.Tag = "anchor_right";
            this.meregeword_remove.UseVisualStyleBackColor = true;
            //
            // MeregeWordStatusText
            //
            this.MeregeWordStatusText.AutoSize = true;
            this.MeregeWordStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.MeregeWordStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MeregeWordStatusText.Location = new System.Drawing.Point(156, 575);
            this.MeregeWordStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.MeregeWordStatusText.Name = "MeregeWordStatusText";
            this.MeregeWordStatusText.Size = new System.Drawing.Size(95, 12);
            this.MeregeWordStatusText.TabIndex = 4;
            this.MeregeWordStatusText.Tag = "anchor_left_bottom";
            this.MeregeWordStatusText.Text = "正在处理X个文件";
            //
            // label23
            //
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Tomato;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(4, 812);
            this.label23.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(437, 12);
            this.label23.TabIndex = 3;
            this.label23.Text = "提示：合并WORD不能保证格式完全一致，合并完毕后请自行检查文档是否需要调整";
            //
            // MergeWordFile
            //
            this.MergeWordFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MergeWordFile.Location = new System.Drawing.Point(697, 561);
            this.MergeWordFile.Margin = new System.Windows.Forms.Padding(1);
            this.MergeWordFile.Name = "MergeWordFile";
            this.MergeWordFile.Size = new System.Drawing.Size(147, 37);
            this.MergeWordFile.TabIndex = 2;
            this.MergeWordFile.Tag = "anchor_right_bottom";
            this.MergeWordFile.Text = "开始处理";
            this.MergeWordFile.UseVisualStyleBackColor = true;
            this.MergeWordFile.Click += new System.EventHandler(this.MergeWordFile_Click);
            //
            // SelectMergeWordFiles
            //
            this.SelectMergeWordFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectMergeWordFiles.Location = new System.Drawing.Point(5, 561);
            this.SelectMergeWordFiles.Margin = new System.Windows.Forms.Padding(1);
            this.SelectMergeWordFiles.Name = "SelectMergeWordFiles";
            this.SelectMergeWordFiles.Size = new System.Drawing.Size(147, 37);
            this.SelectMergeWordFiles.TabIndex = 1;
            this.SelectMergeWordFiles.Tag = "anchor_left_bottom";
            this.SelectMergeWordFiles.Text = "选择文件";
            this.SelectMergeWordFiles.UseVisualStyleBackColor = true;
            this.SelectMergeWordFiles.Click += new System.EventHandler(this.SelectMergeWordFiles_Click);
            //
            // MergeWordFileList
            //
            this.MergeWordFileList.HideSelection = false;
            this.MergeWordFileList.Location = new System.Drawing.Point(4, 4);
            this.MergeWordFileList.Margin = new System.Windows.Forms.Padding(1);
            this.MergeWordFileList.Name = "MergeWordFileList";
            this.MergeWordFileList.Size = new System.Drawing.Size(841, 420);
            this.MergeWordFileList.TabIndex = 0;
            this.MergeWordFileList.Tag = "anchor_full_fill";
            this.MergeWordFileList.UseCompatibleStateImageBehavior = false;
            this.TabPage_31.Controls.Add(this.SplitWordReUpdatePageNumber);
            this.TabPage_31.Controls.Add(this.groupBox48);
            this.TabPage_31.Controls.Add(this.SplitWordFileList_MoveDown);
            this.TabPage_31.Controls.Add(this.SplitWordFileList_MoveUp);
            this.TabPage_31.Controls.Add(this.splitword_clear);
            this.TabPage_31.Controls.Add(this.splitword_remove);
            this.TabPage_31.Controls.Add(this.StartSplitWordStatusText);
            this.TabPage_31.Controls.Add(this.StartSplitWord);
            this.TabPage_31.Controls.Add(this.SelectSplitWordFiles);
            this.TabPage_31.Controls.Add(this.SplitWordFileList);
            this.TabPage_31.Location = new System.Drawing.Point(4, 76);
            this.TabPage_31.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_31.Name = "TabPage_31";
            this.TabPage_31.Size = new System.Drawing.Size(882, 659);
            this.TabPage_31.TabIndex = 30;
            this.TabPage_31.Text = "拆分WORD";
            this.TabPage_31.UseVisualStyleBackColor = true;
            //
            // SplitWordReUpdatePageNumber
            //
            this.SplitWordReUpdatePageNumber.AutoSize = true;
            this.SplitWordReUpdatePageNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitWordReUpdatePageNumber.Location = new System.Drawing.Point(4, 508);
            this.SplitWordReUpdatePageNumber.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWordReUpdatePageNumber.Name = "SplitWordReUpdatePageNumber";
            this.SplitWordReUpdatePageNumber.Size = new System.Drawing.Size(120, 16);
            this.SplitWordReUpdatePageNumber.TabIndex = 22;
            this.SplitWordReUpdatePageNumber.Tag = "anchor_left_bottom";
            this.SplitWordReUpdatePageNumber.Text = "重新更新页码信息";
            this.SplitWordReUpdatePageNumber.UseVisualStyleBackColor = true;
            //
            // groupBox48
            //
            this.groupBox48.Controls.Add(this.label145);
            this.groupBox48.Controls.Add(this.label146);
            this.groupBox48.Controls.Add(this.SplitWord_PageCount);
            this.groupBox48.Controls.Add(this.SplitWord_Single);
            this.groupBox48.Controls.Add(this.label135);
            this.groupBox48.Controls.Add(this.SplitWord_Range_End);
            this.groupBox48.Controls.Add(this.label136);
            this.groupBox48.Controls.Add(this.SplitWord_Range_Start);
            this.groupBox48.Controls.Add(this.label137);
            this.groupBox48.Controls.Add(this.SplitWord_Range);
            this.groupBox48.Location = new System.Drawing.Point(4, 427);
            this.groupBox48.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox48.Size = new System.Drawing.Size(353, 77);
            this.groupBox48.TabIndex = 21;
            this.groupBox48.TabStop = false;
            this.groupBox48.Tag = "anchor_left_bottom";
            this.groupBox48.Text = "拆分设置";
            //
            // label145
            //
            this.label145.AutoSize = true;
            this.label145.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label145.Location = new System.Drawing.Point(231, 48);
            this.label145.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(101, 12);
            this.label145.TabIndex = 12;
            this.label145.Text = "页拆分为一个文件";
            //
            // label146
            //
            this.label146.AutoSize = true;
            this.label146.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label146.Location = new System.Drawing.Point(127, 48);
            this.label146.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(17, 12);
            this.label146.TabIndex = 11;
            this.label146.Text = "每";
            //
            // SplitWord_PageCount
            //
            this.SplitWord_PageCount.Location = new System.Drawing.Point(147, 45);
            this.SplitWord_PageCount.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWord_PageCount.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.SplitWord_PageCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SplitWord_PageCount.Name = "SplitWord_PageCount";
            this.SplitWord_PageCount.Size = new System.Drawing.Size(80, 21);
            this.SplitWord_PageCount.TabIndex = 10;
            this.SplitWord_PageCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // SplitWord_Single
            //
            this.SplitWord_Single.AutoSize = true;
            this.SplitWord_Single.Checked = true;
            this.SplitWord_Single.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitWord_Single.Location = new System.Drawing.Point(4, 48);
            this.SplitWord_Single.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWord_Single.Name = "SplitWord_Single";
            this.SplitWord_Single.Size = new System.Drawing.Size(71, 16);
            this.SplitWord_Single.TabIndex = 6;
            this.SplitWord_Single.TabStop = true;
            this.SplitWord_Single.Text = "逐页拆分";
            this.SplitWord_Single.UseVisualStyleBackColor = true;
            //
            // label135
            //
            this.label135.AutoSize = true;
            this.label135.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label135.Location = new System.Drawing.Point(231, 17);
            this.label135.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(17, 12);
            this.label135.TabIndex = 5;
            this.label135.Text = "页";
            //
            // SplitWord_Range_End
            //
            this.SplitWord_Range_End.Location = new System.Drawing.Point(200, 15);
            this.SplitWord_Range_End.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWord_Range_End.Name = "SplitWord_Range_End";
            this.SplitWord_Range_End.Size = new System.Drawing.Size(28, 21);
            this.SplitWord_Range_End.TabIndex = 4;
            this.SplitWord_Range_End.Text = "2";
            //
            // label136
            //
            this.label136.AutoSize = true;
            this.label136.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label136.Location = new System.Drawing.Point(177, 17);
            this.label136.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(17, 12);
            this.label136.TabIndex = 3;
            this.label136.Text = "到";
            //
            // SplitWord_Range_Start
            //
            this.SplitWord_Range_Start.Location = new System.Drawing.Point(147, 15);
            this.SplitWord_Range_Start.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWord_Range_Start.Name = "SplitWord_Range_Start";
            this.SplitWord_Range_Start.Size = new System.Drawing.Size(28, 21);
            this.SplitWord_Range_Start.TabIndex = 2;
            this.SplitWord_Range_Start.Text = "1";
            //
            // label137
            //
            this.label137.AutoSize = true;
            this.label137.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label137.Location = new System.Drawing.Point(127, 19);
            this.label137.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(17, 12);
            this.label137.TabIndex = 1;
            this.label137.Text = "从";
            //
            // SplitWord_Range
            //
            this.SplitWord_Range.AutoSize = true;
            this.SplitWord_Range.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitWord_Range.Location = new System.Drawing.Point(4, 17);
            this.SplitWord_Range.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWord_Range.Name = "SplitWord_Range";
            this.SplitWord_Range.Size = new System.Drawing.Size(119, 16);
            this.SplitWord_Range.TabIndex = 0;
            this.SplitWord_Range.Text = "按照页面范围拆分";
            this.SplitWord_Range.UseVisualStyleBackColor = true;
            //
            // SplitWordFileList_MoveDown
            //
            this.SplitWordFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitWordFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.SplitWordFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWordFileList_MoveDown.Name = "SplitWordFileList_MoveDown";
            this.SplitWordFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.SplitWordFileList_MoveDown.TabIndex = 18;
            this.SplitWordFileList_MoveDown.Tag = "anchor_right";
            this.SplitWordFileList_MoveDown.Text = "▽";
            this.SplitWordFileList_MoveDown.UseVisualStyleBackColor = true;
            //
            // SplitWordFileList_MoveUp
            //
            this.SplitWordFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitWordFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.SplitWordFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWordFileList_MoveUp.Name = "SplitWordFileList_MoveUp";
            this.SplitWordFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.SplitWordFileList_MoveUp.TabIndex = 17;
            this.SplitWordFileList_MoveUp.Tag = "anchor_right";
            this.SplitWordFileList_MoveUp.Text = "△";
            this.SplitWordFileList_MoveUp.UseVisualStyleBackColor = true;
            //
            // splitword_clear
            //
            this.splitword_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.splitword_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.splitword_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitword_clear.Location = new System.Drawing.Point(847, 225);
            this.splitword_clear.Margin = new System.Windows.Forms.Padding(1);
            this.splitword_clear.Name = "splitword_clear";
            this.splitword_clear.Size = new System.Drawing.Size(23, 57);
            this.splitword_clear.TabIndex = 20;
            this.splitword_clear.Tag = "anchor_right";
            this.splitword_clear.UseVisualStyleBackColor = true;
            //
            // splitword_remove
            //
            this.splitword_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.splitword_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.splitword_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitword_remove.Location = new System.Drawing.Point(847, 145);
            this.splitword_remove.Margin = new System.Windows.Forms.Padding(1);
            this.splitword_remove.Name = "splitword_remove";
            this.splitword_remove.Size = new System.Drawing.Size(23, 57);
            this.splitword_remove.TabIndex = 19;
            this.splitword_remove.Tag = "anchor_right";
            this.splitword_remove.UseVisualStyleBackColor = true;
            //
            // StartSplitWordStatusText
            //
            this.StartSplitWordStatusText.AutoSize = true;
            this.StartSplitWordStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.StartSplitWordStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StartSplitWordStatusText.Location = new System.Drawing.Point(156, 575);
            this.StartSplitWordStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.StartSplitWordStatusText.Name = "StartSplitWordStatusText";
            this.StartSplitWordStatusText.Size = new System.Drawing.Size(95, 12);
            this.StartSplitWordStatusText.TabIndex = 16;
            this.StartSplitWordStatusText.Tag = "anchor_left_bottom";
            this.StartSplitWordStatusText.Text = "正在处理X个文件";
            //
            // StartSplitWord
            //
            this.StartSplitWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StartSplitWord.Location = new System.Drawing.Point(697, 561);
            this.StartSplitWord.Margin = new System.Windows.Forms.Padding(1);
            this.StartSplitWord.Name = "StartSplitWord";
            this.StartSplitWord.Size = new System.Drawing.Size(147, 37);
            this.StartSplitWord.TabIndex = 15;
            this.StartSplitWord.Tag = "anchor_right_bottom";
            this.StartSplitWord.Text = "开始处理";
            this.StartSplitWord.UseVisualStyleBackColor = true;
            this.StartSplitWord.Click += new System.EventHandler(this.StartSplitWord_Click);
            //
            // SelectSplitWordFiles
            //
            this.SelectSplitWordFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectSplitWordFiles.Location = new System.Drawing.Point(5, 561);
            this.SelectSplitWordFiles.Margin = new System.Windows.Forms.Padding(1);
            this.SelectSplitWordFiles.Name = "SelectSplitWordFiles";
            this.SelectSplitWordFiles.Size = new System.Drawing.Size(147, 37);
            this.SelectSplitWordFiles.TabIndex = 14;
            this.SelectSplitWordFiles.Tag = "anchor_left_bottom";
            this.SelectSplitWordFiles.Text = "选择文件";
            this.SelectSplitWordFiles.UseVisualStyleBackColor = true;
            this.SelectSplitWordFiles.Click += new System.EventHandler(this.SelectSplitWordFiles_Click);
            //
            // SplitWordFileList
            //
            this.SplitWordFileList.HideSelection = false;
            this.SplitWordFileList.Location = new System.Drawing.Point(4, 4);
            this.SplitWordFileList.Margin = new System.Windows.Forms.Padding(1);
            this.SplitWordFileList.Name = "SplitWordFileList";
            this.SplitWordFileList.Size = new System.Drawing.Size(841, 420);
            this.SplitWordFileList.TabIndex = 13;
            this.SplitWordFileList.Tag = "anchor_full_fill";
            this.SplitWordFileList.UseCompatibleStateImageBehavior = false;
            this.TabPage_06.Controls.Add(this.OpenMeregePdfFile);
            this.TabPage_06.Controls.Add(this.MeregePdfFileStatusText);
            this.TabPage_06.Controls.Add(this.MeregePdfFileButtonConvert);
            this.TabPage_06.Controls.Add(this.MergePdfFileSelectButton);
            this.TabPage_06.Controls.Add(this.MergePdfFileView_MoveDown);
            this.TabPage_06.Controls.Add(this.MergePdfFileView_MoveUp);
            this.TabPage_06.Controls.Add(this.meregepdf_clear);
            this.TabPage_06.Controls.Add(this.meregepdf_remove);
            this.TabPage_06.Controls.Add(this.MergePdfFileView);
            this.TabPage_06.Location = new System.Drawing.Point(4, 76);
            this.TabPage_06.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_06.Name = "TabPage_06";
            this.TabPage_06.Size = new System.Drawing.Size(882, 659);
            this.TabPage_06.TabIndex = 5;
            this.TabPage_06.Text = "合并PDF";
            this.TabPage_06.UseVisualStyleBackColor = true;
            //
            // OpenMeregePdfFile
            //
            this.OpenMeregePdfFile.AutoSize = true;
            this.OpenMeregePdfFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.OpenMeregePdfFile.Location = new System.Drawing.Point(4, 431);
            this.OpenMeregePdfFile.Margin = new System.Windows.Forms.Padding(1);
            this.OpenMeregePdfFile.Name = "OpenMeregePdfFile";
            this.OpenMeregePdfFile.Size = new System.Drawing.Size(168, 16);
            this.OpenMeregePdfFile.TabIndex = 4;
            this.OpenMeregePdfFile.Tag = "anchor_left_bottom";
            this.OpenMeregePdfFile.Text = "处理完毕后打开合并的文件";
            this.OpenMeregePdfFile.UseVisualStyleBackColor = true;
            //
            // MeregePdfFileStatusText
            //
            this.MeregePdfFileStatusText.AutoSize = true;
            this.MeregePdfFileStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.MeregePdfFileStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MeregePdfFileStatusText.Location = new System.Drawing.Point(156, 575);
            this.MeregePdfFileStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.MeregePdfFileStatusText.Name = "MeregePdfFileStatusText";
            this.MeregePdfFileStatusText.Size = new System.Drawing.Size(95, 12);
            this.MeregePdfFileStatusText.TabIndex = 3;
            this.MeregePdfFileStatusText.Tag = "anchor_left_bottom";
            this.MeregePdfFileStatusText.Text = "正在处理X个文件";
            //
            // MeregePdfFileButtonConvert
            //
            this.MeregePdfFileButtonConvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MeregePdfFileButtonConvert.Location = new System.Drawing.Point(697, 561);
            this.MeregePdfFileButtonConvert.Margin = new System.Windows.Forms.Padding(1);
            this.MeregePdfFileButtonConvert.Name = "MeregePdfFileButtonConvert";
            this.MeregePdfFileButtonConvert.Size = new System.Drawing.Size(147, 37);
            this.MeregePdfFileButtonConvert.TabIndex = 2;
            this.MeregePdfFileButtonConvert.Tag = "anchor_right_bottom";
            this.MeregePdfFileButtonConvert.Text = "开始处理";
            this.MeregePdfFileButtonConvert.UseVisualStyleBackColor = true;
            this.MeregePdfFileButtonConvert.Click += new System.EventHandler(this.MeregePdfFileButtonConvert_Click);
            //
            // MergePdfFileSelectButton
            //
            this.MergePdfFileSelectButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MergePdfFileSelectButton.Location = new System.Drawing.Point(5, 561);
            this.MergePdfFileSelectButton.Margin = new System.Windows.Forms.Padding(1);
            this.MergePdfFileSelectButton.Name = "MergePdfFileSelectButton";
            this.MergePdfFileSelectButton.Size = new System.Drawing.Size(147, 37);
            this.MergePdfFileSelectButton.TabIndex = 1;
            this.MergePdfFileSelectButton.Tag = "anchor_left_bottom";
            this.MergePdfFileSelectButton.Text = "选择文件";
            this.MergePdfFileSelectButton.UseVisualStyleBackColor = true;
            this.MergePdfFileSelectButton.Click += new System.EventHandler(this.MergePdfFileSelectButton_Click);
            //
            // MergePdfFileView_MoveDown
            //
            this.MergePdfFileView_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MergePdfFileView_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.MergePdfFileView_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.MergePdfFileView_MoveDown.Name = "MergePdfFileView_MoveDown";
            this.MergePdfFileView_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.MergePdfFileView_MoveDown.TabIndex = 9;
            this.MergePdfFileView_MoveDown.Tag = "anchor_right";
            this.MergePdfFileView_MoveDown.Text = "▽";
            this.MergePdfFileView_MoveDown.UseVisualStyleBackColor = true;
            //
            // MergePdfFileView_MoveUp
            //
            this.MergePdfFileView_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MergePdfFileView_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.MergePdfFileView_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.MergePdfFileView_MoveUp.Name = "MergePdfFileView_MoveUp";
            this.MergePdfFileView_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.MergePdfFileView_MoveUp.TabIndex = 8;
            this.MergePdfFileView_MoveUp.Tag = "anchor_right";
            this.MergePdfFileView_MoveUp.Text = "△";
            this.MergePdfFileView_MoveUp.UseVisualStyleBackColor = true;
            //
            // meregepdf_clear
            //
            this.meregepdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.meregepdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.meregepdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.meregepdf_clear.Location = new System.Drawing.Point(847, 225);
            this.meregepdf_clear.Margin = new System.Windows.Forms.Padding(1);
            this.meregepdf_clear.Name = "meregepdf_clear";
            this.meregepdf_clear.Size = new System.Drawing.Size(23, 57);
            this.meregepdf_clear.TabIndex = 12;
            this.meregepdf_clear.Tag = "anchor_right";
            this.meregepdf_clear.UseVisualStyleBackColor = true;
            //
            // meregepdf_remove
            //
            this.meregepdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.meregepdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.meregepdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.meregepdf_remove.Location = new System.Drawing.Point(847, 145);
            this.meregepdf_remove.Margin = new System.Windows.Forms.Padding(1);
            this.meregepdf_remove.Name = "meregepdf_remove";
            this.meregepdf_remove.Size = new System.Drawing.Size(23, 57);
            this.meregepdf_remove.TabIndex = 11;
            this.meregepdf_remove.Tag = "anchor_right";
            this.meregepdf_remove.UseVisualStyleBackColor = true;
            //
            // MergePdfFileView
            //
            this.MergePdfFileView.HideSelection = false;
            this.MergePdfFileView.Location = new System.Drawing.Point(4, 4);
            this.MergePdfFileView.Margin = new System.Windows.Forms.Padding(1);
            this.MergePdfFileView.Name = "MergePdfFileView";
            this.MergePdfFileView.Size = new System.Drawing.Size(841, 420);
            this.MergePdfFileView.TabIndex = 0;
            this.MergePdfFileView.Tag = "anchor_full_fill";
            this.MergePdfFileView.UseCompatibleStateImageBehavior = false;
            this.TabPage_17.Controls.Add(this.groupBox47);
            this.TabPage_17.Controls.Add(this.SplitPdfFileList_MoveDown);
            this.TabPage_17.Controls.Add(this.SplitPdfFileList_MoveUp);
            this.TabPage_17.Controls.Add(this.sqplitpdf_clear);
            this.TabPage_17.Controls.Add(this.sqplitpdf_remove);
            this.TabPage_17.Controls.Add(this.SplitPdfStatusText);
            this.TabPage_17.Controls.Add(this.StartSplitPdf);
            this.TabPage_17.Controls.Add(this.SelectSplitPdf);
            this.TabPage_17.Controls.Add(this.SplitPdfFileList);
            this.TabPage_17.Location = new System.Drawing.Point(4, 76);
            this.TabPage_17.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_17.Name = "TabPage_17";
            this.TabPage_17.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_17.Size = new System.Drawing.Size(882, 659);
            this.TabPage_17.TabIndex = 16;
            this.TabPage_17.Text = "拆分PDF";
            this.TabPage_17.UseVisualStyleBackColor = true;
            //
            // groupBox47
            //
            this.groupBox47.Controls.Add(this.SplitPdf_ByBookMark);
            this.groupBox47.Controls.Add(this.label144);
            this.groupBox47.Controls.Add(this.label143);
            this.groupBox47.Controls.Add(this.SplitPdf_PerPageCount);
            this.groupBox47.Controls.Add(this.SplitPdf_Single);
            this.groupBox47.Controls.Add(this.label134);
            this.groupBox47.Controls.Add(this.SplitPdfRange_End);
            this.groupBox47.Controls.Add(this.label133);
            this.groupBox47.Controls.Add(this.SplitPdfRange_Start);
            this.groupBox47.Controls.Add(this.label132);
            this.groupBox47.Controls.Add(this.SplitPdf_Range);
            this.groupBox47.Location = new System.Drawing.Point(4, 427);
            this.groupBox47.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox47.Size = new System.Drawing.Size(360, 99);
            this.groupBox47.TabIndex = 13;
            this.groupBox47.TabStop = false;
            this.groupBox47.Tag = "anchor_left_bottom";
            this.groupBox47.Text = "拆分设置";
            //
            // SplitPdf_ByBookMark
            //
            this.SplitPdf_ByBookMark.AutoSize = true;
            this.SplitPdf_ByBookMark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitPdf_ByBookMark.Location = new System.Drawing.Point(4, 75);
            this.SplitPdf_ByBookMark.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdf_ByBookMark.Name = "SplitPdf_ByBookMark";
            this.SplitPdf_ByBookMark.Size = new System.Drawing.Size(119, 16);
            this.SplitPdf_ByBookMark.TabIndex = 10;
            this.SplitPdf_ByBookMark.Text = "按照书签名称拆分";
            this.SplitPdf_ByBookMark.UseVisualStyleBackColor = true;
            //
            // label144
            //
            this.label144.AutoSize = true;
            this.label144.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label144.Location = new System.Drawing.Point(231, 47);
            this.label144.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(101, 12);
            this.label144.TabIndex = 9;
            this.label144.Text = "页拆分为一个文件";
            //
            // label143
            //
            this.label143.AutoSize = true;
            this.label143.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label143.Location = new System.Drawing.Point(127, 47);
            this.label143.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(17, 12);
            this.label143.TabIndex = 8;
            this.label143.Text = "每";
            //
            // SplitPdf_PerPageCount
            //
            this.SplitPdf_PerPageCount.Location = new System.Drawing.Point(147, 44);
            this.SplitPdf_PerPageCount.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdf_PerPageCount.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.SplitPdf_PerPageCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SplitPdf_PerPageCount.Name = "SplitPdf_PerPageCount";
            this.SplitPdf_PerPageCount.Size = new System.Drawing.Size(80, 21);
            this.SplitPdf_PerPageCount.TabIndex = 7;
            this.SplitPdf_PerPageCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // SplitPdf_Single
            //
            this.SplitPdf_Single.AutoSize = true;
            this.SplitPdf_Single.Checked = true;
            this.SplitPdf_Single.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitPdf_Single.Location = new System.Drawing.Point(4, 48);
            this.SplitPdf_Single.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdf_Single.Name = "SplitPdf_Single";
            this.SplitPdf_Single.Size = new System.Drawing.Size(71, 16);
            this.SplitPdf_Single.TabIndex = 6;
            this.SplitPdf_Single.TabStop = true;
            this.SplitPdf_Single.Text = "逐页拆分";
            this.SplitPdf_Single.UseVisualStyleBackColor = true;
            //
            // label134
            //
            this.label134.AutoSize = true;
            this.label134.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label134.Location = new System.Drawing.Point(231, 17);
            this.label134.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(17, 12);
            this.label134.TabIndex = 5;
            this.label134.Text = "页";
            //
            // SplitPdfRange_End
            //
            this.SplitPdfRange_End.Location = new System.Drawing.Point(200, 15);
            this.SplitPdfRange_End.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdfRange_End.Name = "SplitPdfRange_End";
            this.SplitPdfRange_End.Size = new System.Drawing.Size(28, 21);
            this.SplitPdfRange_End.TabIndex = 4;
            this.SplitPdfRange_End.Text = "2";
            //
            // label133
            //
            this.label133.AutoSize = true;
            this.label133.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label133.Location = new System.Drawing.Point(177, 17);
            this.label133.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(17, 12);
            this.label133.TabIndex = 3;
            this.label133.Text = "到";
            //
            // SplitPdfRange_Start
            //
            this.SplitPdfRange_Start.Location = new System.Drawing.Point(147, 15);
            this.SplitPdfRange_Start.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdfRange_Start.Name = "SplitPdfRange_Start";
            this.SplitPdfRange_Start.Size = new System.Drawing.Size(28, 21);
            this.SplitPdfRange_Start.TabIndex = 2;
            this.SplitPdfRange_Start.Text = "1";
            //
            // label132
            //
            this.label132.AutoSize = true;
            this.label132.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label132.Location = new System.Drawing.Point(127, 19);
            this.label132.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(17, 12);
            this.label132.TabIndex = 1;
            this.label132.Text = "从";
            //
            // SplitPdf_Range
            //
            this.SplitPdf_Range.AutoSize = true;
            this.SplitPdf_Range.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitPdf_Range.Location = new System.Drawing.Point(4, 17);
            this.SplitPdf_Range.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdf_Range.Name = "SplitPdf_Range";
            this.SplitPdf_Range.Size = new System.Drawing.Size(119, 16);
            this.SplitPdf_Range.TabIndex = 0;
            this.SplitPdf_Range.Text = "按照页面范围拆分";
            this.SplitPdf_Range.UseVisualStyleBackColor = true;
            //
            // SplitPdfFileList_MoveDown
            //
            this.SplitPdfFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitPdfFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.SplitPdfFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdfFileList_MoveDown.Name = "SplitPdfFileList_MoveDown";
            this.SplitPdfFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.SplitPdfFileList_MoveDown.TabIndex = 5;
            this.SplitPdfFileList_MoveDown.Tag = "anchor_right";
            this.SplitPdfFileList_MoveDown.Text = "▽";
            this.SplitPdfFileList_MoveDown.UseVisualStyleBackColor = true;
            //
            // SplitPdfFileList_MoveUp
            //
            this.SplitPdfFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitPdfFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.SplitPdfFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdfFileList_MoveUp.Name = "SplitPdfFileList_MoveUp";
            this.SplitPdfFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.SplitPdfFileList_MoveUp.TabIndex = 4;
            this.SplitPdfFileList_MoveUp.Tag = "anchor_right";
            this.SplitPdfFileList_MoveUp.Text = "△";
            this.SplitPdfFileList_MoveUp.UseVisualStyleBackColor = true;
            //
            // sqplitpdf_clear
            //
            this.sqplitpdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.sqplitpdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.sqplitpdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sqplitpdf_clear.Location = new System.Drawing.Point(847, 225);
            this.sqplitpdf_clear.Margin = new System.Windows.Forms.Padding(1);
            this.sqplitpdf_clear.Name = "sqplitpdf_clear";
            this.sqplitpdf_clear.Size = new System.Drawing.Size(23, 57);
            this.sqplitpdf_clear.TabIndex = 12;
            this.sqplitpdf_clear.Tag = "anchor_right";
            this.sqplitpdf_clear.UseVisualStyleBackColor = true;
            //
            // sqplitpdf_remove
            //
            this.sqplitpdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.sqplitpdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.sqplitpdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sqplitpdf_remove.Location = new System.Drawing.Point(847, 145);
            this.sqplitpdf_remove.Margin = new System.Windows.Forms.Padding(1);
            this.sqplitpdf_remove.Name = "sqplitpdf_remove";
            this.sqplitpdf_remove.Size = new System.Drawing.Size(23, 57);
            this.sqplitpdf_remove.TabIndex = 11;
            this.sqplitpdf_remove.Tag = "anchor_right";
            this.sqplitpdf_remove.UseVisualStyleBackColor = true;
            //
            // SplitPdfStatusText
            //
            this.SplitPdfStatusText.AutoSize = true;
            this.SplitPdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.SplitPdfStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitPdfStatusText.Location = new System.Drawing.Point(156, 575);
            this.SplitPdfStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.SplitPdfStatusText.Name = "SplitPdfStatusText";
            this.SplitPdfStatusText.Size = new System.Drawing.Size(95, 12);
            this.SplitPdfStatusText.TabIndex = 3;
            this.SplitPdfStatusText.Tag = "anchor_left_bottom";
            this.SplitPdfStatusText.Text = "正在处理X个文件";
            //
            // StartSplitPdf
            //
            this.StartSplitPdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StartSplitPdf.Location = new System.Drawing.Point(697, 561);
            this.StartSplitPdf.Margin = new System.Windows.Forms.Padding(1);
            this.StartSplitPdf.Name = "StartSplitPdf";
            this.StartSplitPdf.Size = new System.Drawing.Size(147, 37);
            this.StartSplitPdf.TabIndex = 2;
            this.StartSplitPdf.Tag = "anchor_right_bottom";
            this.StartSplitPdf.Text = "开始处理";
            this.StartSplitPdf.UseVisualStyleBackColor = true;
            this.StartSplitPdf.Click += new System.EventHandler(this.StartSplitPdf_Click);
            //
            // SelectSplitPdf
            //
            this.SelectSplitPdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectSplitPdf.Location = new System.Drawing.Point(5, 561);
            this.SelectSplitPdf.Margin = new System.Windows.Forms.Padding(1);
            this.SelectSplitPdf.Name = "SelectSplitPdf";
            this.SelectSplitPdf.Size = new System.Drawing.Size(147, 37);
            this.SelectSplitPdf.TabIndex = 1;
            this.SelectSplitPdf.Tag = "anchor_left_bottom";
            this.SelectSplitPdf.Text = "选择文件";
            this.SelectSplitPdf.UseVisualStyleBackColor = true;
            this.SelectSplitPdf.Click += new System.EventHandler(this.SelectSplitPdf_Click);
            //
            // SplitPdfFileList
            //
            this.SplitPdfFileList.HideSelection = false;
            this.SplitPdfFileList.Location = new System.Drawing.Point(4, 4);
            this.SplitPdfFileList.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdfFileList.Name = "SplitPdfFileList";
            this.SplitPdfFileList.Size = new System.Drawing.Size(841, 420);
            this.SplitPdfFileList.TabIndex = 0;
            this.SplitPdfFileList.Tag = "anchor_full_fill";
            this.SplitPdfFileList.UseCompatibleStateImageBehavior = false;
            this.TabPage_41.Controls.Add(this.groupBox62);
            this.TabPage_41.Controls.Add(this.groupBox61);
            this.TabPage_41.Controls.Add(this.SplitPPTFilesList_MoveDown);
            this.TabPage_41.Controls.Add(this.SplitPPTFilesList_MoveUp);
            this.TabPage_41.Controls.Add(this.splitppt_clear);
            this.TabPage_41.Controls.Add(this.splitppt_remove);
            this.TabPage_41.Controls.Add(this.SplitPPTStatusText);
            this.TabPage_41.Controls.Add(this.SplitPPT_Button);
            this.TabPage_41.Controls.Add(this.SplitPPT_SelectFiles);
            this.TabPage_41.Controls.Add(this.SplitPPTFilesList);
            this.TabPage_41.Location = new System.Drawing.Point(4, 76);
            this.TabPage_41.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_41.Name = "TabPage_41";
            this.TabPage_41.Size = new System.Drawing.Size(882, 659);
            this.TabPage_41.TabIndex = 31;
            this.TabPage_41.Text = "拆分PPT";
            this.TabPage_41.UseVisualStyleBackColor = true;
            //
            // groupBox62
            //
            this.groupBox62.Controls.Add(this.label178);
            this.groupBox62.Controls.Add(this.label177);
            this.groupBox62.Controls.Add(this.SplitPdfScaleCombox);
            this.groupBox62.Controls.Add(this.SplitPdfSizeCombox);
            this.groupBox62.Location = new System.Drawing.Point(265, 427);
            this.groupBox62.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox62.Size = new System.Drawing.Size(201, 77);
            this.groupBox62.TabIndex = 33;
            this.groupBox62.TabStop = false;
            this.groupBox62.Tag = "anchor_left_bottom";
            this.groupBox62.Text = "页面设置";
            //
            // label178
            //
            this.label178.AutoSize = true;
            this.label178.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label178.Location = new System.Drawing.Point(4, 51);
            this.label178.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(53, 12);
            this.label178.TabIndex = 3;
            this.label178.Text = "缩放模式";
            //
            // label177
            //
            this.label177.AutoSize = true;
            this.label177.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label177.Location = new System.Drawing.Point(4, 23);
            this.label177.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(53, 12);
            this.label177.TabIndex = 2;
            this.label177.Text = "尺寸大小";
            //
            // SplitPdfScaleCombox
            //
            this.SplitPdfScaleCombox.FormattingEnabled = true;
            this.SplitPdfScaleCombox.Location = new System.Drawing.Point(61, 47);
            this.SplitPdfScaleCombox.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdfScaleCombox.Name = "SplitPdfScaleCombox";
            this.SplitPdfScaleCombox.Size = new System.Drawing.Size(123, 20);
            this.SplitPdfScaleCombox.TabIndex = 1;
            //
            // SplitPdfSizeCombox
            //
            this.SplitPdfSizeCombox.FormattingEnabled = true;
            this.SplitPdfSizeCombox.Location = new System.Drawing.Point(61, 19);
            this.SplitPdfSizeCombox.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPdfSizeCombox.Name = "SplitPdfSizeCombox";
            this.SplitPdfSizeCombox.Size = new System.Drawing.Size(123, 20);
            this.SplitPdfSizeCombox.TabIndex = 0;
            //
            // groupBox61
            //
            this.groupBox61.Controls.Add(this.SplitPPT_SignleExport);
            this.groupBox61.Controls.Add(this.label179);
            this.groupBox61.Controls.Add(this.SplitPPT_RangeExport_End);
            this.groupBox61.Controls.Add(this.label180);
            this.groupBox61.Controls.Add(this.SplitPPT_RangeExport_Start);
            this.groupBox61.Controls.Add(this.label181);
            this.groupBox61.Controls.Add(this.radioButton2);
            this.groupBox61.Location = new System.Drawing.Point(4, 427);
            this.groupBox61.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox61.Size = new System.Drawing.Size(257, 77);
            this.groupBox61.TabIndex = 31;
            this.groupBox61.TabStop = false;
            this.groupBox61.Tag = "anchor_left_bottom";
            this.groupBox61.Text = "拆分设置";
            //
            // SplitPPT_SignleExport
            //
            this.SplitPPT_SignleExport.AutoSize = true;
            this.SplitPPT_SignleExport.Checked = true;
            this.SplitPPT_SignleExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SplitPPT_SignleExport.Location = new System.Drawing.Point(4, 48);
            this.SplitPPT_SignleExport.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPPT_SignleExport.Name = "SplitPPT_SignleExport";
            this.SplitPPT_SignleExport.Size = new System.Drawing.Size(71, 16);
            this.SplitPPT_SignleExport.TabIndex = 6;
            this.SplitPPT_SignleExport.TabStop = true;
            this.SplitPPT_SignleExport.Text = "逐页拆分";
            this.SplitPPT_SignleExport.UseVisualStyleBackColor = true;
            //
            // label179
            //
            this.label179.AutoSize = true;
            this.label179.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label179.Location = new System.Drawing.Point(231, 17);
            this.label179.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(17, 12);
            this.label179.TabIndex = 5;
            this.label179.Text = "页";
            //
            // SplitPPT_RangeExport_End
            //
            this.SplitPPT_RangeExport_End.Location = new System.Drawing.Point(200, 15);
            this.SplitPPT_RangeExport_End.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPPT_RangeExport_End.Name = "SplitPPT_RangeExport_End";
            this.SplitPPT_RangeExport_End.Size = new System.Drawing.Size(28, 21);
            this.SplitPPT_RangeExport_End.TabIndex = 4;
            this.SplitPPT_RangeExport_End.Text = "2";
            //
            // label180
            //
            this.label180.AutoSize = true;
            this.label180.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label180.Location = new System.Drawing.Point(177, 17);
            this.label180.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(17, 12);
            this.label180.TabIndex = 3;
            this.label180.Text = "到";
            //
            // SplitPPT_RangeExport_Start
            //
            this.SplitPPT_RangeExport_Start.Location = new System.Drawing.Point(147, 15);
            this.SplitPPT_RangeExport_Start.Margin = new System.Windows.Forms.Padding(1);
            this.SplitPPT_RangeExport_Start.Name = "SplitPPT_RangeExport_Start";
            this.SplitPPT_RangeExport_Start.Size = new System.Drawing.Size(28, 21);
        }
    }
}
