/*
 * Positions, labels, anchor-tags and hooks click handlers for controls on five conversion tab
 * pages.
 */
using System;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
		/// <summary>
		/// Tab pages and group boxes get their child controls here, which sets what each page
		/// shows.
		/// </summary>
		private void InitializeComponentPart5()
        {
			DpiItemList.SelectedIndexChanged += new System.EventHandler(DpiItemList_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(376, 431);
			this.label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 6;
			this.label2.Tag = "anchor_left_bottom";
			this.label2.Text = "转换格式";
			// 
			// SelectWord2ImageFileButton
			// 
			this.SelectWord2ImageFileButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SelectWord2ImageFileButton.Location = new System.Drawing.Point(5, 561);
			this.SelectWord2ImageFileButton.Margin = new System.Windows.Forms.Padding(1);
			this.SelectWord2ImageFileButton.Name = "SelectWord2ImageFileButton";
			this.SelectWord2ImageFileButton.Size = new System.Drawing.Size(147, 37);
			this.SelectWord2ImageFileButton.TabIndex = 5;
			this.SelectWord2ImageFileButton.Tag = "anchor_left_bottom";
			this.SelectWord2ImageFileButton.Text = "选择文件";
			this.SelectWord2ImageFileButton.UseVisualStyleBackColor = true;
			this.SelectWord2ImageFileButton.Click += new System.EventHandler(this.SelectWord2ImageFileButton_Click);
			// 
			// ConvertWord2ImageStatus
			// 
			this.ConvertWord2ImageStatus.AutoSize = true;
			this.ConvertWord2ImageStatus.ForeColor = System.Drawing.Color.ForestGreen;
			this.ConvertWord2ImageStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertWord2ImageStatus.Location = new System.Drawing.Point(156, 575);
			this.ConvertWord2ImageStatus.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.ConvertWord2ImageStatus.Name = "ConvertWord2ImageStatus";
			this.ConvertWord2ImageStatus.Size = new System.Drawing.Size(95, 12);
			this.ConvertWord2ImageStatus.TabIndex = 4;
			this.ConvertWord2ImageStatus.Tag = "anchor_left_bottom";
			this.ConvertWord2ImageStatus.Text = "正在处理X个文件";
			// 
			// SetGrayCheckBox
			// 
			this.SetGrayCheckBox.AutoSize = true;
			this.SetGrayCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SetGrayCheckBox.Location = new System.Drawing.Point(4, 431);
			this.SetGrayCheckBox.Margin = new System.Windows.Forms.Padding(1);
			this.SetGrayCheckBox.Name = "SetGrayCheckBox";
			this.SetGrayCheckBox.Size = new System.Drawing.Size(96, 16);
			this.SetGrayCheckBox.TabIndex = 3;
			this.SetGrayCheckBox.Tag = "anchor_left_bottom";
			this.SetGrayCheckBox.Text = "转换为8位BMP";
			this.SetGrayCheckBox.UseVisualStyleBackColor = true;
			// 
			// ConvertWord2ImageButton
			// 
			this.ConvertWord2ImageButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertWord2ImageButton.Location = new System.Drawing.Point(697, 561);
			this.ConvertWord2ImageButton.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertWord2ImageButton.Name = "ConvertWord2ImageButton";
			this.ConvertWord2ImageButton.Size = new System.Drawing.Size(147, 37);
			this.ConvertWord2ImageButton.TabIndex = 2;
			this.ConvertWord2ImageButton.Tag = "anchor_right_bottom";
			this.ConvertWord2ImageButton.Text = "开始处理";
			this.ConvertWord2ImageButton.UseVisualStyleBackColor = true;
			this.ConvertWord2ImageButton.Click += new System.EventHandler(this.ConvertWord2ImageButton_Click);
			// 
			// ConvertImageList
			// 
			this.ConvertImageList.FormattingEnabled = true;
			this.ConvertImageList.Location = new System.Drawing.Point(433, 427);
			this.ConvertImageList.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertImageList.Name = "ConvertImageList";
			this.ConvertImageList.Size = new System.Drawing.Size(83, 20);
			this.ConvertImageList.TabIndex = 1;
			this.ConvertImageList.Tag = "anchor_left_bottom";
			this.ConvertImageList.SelectedIndexChanged += new System.EventHandler(this.ConvertImageList_SelectedIndexChanged);
			// 
			// DocumentsListView
			// 
			this.DocumentsListView.HideSelection = false;
			this.DocumentsListView.Location = new System.Drawing.Point(4, 4);
			this.DocumentsListView.Margin = new System.Windows.Forms.Padding(1);
			this.DocumentsListView.Name = "DocumentsListView";
			this.DocumentsListView.Size = new System.Drawing.Size(841, 420);
			this.DocumentsListView.TabIndex = 0;
			this.DocumentsListView.Tag = "anchor_full_fill";
			this.DocumentsListView.UseCompatibleStateImageBehavior = false;
			// 
			// TabPage_27
			// 
			this.TabPage_27.Controls.Add(this.label65);
			this.TabPage_27.Controls.Add(this.CoverImageDpi);
			this.TabPage_27.Controls.Add(this.label64);
			this.TabPage_27.Controls.Add(this.SetWord2EpubCoverImage);
			this.TabPage_27.Controls.Add(this.Word2EpubConverImage);
			this.TabPage_27.Controls.Add(this.label63);
			this.TabPage_27.Controls.Add(this.Word2EpubAuthorName);
			this.TabPage_27.Controls.Add(this.label61);
			this.TabPage_27.Controls.Add(this.ConvertWord2EpubStatusText);
			this.TabPage_27.Controls.Add(this.word2epub_clear);
			this.TabPage_27.Controls.Add(this.word2epub_remove);
			this.TabPage_27.Controls.Add(this.Word2EPUBFileList_MoveDown);
			this.TabPage_27.Controls.Add(this.Word2EPUBFileList_MoveUp);
			this.TabPage_27.Controls.Add(this.ConvertWord2Epub);
			this.TabPage_27.Controls.Add(this.SelectWord2EpubFiles);
			this.TabPage_27.Controls.Add(this.Word2EPUBFileList);
			this.TabPage_27.Location = new System.Drawing.Point(4, 76);
			this.TabPage_27.Margin = new System.Windows.Forms.Padding(1);
			this.TabPage_27.Name = "TabPage_27";
			this.TabPage_27.Size = new System.Drawing.Size(882, 659);
			this.TabPage_27.TabIndex = 26;
			this.TabPage_27.Text = "WORD转EPUB";
			this.TabPage_27.UseVisualStyleBackColor = true;
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.ForeColor = System.Drawing.Color.Red;
			this.label65.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label65.Location = new System.Drawing.Point(4, 457);
			this.label65.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(239, 36);
			this.label65.TabIndex = 24;
			this.label65.Tag = "anchor_left_bottom";
			this.label65.Text = "1、不选择封面图片，将会用第一页作为封面\r\n\r\n2、分辨率不填默认为100";
			// 
			// CoverImageDpi
			// 
			this.CoverImageDpi.Location = new System.Drawing.Point(613, 427);
			this.CoverImageDpi.Margin = new System.Windows.Forms.Padding(1);
			this.CoverImageDpi.Name = "CoverImageDpi";
			this.CoverImageDpi.Size = new System.Drawing.Size(101, 21);
			this.CoverImageDpi.TabIndex = 23;
			this.CoverImageDpi.Tag = "anchor_left_bottom";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label64.Location = new System.Drawing.Point(569, 431);
			this.label64.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(41, 12);
			this.label64.TabIndex = 22;
			this.label64.Tag = "anchor_left_bottom";
			this.label64.Text = "分辨率";
			// 
			// SetWord2EpubCoverImage
			// 
			this.SetWord2EpubCoverImage.AutoSize = true;
			this.SetWord2EpubCoverImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SetWord2EpubCoverImage.Location = new System.Drawing.Point(727, 427);
			this.SetWord2EpubCoverImage.Margin = new System.Windows.Forms.Padding(1);
			this.SetWord2EpubCoverImage.Name = "SetWord2EpubCoverImage";
			this.SetWord2EpubCoverImage.Size = new System.Drawing.Size(117, 28);
			this.SetWord2EpubCoverImage.TabIndex = 21;
			this.SetWord2EpubCoverImage.Tag = "anchor_left_bottom";
			this.SetWord2EpubCoverImage.Text = "选择图片...";
			this.SetWord2EpubCoverImage.UseVisualStyleBackColor = true;
			this.SetWord2EpubCoverImage.Click += new System.EventHandler(this.SetWord2EpubCoverImage_Click);
			// 
			// Word2EpubConverImage
			// 
			this.Word2EpubConverImage.Enabled = false;
			this.Word2EpubConverImage.Location = new System.Drawing.Point(349, 427);
			this.Word2EpubConverImage.Margin = new System.Windows.Forms.Padding(1);
			this.Word2EpubConverImage.Name = "Word2EpubConverImage";
			this.Word2EpubConverImage.Size = new System.Drawing.Size(205, 21);
			this.Word2EpubConverImage.TabIndex = 20;
			this.Word2EpubConverImage.Tag = "anchor_left_bottom";
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label63.Location = new System.Drawing.Point(268, 431);
			this.label63.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(77, 12);
			this.label63.TabIndex = 19;
			this.label63.Tag = "anchor_left_bottom";
			this.label63.Text = "封面图片路径";
			// 
			// Word2EpubAuthorName
			// 
			this.Word2EpubAuthorName.Location = new System.Drawing.Point(85, 427);
			this.Word2EpubAuthorName.Margin = new System.Windows.Forms.Padding(1);
			this.Word2EpubAuthorName.MaxLength = 50;
			this.Word2EpubAuthorName.Name = "Word2EpubAuthorName";
			this.Word2EpubAuthorName.Size = new System.Drawing.Size(167, 21);
			this.Word2EpubAuthorName.TabIndex = 18;
			this.Word2EpubAuthorName.Tag = "anchor_left_bottom";
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label61.Location = new System.Drawing.Point(4, 431);
			this.label61.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(77, 12);
			this.label61.TabIndex = 17;
			this.label61.Tag = "anchor_left_bottom";
			this.label61.Text = "设置作者名称";
			// 
			// ConvertWord2EpubStatusText
			// 
			this.ConvertWord2EpubStatusText.AutoSize = true;
			this.ConvertWord2EpubStatusText.ForeColor = System.Drawing.Color.ForestGreen;
			this.ConvertWord2EpubStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertWord2EpubStatusText.Location = new System.Drawing.Point(156, 575);
			this.ConvertWord2EpubStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.ConvertWord2EpubStatusText.Name = "ConvertWord2EpubStatusText";
			this.ConvertWord2EpubStatusText.Size = new System.Drawing.Size(95, 12);
			this.ConvertWord2EpubStatusText.TabIndex = 16;
			this.ConvertWord2EpubStatusText.Tag = "anchor_left_bottom";
			this.ConvertWord2EpubStatusText.Text = "正在处理X个文件";
			// 
			// word2epub_clear
			// 
			this.word2epub_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
			this.word2epub_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.word2epub_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.word2epub_clear.Location = new System.Drawing.Point(847, 225);
			this.word2epub_clear.Margin = new System.Windows.Forms.Padding(1);
			this.word2epub_clear.Name = "word2epub_clear";
			this.word2epub_clear.Size = new System.Drawing.Size(23, 57);
			this.word2epub_clear.TabIndex = 15;
			this.word2epub_clear.Tag = "anchor_right";
			this.word2epub_clear.UseVisualStyleBackColor = true;
			// 
			// word2epub_remove
			// 
			this.word2epub_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
			this.word2epub_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.word2epub_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.word2epub_remove.Location = new System.Drawing.Point(847, 145);
			this.word2epub_remove.Margin = new System.Windows.Forms.Padding(1);
			this.word2epub_remove.Name = "word2epub_remove";
			this.word2epub_remove.Size = new System.Drawing.Size(23, 57);
			this.word2epub_remove.TabIndex = 14;
			this.word2epub_remove.Tag = "anchor_right";
			this.word2epub_remove.UseVisualStyleBackColor = true;
			// 
			// Word2EPUBFileList_MoveDown
			// 
			this.Word2EPUBFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Word2EPUBFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
			this.Word2EPUBFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
			this.Word2EPUBFileList_MoveDown.Name = "Word2EPUBFileList_MoveDown";
			this.Word2EPUBFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
			this.Word2EPUBFileList_MoveDown.TabIndex = 13;
			this.Word2EPUBFileList_MoveDown.Tag = "anchor_right";
			this.Word2EPUBFileList_MoveDown.Text = "▽";
			this.Word2EPUBFileList_MoveDown.UseVisualStyleBackColor = true;
			// 
			// Word2EPUBFileList_MoveUp
			// 
			this.Word2EPUBFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Word2EPUBFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
			this.Word2EPUBFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
			this.Word2EPUBFileList_MoveUp.Name = "Word2EPUBFileList_MoveUp";
			this.Word2EPUBFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
			this.Word2EPUBFileList_MoveUp.TabIndex = 5;
			this.Word2EPUBFileList_MoveUp.Tag = "anchor_right";
			this.Word2EPUBFileList_MoveUp.Text = "△";
			this.Word2EPUBFileList_MoveUp.UseVisualStyleBackColor = true;
			// 
			// ConvertWord2Epub
			// 
			this.ConvertWord2Epub.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertWord2Epub.Location = new System.Drawing.Point(697, 561);
			this.ConvertWord2Epub.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertWord2Epub.Name = "ConvertWord2Epub";
			this.ConvertWord2Epub.Size = new System.Drawing.Size(147, 37);
			this.ConvertWord2Epub.TabIndex = 2;
			this.ConvertWord2Epub.Tag = "anchor_right_bottom";
			this.ConvertWord2Epub.Text = "开始处理";
			this.ConvertWord2Epub.UseVisualStyleBackColor = true;
			this.ConvertWord2Epub.Click += new System.EventHandler(this.ConvertWord2Epub_Click);
			// 
			// SelectWord2EpubFiles
			// 
			this.SelectWord2EpubFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SelectWord2EpubFiles.Location = new System.Drawing.Point(5, 561);
			this.SelectWord2EpubFiles.Margin = new System.Windows.Forms.Padding(1);
			this.SelectWord2EpubFiles.Name = "SelectWord2EpubFiles";
			this.SelectWord2EpubFiles.Size = new System.Drawing.Size(147, 37);
			this.SelectWord2EpubFiles.TabIndex = 1;
			this.SelectWord2EpubFiles.Tag = "anchor_left_bottom";
			this.SelectWord2EpubFiles.Text = "选择文件";
			this.SelectWord2EpubFiles.UseVisualStyleBackColor = true;
			this.SelectWord2EpubFiles.Click += new System.EventHandler(this.SelectWord2EpubFiles_Click);
			// 
			// Word2EPUBFileList
			// 
			this.Word2EPUBFileList.HideSelection = false;
			this.Word2EPUBFileList.Location = new System.Drawing.Point(4, 4);
			this.Word2EPUBFileList.Margin = new System.Windows.Forms.Padding(1);
			this.Word2EPUBFileList.Name = "Word2EPUBFileList";
			this.Word2EPUBFileList.Size = new System.Drawing.Size(841, 420);
			this.Word2EPUBFileList.TabIndex = 0;
			this.Word2EPUBFileList.Tag = "anchor_full_fill";
			this.Word2EPUBFileList.UseCompatibleStateImageBehavior = false;
			// 
			// TabPage_28
			// 
			this.TabPage_28.Controls.Add(this.label60);
			this.TabPage_28.Controls.Add(this.EPUB2WORDFileList_MoveDown);
			this.TabPage_28.Controls.Add(this.EPUB2WORDFileList_MoveUp);
			this.TabPage_28.Controls.Add(this.epub2word_clear);
			this.TabPage_28.Controls.Add(this.epub2word_remove);
			this.TabPage_28.Controls.Add(this.ConvertEpub2WordStatusText);
			this.TabPage_28.Controls.Add(this.ConvertEpub2Word);
			this.TabPage_28.Controls.Add(this.SelectEpub2WordFiles);
			this.TabPage_28.Controls.Add(this.EPUB2WORDFileList);
			this.TabPage_28.Location = new System.Drawing.Point(4, 76);
			this.TabPage_28.Margin = new System.Windows.Forms.Padding(1);
			this.TabPage_28.Name = "TabPage_28";
			this.TabPage_28.Size = new System.Drawing.Size(882, 659);
			this.TabPage_28.TabIndex = 27;
			this.TabPage_28.Text = "EPUB转WORD";
			this.TabPage_28.UseVisualStyleBackColor = true;
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.ForeColor = System.Drawing.Color.Tomato;
			this.label60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label60.Location = new System.Drawing.Point(4, 431);
			this.label60.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(329, 12);
			this.label60.TabIndex = 30;
			this.label60.Tag = "anchor_left_bottom";
			this.label60.Text = "提示：EPUB转WORD需确保EPUB格式正确，功能不稳定，请慎用";
			// 
			// EPUB2WORDFileList_MoveDown
			// 
			this.EPUB2WORDFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EPUB2WORDFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
			this.EPUB2WORDFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
			this.EPUB2WORDFileList_MoveDown.Name = "EPUB2WORDFileList_MoveDown";
			this.EPUB2WORDFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
			this.EPUB2WORDFileList_MoveDown.TabIndex = 18;
			this.EPUB2WORDFileList_MoveDown.Tag = "anchor_right";
			this.EPUB2WORDFileList_MoveDown.Text = "▽";
			this.EPUB2WORDFileList_MoveDown.UseVisualStyleBackColor = true;
			// 
			// EPUB2WORDFileList_MoveUp
			// 
			this.EPUB2WORDFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EPUB2WORDFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
			this.EPUB2WORDFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
			this.EPUB2WORDFileList_MoveUp.Name = "EPUB2WORDFileList_MoveUp";
			this.EPUB2WORDFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
			this.EPUB2WORDFileList_MoveUp.TabIndex = 17;
			this.EPUB2WORDFileList_MoveUp.Tag = "anchor_right";
			this.EPUB2WORDFileList_MoveUp.Text = "△";
			this.EPUB2WORDFileList_MoveUp.UseVisualStyleBackColor = true;
			// 
			// epub2word_clear
			// 
			this.epub2word_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
			this.epub2word_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.epub2word_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.epub2word_clear.Location = new System.Drawing.Point(847, 225);
			this.epub2word_clear.Margin = new System.Windows.Forms.Padding(1);
			this.epub2word_clear.Name = "epub2word_clear";
			this.epub2word_clear.Size = new System.Drawing.Size(23, 57);
			this.epub2word_clear.TabIndex = 20;
			this.epub2word_clear.Tag = "anchor_right";
			this.epub2word_clear.UseVisualStyleBackColor = true;
			// 
			// epub2word_remove
			// 
			this.epub2word_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
			this.epub2word_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.epub2word_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.epub2word_remove.Location = new System.Drawing.Point(847, 145);
			this.epub2word_remove.Margin = new System.Windows.Forms.Padding(1);
			this.epub2word_remove.Name = "epub2word_remove";
			this.epub2word_remove.Size = new System.Drawing.Size(23, 57);
			this.epub2word_remove.TabIndex = 19;
			this.epub2word_remove.Tag = "anchor_right";
			this.epub2word_remove.UseVisualStyleBackColor = true;
			// 
			// ConvertEpub2WordStatusText
			// 
			this.ConvertEpub2WordStatusText.AutoSize = true;
			this.ConvertEpub2WordStatusText.ForeColor = System.Drawing.Color.ForestGreen;
			this.ConvertEpub2WordStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertEpub2WordStatusText.Location = new System.Drawing.Point(156, 575);
			this.ConvertEpub2WordStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.ConvertEpub2WordStatusText.Name = "ConvertEpub2WordStatusText";
			this.ConvertEpub2WordStatusText.Size = new System.Drawing.Size(95, 12);
			this.ConvertEpub2WordStatusText.TabIndex = 16;
			this.ConvertEpub2WordStatusText.Tag = "anchor_left_bottom";
			this.ConvertEpub2WordStatusText.Text = "正在处理X个文件";
			// 
			// ConvertEpub2Word
			// 
			this.ConvertEpub2Word.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertEpub2Word.Location = new System.Drawing.Point(697, 561);
			this.ConvertEpub2Word.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertEpub2Word.Name = "ConvertEpub2Word";
			this.ConvertEpub2Word.Size = new System.Drawing.Size(147, 37);
			this.ConvertEpub2Word.TabIndex = 15;
			this.ConvertEpub2Word.Tag = "anchor_right_bottom";
			this.ConvertEpub2Word.Text = "开始处理";
			this.ConvertEpub2Word.UseVisualStyleBackColor = true;
			this.ConvertEpub2Word.Click += new System.EventHandler(this.ConvertEpub2Word_Click);
			// 
			// SelectEpub2WordFiles
			// 
			this.SelectEpub2WordFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SelectEpub2WordFiles.Location = new System.Drawing.Point(5, 561);
			this.SelectEpub2WordFiles.Margin = new System.Windows.Forms.Padding(1);
			this.SelectEpub2WordFiles.Name = "SelectEpub2WordFiles";
			this.SelectEpub2WordFiles.Size = new System.Drawing.Size(147, 37);
			this.SelectEpub2WordFiles.TabIndex = 14;
			this.SelectEpub2WordFiles.Tag = "anchor_left_bottom";
			this.SelectEpub2WordFiles.Text = "选择文件";
			this.SelectEpub2WordFiles.UseVisualStyleBackColor = true;
			this.SelectEpub2WordFiles.Click += new System.EventHandler(this.SelectEpub2WordFiles_Click);
			// 
			// EPUB2WORDFileList
			// 
			this.EPUB2WORDFileList.HideSelection = false;
			this.EPUB2WORDFileList.Location = new System.Drawing.Point(4, 4);
			this.EPUB2WORDFileList.Margin = new System.Windows.Forms.Padding(1);
			this.EPUB2WORDFileList.Name = "EPUB2WORDFileList";
			this.EPUB2WORDFileList.Size = new System.Drawing.Size(841, 420);
			this.EPUB2WORDFileList.TabIndex = 13;
			this.EPUB2WORDFileList.Tag = "anchor_full_fill";
			this.EPUB2WORDFileList.UseCompatibleStateImageBehavior = false;
			// 
			// TabPage_29
			// 
			this.TabPage_29.Controls.Add(this.label59);
			this.TabPage_29.Controls.Add(this.EPUB2PDFFileList_MoveDown);
			this.TabPage_29.Controls.Add(this.EPUB2PDFFileList_MoveUp);
			this.TabPage_29.Controls.Add(this.epub2pdf_clear);
			this.TabPage_29.Controls.Add(this.epub2pdf_remove);
			this.TabPage_29.Controls.Add(this.ConvertEPUB2PDFStatusText);
			this.TabPage_29.Controls.Add(this.ConvertEPUB2PDF);
			this.TabPage_29.Controls.Add(this.SelectEPUB2PDFFiles);
			this.TabPage_29.Controls.Add(this.EPUB2PDFFileList);
			this.TabPage_29.Location = new System.Drawing.Point(4, 76);
			this.TabPage_29.Margin = new System.Windows.Forms.Padding(1);
			this.TabPage_29.Name = "TabPage_29";
			this.TabPage_29.Size = new System.Drawing.Size(882, 659);
			this.TabPage_29.TabIndex = 28;
			this.TabPage_29.Text = "EPUB转PDF";
			this.TabPage_29.UseVisualStyleBackColor = true;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.ForeColor = System.Drawing.Color.Tomato;
			this.label59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label59.Location = new System.Drawing.Point(4, 431);
			this.label59.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(323, 12);
			this.label59.TabIndex = 29;
			this.label59.Tag = "anchor_left_bottom";
			this.label59.Text = "提示：EPUB转PDF需确保EPUB格式正确，功能不稳定，请慎用";
			// 
			// EPUB2PDFFileList_MoveDown
			// 
			this.EPUB2PDFFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EPUB2PDFFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
			this.EPUB2PDFFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
			this.EPUB2PDFFileList_MoveDown.Name = "EPUB2PDFFileList_MoveDown";
			this.EPUB2PDFFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
			this.EPUB2PDFFileList_MoveDown.TabIndex = 26;
			this.EPUB2PDFFileList_MoveDown.Tag = "anchor_right";
			this.EPUB2PDFFileList_MoveDown.Text = "▽";
			this.EPUB2PDFFileList_MoveDown.UseVisualStyleBackColor = true;
			// 
			// EPUB2PDFFileList_MoveUp
			// 
			this.EPUB2PDFFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.EPUB2PDFFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
			this.EPUB2PDFFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
			this.EPUB2PDFFileList_MoveUp.Name = "EPUB2PDFFileList_MoveUp";
			this.EPUB2PDFFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
			this.EPUB2PDFFileList_MoveUp.TabIndex = 25;
			this.EPUB2PDFFileList_MoveUp.Tag = "anchor_right";
			this.EPUB2PDFFileList_MoveUp.Text = "△";
			this.EPUB2PDFFileList_MoveUp.UseVisualStyleBackColor = true;
			// 
			// epub2pdf_clear
			// 
			this.epub2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
			this.epub2pdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.epub2pdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.epub2pdf_clear.Location = new System.Drawing.Point(847, 225);
			this.epub2pdf_clear.Margin = new System.Windows.Forms.Padding(1);
			this.epub2pdf_clear.Name = "epub2pdf_clear";
			this.epub2pdf_clear.Size = new System.Drawing.Size(23, 57);
			this.epub2pdf_clear.TabIndex = 28;
			this.epub2pdf_clear.Tag = "anchor_right";
			this.epub2pdf_clear.UseVisualStyleBackColor = true;
			// 
			// epub2pdf_remove
			// 
			this.epub2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
			this.epub2pdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.epub2pdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.epub2pdf_remove.Location = new System.Drawing.Point(847, 145);
			this.epub2pdf_remove.Margin = new System.Windows.Forms.Padding(1);
			this.epub2pdf_remove.Name = "epub2pdf_remove";
			this.epub2pdf_remove.Size = new System.Drawing.Size(23, 57);
			this.epub2pdf_remove.TabIndex = 27;
			this.epub2pdf_remove.Tag = "anchor_right";
			this.epub2pdf_remove.UseVisualStyleBackColor = true;
			// 
			// ConvertEPUB2PDFStatusText
			// 
			this.ConvertEPUB2PDFStatusText.AutoSize = true;
			this.ConvertEPUB2PDFStatusText.ForeColor = System.Drawing.Color.ForestGreen;
			this.ConvertEPUB2PDFStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertEPUB2PDFStatusText.Location = new System.Drawing.Point(156, 575);
			this.ConvertEPUB2PDFStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.ConvertEPUB2PDFStatusText.Name = "ConvertEPUB2PDFStatusText";
			this.ConvertEPUB2PDFStatusText.Size = new System.Drawing.Size(95, 12);
			this.ConvertEPUB2PDFStatusText.TabIndex = 24;
			this.ConvertEPUB2PDFStatusText.Tag = "anchor_left_bottom";
			this.ConvertEPUB2PDFStatusText.Text = "正在处理X个文件";
			// 
			// ConvertEPUB2PDF
			// 
			this.ConvertEPUB2PDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertEPUB2PDF.Location = new System.Drawing.Point(697, 561);
			this.ConvertEPUB2PDF.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertEPUB2PDF.Name = "ConvertEPUB2PDF";
			this.ConvertEPUB2PDF.Size = new System.Drawing.Size(147, 37);
			this.ConvertEPUB2PDF.TabIndex = 23;
			this.ConvertEPUB2PDF.Tag = "anchor_right_bottom";
			this.ConvertEPUB2PDF.Text = "开始处理";
			this.ConvertEPUB2PDF.UseVisualStyleBackColor = true;
			this.ConvertEPUB2PDF.Click += new System.EventHandler(this.ConvertEPUB2PDF_Click);
			// 
			// SelectEPUB2PDFFiles
			// 
			this.SelectEPUB2PDFFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SelectEPUB2PDFFiles.Location = new System.Drawing.Point(5, 561);
			this.SelectEPUB2PDFFiles.Margin = new System.Windows.Forms.Padding(1);
			this.SelectEPUB2PDFFiles.Name = "SelectEPUB2PDFFiles";
			this.SelectEPUB2PDFFiles.Size = new System.Drawing.Size(147, 37);
			this.SelectEPUB2PDFFiles.TabIndex = 22;
			this.SelectEPUB2PDFFiles.Tag = "anchor_left_bottom";
			this.SelectEPUB2PDFFiles.Text = "选择文件";
			this.SelectEPUB2PDFFiles.UseVisualStyleBackColor = true;
			this.SelectEPUB2PDFFiles.Click += new System.EventHandler(this.SelectEPUB2PDFFiles_Click);
			// 
			// EPUB2PDFFileList
			// 
			this.EPUB2PDFFileList.HideSelection = false;
			this.EPUB2PDFFileList.Location = new System.Drawing.Point(4, 4);
			this.EPUB2PDFFileList.Margin = new System.Windows.Forms.Padding(1);
			this.EPUB2PDFFileList.Name = "EPUB2PDFFileList";
			this.EPUB2PDFFileList.Size = new System.Drawing.Size(841, 420);
			this.EPUB2PDFFileList.TabIndex = 21;
			this.EPUB2PDFFileList.Tag = "anchor_full_fill";
			this.EPUB2PDFFileList.UseCompatibleStateImageBehavior = false;
			// 
			// TabPage_23
			// 
			this.TabPage_23.Controls.Add(this.ConvertImage2PDFFileList_MoveDown);
			this.TabPage_23.Controls.Add(this.ConvertImage2PDFFileList_MoveUp);
			this.TabPage_23.Controls.Add(this.image2pdf_clear);
			this.TabPage_23.Controls.Add(this.image2pdf_remove);
			this.TabPage_23.Controls.Add(this.COnvertImage2PDFStatusText);
			this.TabPage_23.Controls.Add(this.groupBox19);
			this.TabPage_23.Controls.Add(this.ConvertImage2PDF);
			this.TabPage_23.Controls.Add(this.SelectConvertImage2PDF);
			this.TabPage_23.Controls.Add(this.ConvertImage2PDFFileList);
			this.TabPage_23.Location = new System.Drawing.Point(4, 76);
			this.TabPage_23.Margin = new System.Windows.Forms.Padding(1);
			this.TabPage_23.Name = "TabPage_23";
			this.TabPage_23.Size = new System.Drawing.Size(882, 659);
			this.TabPage_23.TabIndex = 22;
			this.TabPage_23.Text = "图片转PDF";
			this.TabPage_23.UseVisualStyleBackColor = true;
			// 
			// ConvertImage2PDFFileList_MoveDown
			// 
			this.ConvertImage2PDFFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertImage2PDFFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
			this.ConvertImage2PDFFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertImage2PDFFileList_MoveDown.Name = "ConvertImage2PDFFileList_MoveDown";
			this.ConvertImage2PDFFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
			this.ConvertImage2PDFFileList_MoveDown.TabIndex = 6;
			this.ConvertImage2PDFFileList_MoveDown.Tag = "anchor_right";
			this.ConvertImage2PDFFileList_MoveDown.Text = "▽";
			this.ConvertImage2PDFFileList_MoveDown.UseVisualStyleBackColor = true;
			// 
			// ConvertImage2PDFFileList_MoveUp
			// 
			this.ConvertImage2PDFFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertImage2PDFFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
			this.ConvertImage2PDFFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertImage2PDFFileList_MoveUp.Name = "ConvertImage2PDFFileList_MoveUp";
			this.ConvertImage2PDFFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
			this.ConvertImage2PDFFileList_MoveUp.TabIndex = 5;
			this.ConvertImage2PDFFileList_MoveUp.Tag = "anchor_right";
			this.ConvertImage2PDFFileList_MoveUp.Text = "△";
			this.ConvertImage2PDFFileList_MoveUp.UseVisualStyleBackColor = true;
			// 
			// image2pdf_clear
			// 
			this.image2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
			this.image2pdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.image2pdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.image2pdf_clear.Location = new System.Drawing.Point(847, 225);
			this.image2pdf_clear.Margin = new System.Windows.Forms.Padding(1);
			this.image2pdf_clear.Name = "image2pdf_clear";
			this.image2pdf_clear.Size = new System.Drawing.Size(23, 57);
			this.image2pdf_clear.TabIndex = 12;
			this.image2pdf_clear.Tag = "anchor_right";
			this.image2pdf_clear.UseVisualStyleBackColor = true;
			// 
			// image2pdf_remove
			// 
			this.image2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
			this.image2pdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.image2pdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.image2pdf_remove.Location = new System.Drawing.Point(847, 145);
			this.image2pdf_remove.Margin = new System.Windows.Forms.Padding(1);
			this.image2pdf_remove.Name = "image2pdf_remove";
			this.image2pdf_remove.Size = new System.Drawing.Size(23, 57);
			this.image2pdf_remove.TabIndex = 11;
			this.image2pdf_remove.Tag = "anchor_right";
			this.image2pdf_remove.UseVisualStyleBackColor = true;
			// 
			// COnvertImage2PDFStatusText
			// 
			this.COnvertImage2PDFStatusText.AutoSize = true;
			this.COnvertImage2PDFStatusText.ForeColor = System.Drawing.Color.ForestGreen;
			this.COnvertImage2PDFStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.COnvertImage2PDFStatusText.Location = new System.Drawing.Point(156, 575);
			this.COnvertImage2PDFStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.COnvertImage2PDFStatusText.Name = "COnvertImage2PDFStatusText";
			this.COnvertImage2PDFStatusText.Size = new System.Drawing.Size(95, 12);
			this.COnvertImage2PDFStatusText.TabIndex = 4;
			this.COnvertImage2PDFStatusText.Tag = "anchor_left_bottom";
			this.COnvertImage2PDFStatusText.Text = "正在处理X个文件";
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.Image2PDFCOmpressImage);
			this.groupBox19.Controls.Add(this.Image2PDFOptiomize);
			this.groupBox19.Controls.Add(this.groupBox20);
			this.groupBox19.Controls.Add(this.Image2PDFCombox);
			this.groupBox19.Controls.Add(this.label38);
			this.groupBox19.Controls.Add(this.ExportSignlePDF);
			this.groupBox19.Location = new System.Drawing.Point(4, 431);
			this.groupBox19.Margin = new System.Windows.Forms.Padding(1);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Padding = new System.Windows.Forms.Padding(1);
			this.groupBox19.Size = new System.Drawing.Size(836, 95);
			this.groupBox19.TabIndex = 3;
			this.groupBox19.TabStop = false;
			this.groupBox19.Tag = "anchor_left_bottom";
			this.groupBox19.Text = "参数设置";
			// 
			// Image2PDFCOmpressImage
			// 
			this.Image2PDFCOmpressImage.AutoSize = true;
			this.Image2PDFCOmpressImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Image2PDFCOmpressImage.Location = new System.Drawing.Point(123, 21);
			this.Image2PDFCOmpressImage.Margin = new System.Windows.Forms.Padding(1);
			this.Image2PDFCOmpressImage.Name = "Image2PDFCOmpressImage";
			this.Image2PDFCOmpressImage.Size = new System.Drawing.Size(72, 16);
			this.Image2PDFCOmpressImage.TabIndex = 5;
			this.Image2PDFCOmpressImage.Text = "压缩图片";
			this.Image2PDFCOmpressImage.UseVisualStyleBackColor = true;
			// 
			// Image2PDFOptiomize
			// 
			this.Image2PDFOptiomize.AutoSize = true;
			this.Image2PDFOptiomize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Image2PDFOptiomize.Location = new System.Drawing.Point(7, 57);
			this.Image2PDFOptiomize.Margin = new System.Windows.Forms.Padding(1);
			this.Image2PDFOptiomize.Name = "Image2PDFOptiomize";
			this.Image2PDFOptiomize.Size = new System.Drawing.Size(276, 16);
			this.Image2PDFOptiomize.TabIndex = 4;
			this.Image2PDFOptiomize.Text = "自动优化文档（压缩图片、优化页面流等操作）";
			this.Image2PDFOptiomize.UseVisualStyleBackColor = true;
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.ImagePdfPageSIze_RIGHT);
			this.groupBox20.Controls.Add(this.ImagePdfPageSIze_BOTTOM);
			this.groupBox20.Controls.Add(this.ImagePdfPageSIze_LEFT);
			this.groupBox20.Controls.Add(this.ImagePdfPageSIze_UP);
			this.groupBox20.Controls.Add(this.label43);
			this.groupBox20.Controls.Add(this.label42);
			this.groupBox20.Controls.Add(this.label41);
			this.groupBox20.Controls.Add(this.label40);
			this.groupBox20.Location = new System.Drawing.Point(599, 9);
			this.groupBox20.Margin = new System.Windows.Forms.Padding(1);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Padding = new System.Windows.Forms.Padding(1);
			this.groupBox20.Size = new System.Drawing.Size(227, 81);
			this.groupBox20.TabIndex = 3;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "页面边距设置";
			// 
			// ImagePdfPageSIze_RIGHT
			// 
			this.ImagePdfPageSIze_RIGHT.Location = new System.Drawing.Point(143, 45);
			this.ImagePdfPageSIze_RIGHT.Margin = new System.Windows.Forms.Padding(1);
			this.ImagePdfPageSIze_RIGHT.Name = "ImagePdfPageSIze_RIGHT";
			this.ImagePdfPageSIze_RIGHT.Size = new System.Drawing.Size(68, 21);
			this.ImagePdfPageSIze_RIGHT.TabIndex = 7;
			this.ImagePdfPageSIze_RIGHT.Text = "0";
			// 
			// ImagePdfPageSIze_BOTTOM
			// 
			this.ImagePdfPageSIze_BOTTOM.Location = new System.Drawing.Point(33, 45);
			this.ImagePdfPageSIze_BOTTOM.Margin = new System.Windows.Forms.Padding(1);
			this.ImagePdfPageSIze_BOTTOM.Name = "ImagePdfPageSIze_BOTTOM";
			this.ImagePdfPageSIze_BOTTOM.Size = new System.Drawing.Size(68, 21);
			this.ImagePdfPageSIze_BOTTOM.TabIndex = 6;
			this.ImagePdfPageSIze_BOTTOM.Text = "0";
			// 
			// ImagePdfPageSIze_LEFT
			// 
			this.ImagePdfPageSIze_LEFT.Location = new System.Drawing.Point(143, 17);
			this.ImagePdfPageSIze_LEFT.Margin = new System.Windows.Forms.Padding(1);
			this.ImagePdfPageSIze_LEFT.Name = "ImagePdfPageSIze_LEFT";
			this.ImagePdfPageSIze_LEFT.Size = new System.Drawing.Size(68, 21);
			this.ImagePdfPageSIze_LEFT.TabIndex = 5;
			this.ImagePdfPageSIze_LEFT.Text = "0";
			// 
			// ImagePdfPageSIze_UP
			// 
			this.ImagePdfPageSIze_UP.Location = new System.Drawing.Point(33, 17);
			this.ImagePdfPageSIze_UP.Margin = new System.Windows.Forms.Padding(1);
			this.ImagePdfPageSIze_UP.Name = "ImagePdfPageSIze_UP";
			this.ImagePdfPageSIze_UP.Size = new System.Drawing.Size(68, 21);
			this.ImagePdfPageSIze_UP.TabIndex = 4;
			this.ImagePdfPageSIze_UP.Text = "0";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label43.Location = new System.Drawing.Point(121, 47);
			this.label43.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(17, 12);
			this.label43.TabIndex = 3;
			this.label43.Text = "右";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label42.Location = new System.Drawing.Point(121, 19);
			this.label42.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(17, 12);
			this.label42.TabIndex = 2;
			this.label42.Text = "左";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label41.Location = new System.Drawing.Point(13, 47);
			this.label41.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(17, 12);
			this.label41.TabIndex = 1;
			this.label41.Text = "下";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label40.Location = new System.Drawing.Point(13, 19);
			this.label40.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(17, 12);
			this.label40.TabIndex = 0;
			this.label40.Text = "上";
			// 
			// Image2PDFCombox
			// 
			this.Image2PDFCombox.FormattingEnabled = true;
			this.Image2PDFCombox.Location = new System.Drawing.Point(255, 17);
			this.Image2PDFCombox.Margin = new System.Windows.Forms.Padding(1);
			this.Image2PDFCombox.Name = "Image2PDFCombox";
			this.Image2PDFCombox.Size = new System.Drawing.Size(83, 20);
			this.Image2PDFCombox.TabIndex = 2;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label38.Location = new System.Drawing.Point(199, 21);
			this.label38.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(53, 12);
			this.label38.TabIndex = 1;
			this.label38.Text = "页面布局";
			// 
			// ExportSignlePDF
			// 
			this.ExportSignlePDF.AutoSize = true;
			this.ExportSignlePDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ExportSignlePDF.Location = new System.Drawing.Point(7, 21);
			this.ExportSignlePDF.Margin = new System.Windows.Forms.Padding(1);
			this.ExportSignlePDF.Name = "ExportSignlePDF";
			this.ExportSignlePDF.Size = new System.Drawing.Size(114, 16);
			this.ExportSignlePDF.TabIndex = 0;
			this.ExportSignlePDF.Text = "导出为单独的PDF";
			this.ExportSignlePDF.UseVisualStyleBackColor = true;
			// 
			// ConvertImage2PDF
			// 
			this.ConvertImage2PDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ConvertImage2PDF.Location = new System.Drawing.Point(697, 561);
			this.ConvertImage2PDF.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertImage2PDF.Name = "ConvertImage2PDF";
			this.ConvertImage2PDF.Size = new System.Drawing.Size(147, 37);
			this.ConvertImage2PDF.TabIndex = 2;
			this.ConvertImage2PDF.Tag = "anchor_right_bottom";
			this.ConvertImage2PDF.Text = "开始处理";
			this.ConvertImage2PDF.UseVisualStyleBackColor = true;
			this.ConvertImage2PDF.Click += new System.EventHandler(this.ConvertImage2PDF_Click);
			// 
			// SelectConvertImage2PDF
			// 
			this.SelectConvertImage2PDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SelectConvertImage2PDF.Location = new System.Drawing.Point(5, 561);
			this.SelectConvertImage2PDF.Margin = new System.Windows.Forms.Padding(1);
			this.SelectConvertImage2PDF.Name = "SelectConvertImage2PDF";
			this.SelectConvertImage2PDF.Size = new System.Drawing.Size(147, 37);
			this.SelectConvertImage2PDF.TabIndex = 1;
			this.SelectConvertImage2PDF.Tag = "anchor_left_bottom";
			this.SelectConvertImage2PDF.Text = "选择文件";
			this.SelectConvertImage2PDF.UseVisualStyleBackColor = true;
			this.SelectConvertImage2PDF.Click += new System.EventHandler(this.SelectConvertImage2PDF_Click);
			// 
			// ConvertImage2PDFFileList
			// 
			this.ConvertImage2PDFFileList.HideSelection = false;
			this.ConvertImage2PDFFileList.Location = new System.Drawing.Point(4, 4);
			this.ConvertImage2PDFFileList.Margin = new System.Windows.Forms.Padding(1);
			this.ConvertImage2PDFFileList.Name = "ConvertImage2PDFFileList";
			this.ConvertImage2PDFFileList.Size = new System.Drawing.Size(841, 420);
			this.ConvertImage2PDFFileList.TabIndex = 0;
			this.ConvertImage2PDFFileList.Tag = "anchor_full_fill";
			this.ConvertImage2PDFFileList.UseCompatibleStateImageBehavior = false;
			// 
			// TabPage_30
			// 
			this.TabPage_30.Controls.Add(this.linkLabel4);
			this.TabPage_30.Controls.Add(this.label74);
			this.TabPage_30.Controls.Add(this.groupBox31);
			this.TabPage_30.Controls.Add(this.groupBox30);
			this.TabPage_30.Controls.Add(this.groupBox29);
			this.TabPage_30.Controls.Add(this.label66);
			this.TabPage_30.Controls.Add(this.HTML2PDFFileList_MoveDown);
			this.TabPage_30.Controls.Add(this.HTML2PDFFileList_MoveUp);
			this.TabPage_30.Controls.Add(this.html2pdf_clear);
			this.TabPage_30.Controls.Add(this.html2pdf_remove);
			this.TabPage_30.Controls.Add(this.ConvertHtml2PdfStatusText);
			this.TabPage_30.Controls.Add(this.ConvertHtml2Pdf);
			this.TabPage_30.Controls.Add(this.SelectHtml2PDFFiles);
			this.TabPage_30.Controls.Add(this.HTML2PDFFileList);
			this.TabPage_30.Location = new System.Drawing.Point(4, 76);
			this.TabPage_30.Margin = new System.Windows.Forms.Padding(1);
			this.TabPage_30.Name = "TabPage_30";
			this.TabPage_30.Size = new System.Drawing.Size(882, 659);
			this.TabPage_30.TabIndex = 29;
			this.TabPage_30.Text = "HTML转PDF";
			this.TabPage_30.UseVisualStyleBackColor = true;
			// 
			// linkLabel4
			// 
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.linkLabel4.Location = new System.Drawing.Point(501, 376);
			this.linkLabel4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(119, 12);
			this.linkLabel4.TabIndex = 29;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Tag = "anchor_left_bottom";
			this.linkLabel4.Text = "点击前往下载SAM扩展";
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.ForeColor = System.Drawing.Color.DarkGreen;
			this.label74.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label74.Location = new System.Drawing.Point(5, 376);
			this.label74.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(491, 12);
			this.label74.TabIndex = 24;
			this.label74.Tag = "anchor_left_bottom";
			this.label74.Text = "提示：推荐使用SAM扩展保存HTML页面，避免部分网站的防盗链设置从而无法保存图片等内容";
			// 
			// groupBox31
			// 
			this.groupBox31.Controls.Add(this.label129);
			this.groupBox31.Controls.Add(this.label128);
			this.groupBox31.Controls.Add(this.html2pdf_wait_timeout);
			this.groupBox31.Controls.Add(this.html2pdf_timeout);
			this.groupBox31.Controls.Add(this.label127);
			this.groupBox31.Controls.Add(this.html2pdf_button_set_chrome_path);
			this.groupBox31.Controls.Add(this.label126);
			this.groupBox31.Controls.Add(this.linkLabel3);
			this.groupBox31.Controls.Add(this.html2pdf_textbox_chromepath);
			this.groupBox31.Controls.Add(this.label73);
			this.groupBox31.Location = new System.Drawing.Point(9, 393);
			this.groupBox31.Margin = new System.Windows.Forms.Padding(1);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Padding = new System.Windows.Forms.Padding(1);
			this.groupBox31.Size = new System.Drawing.Size(369, 127);
			this.groupBox31.TabIndex = 23;
			this.groupBox31.TabStop = false;
			this.groupBox31.Tag = "anchor_left_bottom";
			this.groupBox31.Text = "设置chromium路径";
			// 
			// label129
			// 
			this.label129.AutoSize = true;
			this.label129.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label129.Location = new System.Drawing.Point(209, 103);
			this.label129.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(17, 12);
			this.label129.TabIndex = 28;
			this.label129.Text = "秒";
			// 
			// label128
			// 
			this.label128.AutoSize = true;
			this.label128.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label128.Location = new System.Drawing.Point(209, 77);
			this.label128.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(17, 12);
			this.label128.TabIndex = 27;
			this.label128.Text = "秒";
			// 
			// html2pdf_wait_timeout
			// 
			this.html2pdf_wait_timeout.Location = new System.Drawing.Point(89, 100);
			this.html2pdf_wait_timeout.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_wait_timeout.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
			this.html2pdf_wait_timeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.html2pdf_wait_timeout.Name = "html2pdf_wait_timeout";
			this.html2pdf_wait_timeout.Size = new System.Drawing.Size(116, 21);
			this.html2pdf_wait_timeout.TabIndex = 26;
			this.html2pdf_wait_timeout.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// html2pdf_timeout
			// 
			this.html2pdf_timeout.Location = new System.Drawing.Point(89, 73);
			this.html2pdf_timeout.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_timeout.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
			this.html2pdf_timeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.html2pdf_timeout.Name = "html2pdf_timeout";
			this.html2pdf_timeout.Size = new System.Drawing.Size(116, 21);
			this.html2pdf_timeout.TabIndex = 25;
			this.html2pdf_timeout.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// label127
			// 
			this.label127.AutoSize = true;
			this.label127.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label127.Location = new System.Drawing.Point(8, 103);
			this.label127.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(77, 12);
			this.label127.TabIndex = 6;
			this.label127.Text = "加载时间设置";
			// 
			// html2pdf_button_set_chrome_path
			// 
			this.html2pdf_button_set_chrome_path.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.html2pdf_button_set_chrome_path.Location = new System.Drawing.Point(211, 47);
			this.html2pdf_button_set_chrome_path.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_button_set_chrome_path.Name = "html2pdf_button_set_chrome_path";
			this.html2pdf_button_set_chrome_path.Size = new System.Drawing.Size(119, 21);
			this.html2pdf_button_set_chrome_path.TabIndex = 24;
			this.html2pdf_button_set_chrome_path.Text = "设置路径...";
			this.html2pdf_button_set_chrome_path.UseVisualStyleBackColor = true;
			this.html2pdf_button_set_chrome_path.Click += new System.EventHandler(this.Html2pdf_button_set_chrome_path_Click);
			// 
			// label126
			// 
			this.label126.AutoSize = true;
			this.label126.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label126.Location = new System.Drawing.Point(8, 77);
			this.label126.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(77, 12);
			this.label126.TabIndex = 5;
			this.label126.Text = "超时时间设置";
			// 
			// linkLabel3
			// 
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.linkLabel3.Location = new System.Drawing.Point(8, 47);
			this.linkLabel3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(125, 12);
			this.linkLabel3.TabIndex = 2;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "点击前往下载chromium";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel3_LinkClicked);
			// 
			// html2pdf_textbox_chromepath
			// 
			this.html2pdf_textbox_chromepath.Location = new System.Drawing.Point(39, 19);
			this.html2pdf_textbox_chromepath.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_textbox_chromepath.Name = "html2pdf_textbox_chromepath";
			this.html2pdf_textbox_chromepath.ReadOnly = true;
			this.html2pdf_textbox_chromepath.Size = new System.Drawing.Size(293, 21);
			this.html2pdf_textbox_chromepath.TabIndex = 1;
			this.html2pdf_textbox_chromepath.MouseHover += new System.EventHandler(this.Html2pdf_textbox_chromepath_MouseHover);
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label73.Location = new System.Drawing.Point(5, 23);
			this.label73.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(29, 12);
			this.label73.TabIndex = 0;
			this.label73.Text = "路径";
			// 
			// groupBox30
			// 
			this.groupBox30.Controls.Add(this.html2pdf_textbox_margin_bottom);
			this.groupBox30.Controls.Add(this.html2pdf_textbox_margin_top);
			this.groupBox30.Controls.Add(this.html2pdf_textbox_margin_right);
			this.groupBox30.Controls.Add(this.html2pdf_textbox_margin_left);
			this.groupBox30.Controls.Add(this.label72);
			this.groupBox30.Controls.Add(this.label71);
			this.groupBox30.Controls.Add(this.label70);
			this.groupBox30.Controls.Add(this.label69);
			this.groupBox30.Location = new System.Drawing.Point(617, 393);
			this.groupBox30.Margin = new System.Windows.Forms.Padding(1);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Padding = new System.Windows.Forms.Padding(1);
			this.groupBox30.Size = new System.Drawing.Size(231, 127);
			this.groupBox30.TabIndex = 5;
			this.groupBox30.TabStop = false;
			this.groupBox30.Tag = "anchor_left_bottom";
			this.groupBox30.Text = "页面边距设置";
			// 
			// html2pdf_textbox_margin_bottom
			// 
			this.html2pdf_textbox_margin_bottom.Location = new System.Drawing.Point(57, 89);
			this.html2pdf_textbox_margin_bottom.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_textbox_margin_bottom.Name = "html2pdf_textbox_margin_bottom";
			this.html2pdf_textbox_margin_bottom.Size = new System.Drawing.Size(45, 21);
			this.html2pdf_textbox_margin_bottom.TabIndex = 22;
			this.html2pdf_textbox_margin_bottom.Text = "50";
			// 
			// html2pdf_textbox_margin_top
			// 
			this.html2pdf_textbox_margin_top.Location = new System.Drawing.Point(57, 25);
			this.html2pdf_textbox_margin_top.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_textbox_margin_top.Name = "html2pdf_textbox_margin_top";
			this.html2pdf_textbox_margin_top.Size = new System.Drawing.Size(45, 21);
			this.html2pdf_textbox_margin_top.TabIndex = 21;
			this.html2pdf_textbox_margin_top.Text = "50";
			// 
			// html2pdf_textbox_margin_right
			// 
			this.html2pdf_textbox_margin_right.Location = new System.Drawing.Point(173, 89);
			this.html2pdf_textbox_margin_right.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_textbox_margin_right.Name = "html2pdf_textbox_margin_right";
			this.html2pdf_textbox_margin_right.Size = new System.Drawing.Size(45, 21);
			this.html2pdf_textbox_margin_right.TabIndex = 20;
			this.html2pdf_textbox_margin_right.Text = "50";
			// 
			// html2pdf_textbox_margin_left
			// 
			this.html2pdf_textbox_margin_left.Location = new System.Drawing.Point(173, 25);
			this.html2pdf_textbox_margin_left.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_textbox_margin_left.Name = "html2pdf_textbox_margin_left";
			this.html2pdf_textbox_margin_left.Size = new System.Drawing.Size(45, 21);
			this.html2pdf_textbox_margin_left.TabIndex = 19;
			this.html2pdf_textbox_margin_left.Text = "50";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label72.Location = new System.Drawing.Point(128, 95);
			this.label72.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(41, 12);
			this.label72.TabIndex = 16;
			this.label72.Text = "右边距";
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label71.Location = new System.Drawing.Point(128, 29);
			this.label71.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(41, 12);
			this.label71.TabIndex = 15;
			this.label71.Text = "左边距";
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label70.Location = new System.Drawing.Point(13, 95);
			this.label70.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(41, 12);
			this.label70.TabIndex = 14;
			this.label70.Text = "下边距";
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label69.Location = new System.Drawing.Point(13, 29);
			this.label69.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(41, 12);
			this.label69.TabIndex = 13;
			this.label69.Text = "上边距";
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.html2pdf_wait_all_resource);
			this.groupBox29.Controls.Add(this.html2pdf_combox_pagedirect);
			this.groupBox29.Controls.Add(this.html2pdf_combox_pagesize);
			this.groupBox29.Controls.Add(this.html2pdf_checkbox_usecss);
			this.groupBox29.Controls.Add(this.label68);
			this.groupBox29.Controls.Add(this.label67);
			this.groupBox29.Location = new System.Drawing.Point(381, 393);
			this.groupBox29.Margin = new System.Windows.Forms.Padding(1);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Padding = new System.Windows.Forms.Padding(1);
			this.groupBox29.Size = new System.Drawing.Size(232, 127);
			this.groupBox29.TabIndex = 22;
			this.groupBox29.TabStop = false;
			this.groupBox29.Tag = "anchor_left_bottom";
			this.groupBox29.Text = "生成PDF参数设置";
			// 
			// html2pdf_wait_all_resource
			// 
			this.html2pdf_wait_all_resource.AutoSize = true;
			this.html2pdf_wait_all_resource.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.html2pdf_wait_all_resource.Location = new System.Drawing.Point(4, 101);
			this.html2pdf_wait_all_resource.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_wait_all_resource.Name = "html2pdf_wait_all_resource";
			this.html2pdf_wait_all_resource.Size = new System.Drawing.Size(168, 16);
			this.html2pdf_wait_all_resource.TabIndex = 5;
			this.html2pdf_wait_all_resource.Text = "等待所有页面元素加载完成";
			this.html2pdf_wait_all_resource.UseVisualStyleBackColor = true;
			// 
			// html2pdf_combox_pagedirect
			// 
			this.html2pdf_combox_pagedirect.FormattingEnabled = true;
			this.html2pdf_combox_pagedirect.Location = new System.Drawing.Point(69, 49);
			this.html2pdf_combox_pagedirect.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_combox_pagedirect.Name = "html2pdf_combox_pagedirect";
			this.html2pdf_combox_pagedirect.Size = new System.Drawing.Size(117, 20);
			this.html2pdf_combox_pagedirect.TabIndex = 4;
			// 
			// html2pdf_combox_pagesize
			// 
			this.html2pdf_combox_pagesize.FormattingEnabled = true;
			this.html2pdf_combox_pagesize.Location = new System.Drawing.Point(69, 23);
			this.html2pdf_combox_pagesize.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_combox_pagesize.Name = "html2pdf_combox_pagesize";
			this.html2pdf_combox_pagesize.Size = new System.Drawing.Size(117, 20);
			this.html2pdf_combox_pagesize.TabIndex = 3;
			// 
			// html2pdf_checkbox_usecss
			// 
			this.html2pdf_checkbox_usecss.AutoSize = true;
			this.html2pdf_checkbox_usecss.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.html2pdf_checkbox_usecss.Location = new System.Drawing.Point(4, 73);
			this.html2pdf_checkbox_usecss.Margin = new System.Windows.Forms.Padding(1);
			this.html2pdf_checkbox_usecss.Name = "html2pdf_checkbox_usecss";
			this.html2pdf_checkbox_usecss.Size = new System.Drawing.Size(162, 16);
			this.html2pdf_checkbox_usecss.TabIndex = 2;
			this.html2pdf_checkbox_usecss.Text = "使用内部CSS样式设置页面";
			this.html2pdf_checkbox_usecss.UseVisualStyleBackColor = true;
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label68.Location = new System.Drawing.Point(11, 52);
			this.label68.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(53, 12);
			this.label68.TabIndex = 1;
			this.label68.Text = "页面方向";
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label67.Location = new System.Drawing.Point(11, 25);
			this.label67.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(53, 12);
			this.label67.TabIndex = 0;
			this.label67.Text = "页面大小";
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.ForeColor = System.Drawing.Color.Red;
			this.label66.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label66.Location = new System.Drawing.Point(5, 352);
			this.label66.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(623, 12);
			this.label66.TabIndex = 21;
			this.label66.Tag = "anchor_left_bottom";
		}
	}
}
