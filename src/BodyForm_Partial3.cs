/*
 * Fills in controls on the conversion, compression and replace tabs, taking layout and text from
 * the form's resources.
 */
using Aspose.Pdf.Text;
using DocumentTools.Utils;
using DocumentTools.Models;
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Needs all referenced controls already constructed; it only configures and parents
        /// existing fields.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyForm));
            this.TabPage_16.Name = "TabPage_16";
            this.TabPage_16.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.excel2word_save_source, "excel2word_save_source");
            this.excel2word_save_source.Name = "excel2word_save_source";
            this.excel2word_save_source.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.Excel2WordFileList_MoveDown, "Excel2WordFileList_MoveDown");
            this.Excel2WordFileList_MoveDown.Name = "Excel2WordFileList_MoveDown";
            this.Excel2WordFileList_MoveDown.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.Excel2WordFileList_MoveUp, "Excel2WordFileList_MoveUp");
            this.Excel2WordFileList_MoveUp.Name = "Excel2WordFileList_MoveUp";
            this.Excel2WordFileList_MoveUp.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.excel2word_clear, "excel2word_clear");
            this.excel2word_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.excel2word_clear.Name = "excel2word_clear";
            this.excel2word_clear.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.excel2word_remove, "excel2word_remove");
            this.excel2word_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.excel2word_remove.Name = "excel2word_remove";
            this.excel2word_remove.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.Tomato;
            this.label24.Name = "label24";
            resources.ApplyResources(this.ConvertExcel2WordStatusText, "ConvertExcel2WordStatusText");
            this.ConvertExcel2WordStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertExcel2WordStatusText.Name = "ConvertExcel2WordStatusText";
            resources.ApplyResources(this.ConvertExcel2Word, "ConvertExcel2Word");
            this.ConvertExcel2Word.Name = "ConvertExcel2Word";
            this.ConvertExcel2Word.UseVisualStyleBackColor = true;
            this.ConvertExcel2Word.Click += new System.EventHandler(this.ConvertExcel2Word_Click);
            resources.ApplyResources(this.SelectExcel2WordFiles, "SelectExcel2WordFiles");
            this.SelectExcel2WordFiles.Name = "SelectExcel2WordFiles";
            this.SelectExcel2WordFiles.UseVisualStyleBackColor = true;
            this.SelectExcel2WordFiles.Click += new System.EventHandler(this.SelectExcel2WordFiles_Click);
            resources.ApplyResources(this.Excel2WordFileList, "Excel2WordFileList");
            this.Excel2WordFileList.HideSelection = false;
            this.Excel2WordFileList.Name = "Excel2WordFileList";
            this.Excel2WordFileList.UseCompatibleStateImageBehavior = false;
            // Word转Image页
            this.TabPage_04.Controls.Add(this.word2image_save_source);
            this.TabPage_04.Controls.Add(this.DocumentsListView_MoveDown);
            this.TabPage_04.Controls.Add(this.DocumentsListView_MoveUp);
            this.TabPage_04.Controls.Add(this.document2image_clear);
            this.TabPage_04.Controls.Add(this.document2image_remove);
            this.TabPage_04.Controls.Add(this.label4);
            this.TabPage_04.Controls.Add(this.PageExportCheck);
            this.TabPage_04.Controls.Add(this.label3);
            this.TabPage_04.Controls.Add(this.DpiItemList);
            this.TabPage_04.Controls.Add(this.label2);
            this.TabPage_04.Controls.Add(this.SelectWord2ImageFileButton);
            this.TabPage_04.Controls.Add(this.ConvertWord2ImageStatus);
            this.TabPage_04.Controls.Add(this.SetGrayCheckBox);
            this.TabPage_04.Controls.Add(this.ConvertWord2ImageButton);
            this.TabPage_04.Controls.Add(this.ConvertImageList);
            this.TabPage_04.Controls.Add(this.DocumentsListView);
            resources.ApplyResources(this.TabPage_04, "TabPage_04");
            this.TabPage_04.Name = "TabPage_04";
            this.TabPage_04.UseVisualStyleBackColor = true;
            // word2image_save_source
            resources.ApplyResources(this.word2image_save_source, "word2image_save_source");
            this.word2image_save_source.Name = "word2image_save_source";
            this.word2image_save_source.UseVisualStyleBackColor = true;
            // DocumentsListView_MoveDown
            resources.ApplyResources(this.DocumentsListView_MoveDown, "DocumentsListView_MoveDown");
            this.DocumentsListView_MoveDown.Name = "DocumentsListView_MoveDown";
            this.DocumentsListView_MoveDown.UseVisualStyleBackColor = true;
            // DocumentsListView_MoveUp
            resources.ApplyResources(this.DocumentsListView_MoveUp, "DocumentsListView_MoveUp");
            this.DocumentsListView_MoveUp.Name = "DocumentsListView_MoveUp";
            this.DocumentsListView_MoveUp.UseVisualStyleBackColor = true;
            // document2image_clear
            resources.ApplyResources(this.document2image_clear, "document2image_clear");
            this.document2image_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.document2image_clear.Name = "document2image_clear";
            this.document2image_clear.UseVisualStyleBackColor = true;
            // document2image_remove
            resources.ApplyResources(this.document2image_remove, "document2image_remove");
            this.document2image_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.document2image_remove.Name = "document2image_remove";
            this.document2image_remove.UseVisualStyleBackColor = true;
            // label4
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Tomato;
            this.label4.Name = "label4";
            // PageExportCheck
            resources.ApplyResources(this.PageExportCheck, "PageExportCheck");
            this.PageExportCheck.Name = "PageExportCheck";
            this.PageExportCheck.UseVisualStyleBackColor = true;
            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // DpiItemList
            resources.ApplyResources(this.DpiItemList, "DpiItemList");
            this.DpiItemList.FormattingEnabled = true;
            this.DpiItemList.Name = "DpiItemList";
            this.DpiItemList.SelectedIndexChanged += new System.EventHandler(this.DpiItemList_SelectedIndexChanged);
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // SelectWord2ImageFileButton
            resources.ApplyResources(this.SelectWord2ImageFileButton, "SelectWord2ImageFileButton");
            this.SelectWord2ImageFileButton.Name = "SelectWord2ImageFileButton";
            this.SelectWord2ImageFileButton.UseVisualStyleBackColor = true;
            this.SelectWord2ImageFileButton.Click += new System.EventHandler(this.SelectWord2ImageFileButton_Click);
            // ConvertWord2ImageStatus
            resources.ApplyResources(this.ConvertWord2ImageStatus, "ConvertWord2ImageStatus");
            this.ConvertWord2ImageStatus.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertWord2ImageStatus.Name = "ConvertWord2ImageStatus";
            // SetGrayCheckBox
            resources.ApplyResources(this.SetGrayCheckBox, "SetGrayCheckBox");
            this.SetGrayCheckBox.Name = "SetGrayCheckBox";
            this.SetGrayCheckBox.UseVisualStyleBackColor = true;
            // ConvertWord2ImageButton
            resources.ApplyResources(this.ConvertWord2ImageButton, "ConvertWord2ImageButton");
            this.ConvertWord2ImageButton.Name = "ConvertWord2ImageButton";
            this.ConvertWord2ImageButton.UseVisualStyleBackColor = true;
            this.ConvertWord2ImageButton.Click += new System.EventHandler(this.ConvertWord2ImageButton_Click);
            // ConvertImageList
            resources.ApplyResources(this.ConvertImageList, "ConvertImageList");
            this.ConvertImageList.FormattingEnabled = true;
            this.ConvertImageList.Name = "ConvertImageList";
            this.ConvertImageList.SelectedIndexChanged += new System.EventHandler(this.ConvertImageList_SelectedIndexChanged);
            // DocumentsListView
            resources.ApplyResources(this.DocumentsListView, "DocumentsListView");
            this.DocumentsListView.HideSelection = false;
            this.DocumentsListView.Name = "DocumentsListView";
            this.DocumentsListView.UseCompatibleStateImageBehavior = false;

            // TabPage_27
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
            resources.ApplyResources(this.TabPage_27, "TabPage_27");
            this.TabPage_27.Name = "TabPage_27";
            this.TabPage_27.UseVisualStyleBackColor = true;
            // label65
            resources.ApplyResources(this.label65, "label65");
            this.label65.ForeColor = System.Drawing.Color.Red;
            this.label65.Name = "label65";
            // CoverImageDpi
            resources.ApplyResources(this.CoverImageDpi, "CoverImageDpi");
            this.CoverImageDpi.Name = "CoverImageDpi";
            // label64
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // SetWord2EpubCoverImage
            resources.ApplyResources(this.SetWord2EpubCoverImage, "SetWord2EpubCoverImage");
            this.SetWord2EpubCoverImage.Name = "SetWord2EpubCoverImage";
            this.SetWord2EpubCoverImage.UseVisualStyleBackColor = true;
            this.SetWord2EpubCoverImage.Click += new System.EventHandler(this.SetWord2EpubCoverImage_Click);
            // Word2EpubConverImage
            resources.ApplyResources(this.Word2EpubConverImage, "Word2EpubConverImage");
            this.Word2EpubConverImage.Name = "Word2EpubConverImage";
            // label63
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // Word2EpubAuthorName
            resources.ApplyResources(this.Word2EpubAuthorName, "Word2EpubAuthorName");
            this.Word2EpubAuthorName.Name = "Word2EpubAuthorName";
            // label61
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // ConvertWord2EpubStatusText
            resources.ApplyResources(this.ConvertWord2EpubStatusText, "ConvertWord2EpubStatusText");
            this.ConvertWord2EpubStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertWord2EpubStatusText.Name = "ConvertWord2EpubStatusText";
            // word2epub_clear
            resources.ApplyResources(this.word2epub_clear, "word2epub_clear");
            this.word2epub_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.word2epub_clear.Name = "word2epub_clear";
            this.word2epub_clear.UseVisualStyleBackColor = true;
            // word2epub_remove
            resources.ApplyResources(this.word2epub_remove, "word2epub_remove");
            this.word2epub_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.word2epub_remove.Name = "word2epub_remove";
            this.word2epub_remove.UseVisualStyleBackColor = true;
            // Word2EPUBFileList_MoveDown
            resources.ApplyResources(this.Word2EPUBFileList_MoveDown, "Word2EPUBFileList_MoveDown");
            this.Word2EPUBFileList_MoveDown.Name = "Word2EPUBFileList_MoveDown";
            this.Word2EPUBFileList_MoveDown.UseVisualStyleBackColor = true;
            // Word2EPUBFileList_MoveUp
            resources.ApplyResources(this.Word2EPUBFileList_MoveUp, "Word2EPUBFileList_MoveUp");
            this.Word2EPUBFileList_MoveUp.Name = "Word2EPUBFileList_MoveUp";
            this.Word2EPUBFileList_MoveUp.UseVisualStyleBackColor = true;
            // ConvertWord2Epub
            resources.ApplyResources(this.ConvertWord2Epub, "ConvertWord2Epub");
            this.ConvertWord2Epub.Name = "ConvertWord2Epub";
            this.ConvertWord2Epub.UseVisualStyleBackColor = true;
            this.ConvertWord2Epub.Click += new System.EventHandler(this.ConvertWord2Epub_Click);
            // SelectWord2EpubFiles
            resources.ApplyResources(this.SelectWord2EpubFiles, "SelectWord2EpubFiles");
            this.SelectWord2EpubFiles.Name = "SelectWord2EpubFiles";
            this.SelectWord2EpubFiles.UseVisualStyleBackColor = true;
            this.SelectWord2EpubFiles.Click += new System.EventHandler(this.SelectWord2EpubFiles_Click);
            // Word2EPUBFileList
            resources.ApplyResources(this.Word2EPUBFileList, "Word2EPUBFileList");
            this.Word2EPUBFileList.HideSelection = false;
            this.Word2EPUBFileList.Name = "Word2EPUBFileList";
            this.Word2EPUBFileList.UseCompatibleStateImageBehavior = false;

            // TabPage_28
            this.TabPage_28.Controls.Add(this.label60);
            this.TabPage_28.Controls.Add(this.EPUB2WORDFileList_MoveDown);
            this.TabPage_28.Controls.Add(this.EPUB2WORDFileList_MoveUp);
            this.TabPage_28.Controls.Add(this.epub2word_clear);
            this.TabPage_28.Controls.Add(this.epub2word_remove);
            this.TabPage_28.Controls.Add(this.ConvertEpub2WordStatusText);
            this.TabPage_28.Controls.Add(this.ConvertEpub2Word);
            this.TabPage_28.Controls.Add(this.SelectEpub2WordFiles);
            this.TabPage_28.Controls.Add(this.EPUB2WORDFileList);
            resources.ApplyResources(this.TabPage_28, "TabPage_28");
            this.TabPage_28.Name = "TabPage_28";
            this.TabPage_28.UseVisualStyleBackColor = true;
            // label60
            resources.ApplyResources(this.label60, "label60");
            this.label60.ForeColor = System.Drawing.Color.Tomato;
            this.label60.Name = "label60";
            // EPUB2WORDFileList_MoveDown
            resources.ApplyResources(this.EPUB2WORDFileList_MoveDown, "EPUB2WORDFileList_MoveDown");
            this.EPUB2WORDFileList_MoveDown.Name = "EPUB2WORDFileList_MoveDown";
            this.EPUB2WORDFileList_MoveDown.UseVisualStyleBackColor = true;
            // EPUB2WORDFileList_MoveUp
            resources.ApplyResources(this.EPUB2WORDFileList_MoveUp, "EPUB2WORDFileList_MoveUp");
            this.EPUB2WORDFileList_MoveUp.Name = "EPUB2WORDFileList_MoveUp";
            this.EPUB2WORDFileList_MoveUp.UseVisualStyleBackColor = true;
            // epub2word_clear
            resources.ApplyResources(this.epub2word_clear, "epub2word_clear");
            this.epub2word_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.epub2word_clear.Name = "epub2word_clear";
            this.epub2word_clear.UseVisualStyleBackColor = true;
            // epub2word_remove
            resources.ApplyResources(this.epub2word_remove, "epub2word_remove");
            this.epub2word_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.epub2word_remove.Name = "epub2word_remove";
            this.epub2word_remove.UseVisualStyleBackColor = true;
            // ConvertEpub2WordStatusText
            resources.ApplyResources(this.ConvertEpub2WordStatusText, "ConvertEpub2WordStatusText");
            this.ConvertEpub2WordStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertEpub2WordStatusText.Name = "ConvertEpub2WordStatusText";
            // ConvertEpub2Word
            resources.ApplyResources(this.ConvertEpub2Word, "ConvertEpub2Word");
            this.ConvertEpub2Word.Name = "ConvertEpub2Word";
            this.ConvertEpub2Word.UseVisualStyleBackColor = true;
            this.ConvertEpub2Word.Click += new System.EventHandler(this.ConvertEpub2Word_Click);
            // SelectEpub2WordFiles
            resources.ApplyResources(this.SelectEpub2WordFiles, "SelectEpub2WordFiles");
            this.SelectEpub2WordFiles.Name = "SelectEpub2WordFiles";
            this.SelectEpub2WordFiles.UseVisualStyleBackColor = true;
            this.SelectEpub2WordFiles.Click += new System.EventHandler(this.SelectEpub2WordFiles_Click);
            // EPUB2WORDFileList
            resources.ApplyResources(this.EPUB2WORDFileList, "EPUB2WORDFileList");
            this.EPUB2WORDFileList.HideSelection = false;
            this.EPUB2WORDFileList.Name = "EPUB2WORDFileList";
            this.EPUB2WORDFileList.UseCompatibleStateImageBehavior = false;

            // TabPage_29
            this.TabPage_29.Controls.Add(this.label59);
            this.TabPage_29.Controls.Add(this.EPUB2PDFFileList_MoveDown);
            this.TabPage_29.Controls.Add(this.EPUB2PDFFileList_MoveUp);
            this.TabPage_29.Controls.Add(this.epub2pdf_clear);
            this.TabPage_29.Controls.Add(this.epub2pdf_remove);
            this.TabPage_29.Controls.Add(this.ConvertEPUB2PDFStatusText);
            this.TabPage_29.Controls.Add(this.ConvertEPUB2PDF);
            this.TabPage_29.Controls.Add(this.SelectEPUB2PDFFiles);
            this.TabPage_29.Controls.Add(this.EPUB2PDFFileList);
            resources.ApplyResources(this.TabPage_29, "TabPage_29");
            this.TabPage_29.Name = "TabPage_29";
            this.TabPage_29.UseVisualStyleBackColor = true;
            // label59
            resources.ApplyResources(this.label59, "label59");
            this.label59.ForeColor = System.Drawing.Color.Tomato;
            this.label59.Name = "label59";
            // EPUB2PDFFileList_MoveDown
            resources.ApplyResources(this.EPUB2PDFFileList_MoveDown, "EPUB2PDFFileList_MoveDown");
            this.EPUB2PDFFileList_MoveDown.Name = "EPUB2PDFFileList_MoveDown";
            this.EPUB2PDFFileList_MoveDown.UseVisualStyleBackColor = true;
            // EPUB2PDFFileList_MoveUp
            resources.ApplyResources(this.EPUB2PDFFileList_MoveUp, "EPUB2PDFFileList_MoveUp");
            this.EPUB2PDFFileList_MoveUp.Name = "EPUB2PDFFileList_MoveUp";
            this.EPUB2PDFFileList_MoveUp.UseVisualStyleBackColor = true;
            // epub2pdf_clear
            resources.ApplyResources(this.epub2pdf_clear, "epub2pdf_clear");
            this.epub2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.epub2pdf_clear.Name = "epub2pdf_clear";
            this.epub2pdf_clear.UseVisualStyleBackColor = true;
            // epub2pdf_remove
            resources.ApplyResources(this.epub2pdf_remove, "epub2pdf_remove");
            this.epub2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.epub2pdf_remove.Name = "epub2pdf_remove";
            this.epub2pdf_remove.UseVisualStyleBackColor = true;
            // ConvertEPUB2PDFStatusText
            resources.ApplyResources(this.ConvertEPUB2PDFStatusText, "ConvertEPUB2PDFStatusText");
            this.ConvertEPUB2PDFStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertEPUB2PDFStatusText.Name = "ConvertEPUB2PDFStatusText";
            // ConvertEPUB2PDF
            resources.ApplyResources(this.ConvertEPUB2PDF, "ConvertEPUB2PDF");
            this.ConvertEPUB2PDF.Name = "ConvertEPUB2PDF";
            this.ConvertEPUB2PDF.UseVisualStyleBackColor = true;
            this.ConvertEPUB2PDF.Click += new System.EventHandler(this.ConvertEPUB2PDF_Click);
            // SelectEPUB2PDFFiles
            resources.ApplyResources(this.SelectEPUB2PDFFiles, "SelectEPUB2PDFFiles");
            this.SelectEPUB2PDFFiles.Name = "SelectEPUB2PDFFiles";
            this.SelectEPUB2PDFFiles.UseVisualStyleBackColor = true;
            this.SelectEPUB2PDFFiles.Click += new System.EventHandler(this.SelectEPUB2PDFFiles_Click);
            // EPUB2PDFFileList
            resources.ApplyResources(this.EPUB2PDFFileList, "EPUB2PDFFileList");
            this.EPUB2PDFFileList.HideSelection = false;
            this.EPUB2PDFFileList.Name = "EPUB2PDFFileList";
            this.EPUB2PDFFileList.UseCompatibleStateImageBehavior = false;

            this.TabPage_23.Controls.Add(this.ConvertImage2PDFFileList_MoveDown);
            this.TabPage_23.Controls.Add(this.ConvertImage2PDFFileList_MoveUp);
            this.TabPage_23.Controls.Add(this.image2pdf_clear);
            this.TabPage_23.Controls.Add(this.image2pdf_remove);
            this.TabPage_23.Controls.Add(this.COnvertImage2PDFStatusText);
            this.TabPage_23.Controls.Add(this.groupBox19);
            this.TabPage_23.Controls.Add(this.ConvertImage2PDF);
            this.TabPage_23.Controls.Add(this.SelectConvertImage2PDF);
            this.TabPage_23.Controls.Add(this.ConvertImage2PDFFileList);
            resources.ApplyResources(this.TabPage_23, "TabPage_23");
            this.TabPage_23.Name = "TabPage_23";
            this.TabPage_23.UseVisualStyleBackColor = true;
            // ConvertImage2PDFFileList_MoveDown
            resources.ApplyResources(this.ConvertImage2PDFFileList_MoveDown, "ConvertImage2PDFFileList_MoveDown");
            this.ConvertImage2PDFFileList_MoveDown.Name = "ConvertImage2PDFFileList_MoveDown";
            this.ConvertImage2PDFFileList_MoveDown.UseVisualStyleBackColor = true;
            // ConvertImage2PDFFileList_MoveUp
            resources.ApplyResources(this.ConvertImage2PDFFileList_MoveUp, "ConvertImage2PDFFileList_MoveUp");
            this.ConvertImage2PDFFileList_MoveUp.Name = "ConvertImage2PDFFileList_MoveUp";
            this.ConvertImage2PDFFileList_MoveUp.UseVisualStyleBackColor = true;
            // image2pdf_clear
            resources.ApplyResources(this.image2pdf_clear, "image2pdf_clear");
            this.image2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.image2pdf_clear.Name = "image2pdf_clear";
            this.image2pdf_clear.UseVisualStyleBackColor = true;
            // image2pdf_remove
            resources.ApplyResources(this.image2pdf_remove, "image2pdf_remove");
            this.image2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.image2pdf_remove.Name = "image2pdf_remove";
            this.image2pdf_remove.UseVisualStyleBackColor = true;
            // COnvertImage2PDFStatusText
            resources.ApplyResources(this.COnvertImage2PDFStatusText, "COnvertImage2PDFStatusText");
            this.COnvertImage2PDFStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.COnvertImage2PDFStatusText.Name = "COnvertImage2PDFStatusText";
            // groupBox19
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Controls.Add(this.Image2PDFCOmpressImage);
            this.groupBox19.Controls.Add(this.Image2PDFOptiomize);
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Controls.Add(this.Image2PDFCombox);
            this.groupBox19.Controls.Add(this.label38);
            this.groupBox19.Controls.Add(this.ExportSignlePDF);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // Image2PDFCOmpressImage
            resources.ApplyResources(this.Image2PDFCOmpressImage, "Image2PDFCOmpressImage");
            this.Image2PDFCOmpressImage.Name = "Image2PDFCOmpressImage";
            this.Image2PDFCOmpressImage.UseVisualStyleBackColor = true;
            // Image2PDFOptiomize
            resources.ApplyResources(this.Image2PDFOptiomize, "Image2PDFOptiomize");
            this.Image2PDFOptiomize.Name = "Image2PDFOptiomize";
            this.Image2PDFOptiomize.UseVisualStyleBackColor = true;
            // groupBox20
            this.groupBox20.Controls.Add(this.ImagePdfPageSIze_RIGHT);
            this.groupBox20.Controls.Add(this.ImagePdfPageSIze_BOTTOM);
            this.groupBox20.Controls.Add(this.ImagePdfPageSIze_LEFT);
            this.groupBox20.Controls.Add(this.ImagePdfPageSIze_UP);
            this.groupBox20.Controls.Add(this.label43);
            this.groupBox20.Controls.Add(this.label42);
            this.groupBox20.Controls.Add(this.label41);
            this.groupBox20.Controls.Add(this.label40);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // ImagePdfPageSIze_RIGHT
            resources.ApplyResources(this.ImagePdfPageSIze_RIGHT, "ImagePdfPageSIze_RIGHT");
            this.ImagePdfPageSIze_RIGHT.Name = "ImagePdfPageSIze_RIGHT";
            // ImagePdfPageSIze_BOTTOM
            resources.ApplyResources(this.ImagePdfPageSIze_BOTTOM, "ImagePdfPageSIze_BOTTOM");
            this.ImagePdfPageSIze_BOTTOM.Name = "ImagePdfPageSIze_BOTTOM";
            // ImagePdfPageSIze_LEFT
            resources.ApplyResources(this.ImagePdfPageSIze_LEFT, "ImagePdfPageSIze_LEFT");
            this.ImagePdfPageSIze_LEFT.Name = "ImagePdfPageSIze_LEFT";
            // ImagePdfPageSIze_UP
            resources.ApplyResources(this.ImagePdfPageSIze_UP, "ImagePdfPageSIze_UP");
            this.ImagePdfPageSIze_UP.Name = "ImagePdfPageSIze_UP";
            // label43
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // label42
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // label41
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // label40
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            this.Image2PDFCombox.FormattingEnabled = true;
            resources.ApplyResources(this.Image2PDFCombox, "Image2PDFCombox");
            this.Image2PDFCombox.Name = "Image2PDFCombox";
            // label38
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // ExportSignlePDF
            resources.ApplyResources(this.ExportSignlePDF, "ExportSignlePDF");
            this.ExportSignlePDF.Name = "ExportSignlePDF";
            this.ExportSignlePDF.UseVisualStyleBackColor = true;
            // ConvertImage2PDF
            resources.ApplyResources(this.ConvertImage2PDF, "ConvertImage2PDF");
            this.ConvertImage2PDF.Name = "ConvertImage2PDF";
            this.ConvertImage2PDF.UseVisualStyleBackColor = true;
            this.ConvertImage2PDF.Click += new System.EventHandler(this.ConvertImage2PDF_Click);
            // SelectConvertImage2PDF
            resources.ApplyResources(this.SelectConvertImage2PDF, "SelectConvertImage2PDF");
            this.SelectConvertImage2PDF.Name = "SelectConvertImage2PDF";
            this.SelectConvertImage2PDF.UseVisualStyleBackColor = true;
            this.SelectConvertImage2PDF.Click += new System.EventHandler(this.SelectConvertImage2PDF_Click);
            // ConvertImage2PDFFileList
            resources.ApplyResources(this.ConvertImage2PDFFileList, "ConvertImage2PDFFileList");
            this.ConvertImage2PDFFileList.Name = "ConvertImage2PDFFileList";
            this.ConvertImage2PDFFileList.HideSelection = false;
            this.ConvertImage2PDFFileList.UseCompatibleStateImageBehavior = false;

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
            resources.ApplyResources(this.TabPage_30, "TabPage_30");
            this.TabPage_30.Name = "TabPage_30";
            this.TabPage_30.UseVisualStyleBackColor = true;
            // linkLabel4
            resources.ApplyResources(this.linkLabel4, "linkLabel4");
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.TabStop = true;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // label74
            resources.ApplyResources(this.label74, "label74");
            this.label74.ForeColor = System.Drawing.Color.DarkGreen;
            this.label74.Name = "label74";
            // groupBox31
            resources.ApplyResources(this.groupBox31, "groupBox31");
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
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.TabStop = false;
            // label129
            resources.ApplyResources(this.label129, "label129");
            this.label129.Name = "label129";
            // label128
            resources.ApplyResources(this.label128, "label128");
            this.label128.Name = "label128";
            // html2pdf_wait_timeout
            resources.ApplyResources(this.html2pdf_wait_timeout, "html2pdf_wait_timeout");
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
            this.html2pdf_wait_timeout.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // html2pdf_timeout
            resources.ApplyResources(this.html2pdf_timeout, "html2pdf_timeout");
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
            this.html2pdf_timeout.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // label127
            resources.ApplyResources(this.label127, "label127");
            this.label127.Name = "label127";
            // html2pdf_button_set_chrome_path
            resources.ApplyResources(this.html2pdf_button_set_chrome_path, "html2pdf_button_set_chrome_path");
            this.html2pdf_button_set_chrome_path.Name = "html2pdf_button_set_chrome_path";
            this.html2pdf_button_set_chrome_path.UseVisualStyleBackColor = true;
            this.html2pdf_button_set_chrome_path.Click += new System.EventHandler(this.Html2pdf_button_set_chrome_path_Click);
            // label126
            resources.ApplyResources(this.label126, "label126");
            this.label126.Name = "label126";
            // linkLabel3
            resources.ApplyResources(this.linkLabel3, "linkLabel3");
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.TabStop = true;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel3_LinkClicked);
            // html2pdf_textbox_chromepath
            resources.ApplyResources(this.html2pdf_textbox_chromepath, "html2pdf_textbox_chromepath");
            this.html2pdf_textbox_chromepath.Name = "html2pdf_textbox_chromepath";
            this.html2pdf_textbox_chromepath.ReadOnly = true;
            this.html2pdf_textbox_chromepath.MouseHover += new System.EventHandler(this.Html2pdf_textbox_chromepath_MouseHover);
            // label73
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // groupBox30
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Controls.Add(this.html2pdf_textbox_margin_bottom);
            this.groupBox30.Controls.Add(this.html2pdf_textbox_margin_top);
            this.groupBox30.Controls.Add(this.html2pdf_textbox_margin_right);
            this.groupBox30.Controls.Add(this.html2pdf_textbox_margin_left);
            this.groupBox30.Controls.Add(this.label72);
            this.groupBox30.Controls.Add(this.label71);
            this.groupBox30.Controls.Add(this.label70);
            this.groupBox30.Controls.Add(this.label69);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.TabStop = false;
            // html2pdf_textbox_margin_bottom
            resources.ApplyResources(this.html2pdf_textbox_margin_bottom, "html2pdf_textbox_margin_bottom");
            this.html2pdf_textbox_margin_bottom.Name = "html2pdf_textbox_margin_bottom";
            // html2pdf_textbox_margin_top
            resources.ApplyResources(this.html2pdf_textbox_margin_top, "html2pdf_textbox_margin_top");
            this.html2pdf_textbox_margin_top.Name = "html2pdf_textbox_margin_top";
            // html2pdf_textbox_margin_right
            resources.ApplyResources(this.html2pdf_textbox_margin_right, "html2pdf_textbox_margin_right");
            this.html2pdf_textbox_margin_right.Name = "html2pdf_textbox_margin_right";
            // html2pdf_textbox_margin_left
            resources.ApplyResources(this.html2pdf_textbox_margin_left, "html2pdf_textbox_margin_left");
            this.html2pdf_textbox_margin_left.Name = "html2pdf_textbox_margin_left";
            // label72
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // label71
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // label70
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // label69
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // groupBox29
            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.Controls.Add(this.html2pdf_wait_all_resource);
            this.groupBox29.Controls.Add(this.html2pdf_combox_pagedirect);
            this.groupBox29.Controls.Add(this.html2pdf_combox_pagesize);
            this.groupBox29.Controls.Add(this.html2pdf_checkbox_usecss);
            this.groupBox29.Controls.Add(this.label68);
            this.groupBox29.Controls.Add(this.label67);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.TabStop = false;
            // html2pdf_wait_all_resource
            resources.ApplyResources(this.html2pdf_wait_all_resource, "html2pdf_wait_all_resource");
            this.html2pdf_wait_all_resource.Name = "html2pdf_wait_all_resource";
            this.html2pdf_wait_all_resource.UseVisualStyleBackColor = true;
            // html2pdf_combox_pagedirect
            resources.ApplyResources(this.html2pdf_combox_pagedirect, "html2pdf_combox_pagedirect");
            this.html2pdf_combox_pagedirect.FormattingEnabled = true;
            this.html2pdf_combox_pagedirect.Name = "html2pdf_combox_pagedirect";
            // html2pdf_combox_pagesize
            resources.ApplyResources(this.html2pdf_combox_pagesize, "html2pdf_combox_pagesize");
            this.html2pdf_combox_pagesize.FormattingEnabled = true;
            this.html2pdf_combox_pagesize.Name = "html2pdf_combox_pagesize";
            // html2pdf_checkbox_usecss
            resources.ApplyResources(this.html2pdf_checkbox_usecss, "html2pdf_checkbox_usecss");
            this.html2pdf_checkbox_usecss.Name = "html2pdf_checkbox_usecss";
            this.html2pdf_checkbox_usecss.UseVisualStyleBackColor = true;
            // label68
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // label67
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // label66
            resources.ApplyResources(this.label66, "label66");
            this.label66.ForeColor = System.Drawing.Color.Red;
            this.label66.Name = "label66";
            // HTML2PDFFileList_MoveDown
            resources.ApplyResources(this.HTML2PDFFileList_MoveDown, "HTML2PDFFileList_MoveDown");
            this.HTML2PDFFileList_MoveDown.Name = "HTML2PDFFileList_MoveDown";
            this.HTML2PDFFileList_MoveDown.UseVisualStyleBackColor = true;
            // HTML2PDFFileList_MoveUp
            resources.ApplyResources(this.HTML2PDFFileList_MoveUp, "HTML2PDFFileList_MoveUp");
            this.HTML2PDFFileList_MoveUp.Name = "HTML2PDFFileList_MoveUp";
            this.HTML2PDFFileList_MoveUp.UseVisualStyleBackColor = true;
            // html2pdf_clear
            resources.ApplyResources(this.html2pdf_clear, "html2pdf_clear");
            this.html2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.html2pdf_clear.Name = "html2pdf_clear";
            this.html2pdf_clear.UseVisualStyleBackColor = true;
            // html2pdf_remove
            resources.ApplyResources(this.html2pdf_remove, "html2pdf_remove");
            this.html2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.html2pdf_remove.Name = "html2pdf_remove";
            this.html2pdf_remove.UseVisualStyleBackColor = true;
            // ConvertHtml2PdfStatusText
            resources.ApplyResources(this.ConvertHtml2PdfStatusText, "ConvertHtml2PdfStatusText");
            this.ConvertHtml2PdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertHtml2PdfStatusText.Name = "ConvertHtml2PdfStatusText";
            // ConvertHtml2Pdf
            resources.ApplyResources(this.ConvertHtml2Pdf, "ConvertHtml2Pdf");
            this.ConvertHtml2Pdf.Name = "ConvertHtml2Pdf";
            this.ConvertHtml2Pdf.UseVisualStyleBackColor = true;
            this.ConvertHtml2Pdf.Click += new System.EventHandler(this.ConvertHtml2Pdf_Click_1);
            // SelectHtml2PDFFiles
            resources.ApplyResources(this.SelectHtml2PDFFiles, "SelectHtml2PDFFiles");
            this.SelectHtml2PDFFiles.Name = "SelectHtml2PDFFiles";
            this.SelectHtml2PDFFiles.UseVisualStyleBackColor = true;
            this.SelectHtml2PDFFiles.Click += new System.EventHandler(this.SelectHtml2PDFFiles_Click_1);
            // HTML2PDFFileList
            resources.ApplyResources(this.HTML2PDFFileList, "HTML2PDFFileList");
            this.HTML2PDFFileList.HideSelection = false;
            this.HTML2PDFFileList.Name = "HTML2PDFFileList";
            this.HTML2PDFFileList.UseCompatibleStateImageBehavior = false;

            this.TabPage_24.Controls.Add(this.CompressPdfFileList_MoveDown);
            this.TabPage_24.Controls.Add(this.CompressPdfFileList_MoveUp);
            this.TabPage_24.Controls.Add(this.compresspdf_clear);
            this.TabPage_24.Controls.Add(this.compresspdf_remove);
            this.TabPage_24.Controls.Add(this.CompressPDFStatusText);
            this.TabPage_24.Controls.Add(this.groupBox21);
            this.TabPage_24.Controls.Add(this.CompressPDF);
            this.TabPage_24.Controls.Add(this.SelectCompressPDFFiles);
            this.TabPage_24.Controls.Add(this.CompressPdfFileList);
            resources.ApplyResources(this.TabPage_24, "TabPage_24");
            this.TabPage_24.Name = "TabPage_24";
            this.TabPage_24.UseVisualStyleBackColor = true;
            // CompressPdfFileList_MoveDown
            resources.ApplyResources(this.CompressPdfFileList_MoveDown, "CompressPdfFileList_MoveDown");
            this.CompressPdfFileList_MoveDown.Name = "CompressPdfFileList_MoveDown";
            this.CompressPdfFileList_MoveDown.UseVisualStyleBackColor = true;
            // CompressPdfFileList_MoveUp
            resources.ApplyResources(this.CompressPdfFileList_MoveUp, "CompressPdfFileList_MoveUp");
            this.CompressPdfFileList_MoveUp.Name = "CompressPdfFileList_MoveUp";
            this.CompressPdfFileList_MoveUp.UseVisualStyleBackColor = true;
            // compresspdf_clear
            resources.ApplyResources(this.compresspdf_clear, "compresspdf_clear");
            this.compresspdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.compresspdf_clear.Name = "compresspdf_clear";
            this.compresspdf_clear.UseVisualStyleBackColor = true;
            // compresspdf_remove
            resources.ApplyResources(this.compresspdf_remove, "compresspdf_remove");
            this.compresspdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.compresspdf_remove.Name = "compresspdf_remove";
            this.compresspdf_remove.UseVisualStyleBackColor = true;
            // CompressPDFStatusText
            resources.ApplyResources(this.CompressPDFStatusText, "CompressPDFStatusText");
            this.CompressPDFStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.CompressPDFStatusText.Name = "CompressPDFStatusText";
            // groupBox21
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Controls.Add(this.CompressPDF_CompressImageFlate);
            this.groupBox21.Controls.Add(this.CompressPDF_RemoveForms);
            this.groupBox21.Controls.Add(this.CompressPDF_CancelEmbedFont);
            this.groupBox21.Controls.Add(this.CompressPDF_LinkSameStream);
            this.groupBox21.Controls.Add(this.CompressPDF_RemoveUnuseStream);
            this.groupBox21.Controls.Add(this.CompressPDF_RemoveUnuseObject);
            this.groupBox21.Controls.Add(this.CompressPDF_ImageCompressVersion);
            this.groupBox21.Controls.Add(this.label46);
            this.groupBox21.Controls.Add(this.CompressPDF_ImageResoution);
            this.groupBox21.Controls.Add(this.label45);
            this.groupBox21.Controls.Add(this.CompressPDF_ImageQuailty);
            this.groupBox21.Controls.Add(this.label44);
            this.groupBox21.Controls.Add(this.CompressPDF_CompressImage);
            this.groupBox21.Controls.Add(this.CompressPDF_WEB);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // CompressPDF_CompressImageFlate
            resources.ApplyResources(this.CompressPDF_CompressImageFlate, "CompressPDF_CompressImageFlate");
            this.CompressPDF_CompressImageFlate.Name = "CompressPDF_CompressImageFlate";
            this.CompressPDF_CompressImageFlate.UseVisualStyleBackColor = true;
            // CompressPDF_RemoveForms
            resources.ApplyResources(this.CompressPDF_RemoveForms, "CompressPDF_RemoveForms");
            this.CompressPDF_RemoveForms.Name = "CompressPDF_RemoveForms";
            this.CompressPDF_RemoveForms.UseVisualStyleBackColor = true;
            // CompressPDF_CancelEmbedFont
            resources.ApplyResources(this.CompressPDF_CancelEmbedFont, "CompressPDF_CancelEmbedFont");
            this.CompressPDF_CancelEmbedFont.Name = "CompressPDF_CancelEmbedFont";
            this.CompressPDF_CancelEmbedFont.UseVisualStyleBackColor = true;
            // CompressPDF_LinkSameStream
            resources.ApplyResources(this.CompressPDF_LinkSameStream, "CompressPDF_LinkSameStream");
            this.CompressPDF_LinkSameStream.Name = "CompressPDF_LinkSameStream";
            this.CompressPDF_LinkSameStream.UseVisualStyleBackColor = true;
            // CompressPDF_RemoveUnuseStream
            resources.ApplyResources(this.CompressPDF_RemoveUnuseStream, "CompressPDF_RemoveUnuseStream");
            this.CompressPDF_RemoveUnuseStream.Name = "CompressPDF_RemoveUnuseStream";
            this.CompressPDF_RemoveUnuseStream.UseVisualStyleBackColor = true;
            // CompressPDF_RemoveUnuseObject
            resources.ApplyResources(this.CompressPDF_RemoveUnuseObject, "CompressPDF_RemoveUnuseObject");
            this.CompressPDF_RemoveUnuseObject.Name = "CompressPDF_RemoveUnuseObject";
            this.CompressPDF_RemoveUnuseObject.UseVisualStyleBackColor = true;
            this.CompressPDF_ImageCompressVersion.FormattingEnabled = true;
            resources.ApplyResources(this.CompressPDF_ImageCompressVersion, "CompressPDF_ImageCompressVersion");
            this.CompressPDF_ImageCompressVersion.Name = "CompressPDF_ImageCompressVersion";
            // label46
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            this.CompressPDF_ImageResoution.FormattingEnabled = true;
            resources.ApplyResources(this.CompressPDF_ImageResoution, "CompressPDF_ImageResoution");
            this.CompressPDF_ImageResoution.Name = "CompressPDF_ImageResoution";
            // label45
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            this.CompressPDF_ImageQuailty.FormattingEnabled = true;
            resources.ApplyResources(this.CompressPDF_ImageQuailty, "CompressPDF_ImageQuailty");
            this.CompressPDF_ImageQuailty.Name = "CompressPDF_ImageQuailty";
            // label44
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // CompressPDF_CompressImage
            resources.ApplyResources(this.CompressPDF_CompressImage, "CompressPDF_CompressImage");
            this.CompressPDF_CompressImage.Name = "CompressPDF_CompressImage";
            this.CompressPDF_CompressImage.UseVisualStyleBackColor = true;
            // CompressPDF_WEB
            resources.ApplyResources(this.CompressPDF_WEB, "CompressPDF_WEB");
            this.CompressPDF_WEB.Name = "CompressPDF_WEB";
            this.CompressPDF_WEB.UseVisualStyleBackColor = true;
            // CompressPDF
            resources.ApplyResources(this.CompressPDF, "CompressPDF");
            this.CompressPDF.Name = "CompressPDF";
            this.CompressPDF.UseVisualStyleBackColor = true;
            this.CompressPDF.Click += new System.EventHandler(this.CompressPDF_Click);
            // SelectCompressPDFFiles
            resources.ApplyResources(this.SelectCompressPDFFiles, "SelectCompressPDFFiles");
            this.SelectCompressPDFFiles.Name = "SelectCompressPDFFiles";
            this.SelectCompressPDFFiles.UseVisualStyleBackColor = true;
            this.SelectCompressPDFFiles.Click += new System.EventHandler(this.SelectCompressPDFFiles_Click);
            // CompressPdfFileList
            resources.ApplyResources(this.CompressPdfFileList, "CompressPdfFileList");
            this.CompressPdfFileList.HideSelection = false;
            this.CompressPdfFileList.Name = "CompressPdfFileList";
            this.CompressPdfFileList.UseCompatibleStateImageBehavior = false;

            this.TabPage_25.Controls.Add(this.CompressImageFileList_MoveDown);
            this.TabPage_25.Controls.Add(this.CompressImageFileList_MoveUp);
            this.TabPage_25.Controls.Add(this.compressimage_clear);
            this.TabPage_25.Controls.Add(this.compressimage_remove);
            this.TabPage_25.Controls.Add(this.CompressImageStatusText);
            this.TabPage_25.Controls.Add(this.groupBox25);
            this.TabPage_25.Controls.Add(this.groupBox24);
            this.TabPage_25.Controls.Add(this.groupBox23);
            this.TabPage_25.Controls.Add(this.groupBox22);
            this.TabPage_25.Controls.Add(this.CompressImage);
            this.TabPage_25.Controls.Add(this.SelectCompressImageFile);
            this.TabPage_25.Controls.Add(this.CompressImageFileList);
            resources.ApplyResources(this.TabPage_25, "TabPage_25");
            this.TabPage_25.Name = "TabPage_25";
            this.TabPage_25.UseVisualStyleBackColor = true;
            // CompressImageFileList_MoveDown
            resources.ApplyResources(this.CompressImageFileList_MoveDown, "CompressImageFileList_MoveDown");
            this.CompressImageFileList_MoveDown.Name = "CompressImageFileList_MoveDown";
            this.CompressImageFileList_MoveDown.UseVisualStyleBackColor = true;
            // CompressImageFileList_MoveUp
            resources.ApplyResources(this.CompressImageFileList_MoveUp, "CompressImageFileList_MoveUp");
            this.CompressImageFileList_MoveUp.Name = "CompressImageFileList_MoveUp";
            this.CompressImageFileList_MoveUp.UseVisualStyleBackColor = true;
            // compressimage_clear
            resources.ApplyResources(this.compressimage_clear, "compressimage_clear");
            this.compressimage_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.compressimage_clear.Name = "compressimage_clear";
            this.compressimage_clear.UseVisualStyleBackColor = true;
            // compressimage_remove
            resources.ApplyResources(this.compressimage_remove, "compressimage_remove");
            this.compressimage_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.compressimage_remove.Name = "compressimage_remove";
            this.compressimage_remove.UseVisualStyleBackColor = true;
            // CompressImageStatusText
            resources.ApplyResources(this.CompressImageStatusText, "CompressImageStatusText");
            this.CompressImageStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.CompressImageStatusText.Name = "CompressImageStatusText";
            // groupBox25
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Controls.Add(this.CompressImage_NotUseSelfExt);
            this.groupBox25.Controls.Add(this.CompressImage_OutPutImageFormat);
            this.groupBox25.Controls.Add(this.label54);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // CompressImage_NotUseSelfExt
            resources.ApplyResources(this.CompressImage_NotUseSelfExt, "CompressImage_NotUseSelfExt");
            this.CompressImage_NotUseSelfExt.Name = "CompressImage_NotUseSelfExt";
            this.CompressImage_NotUseSelfExt.UseVisualStyleBackColor = true;
            this.CompressImage_NotUseSelfExt.CheckedChanged += new System.EventHandler(this.CompressImage_NotUseSelfExt_CheckedChanged);
            this.CompressImage_OutPutImageFormat.FormattingEnabled = true;
            resources.ApplyResources(this.CompressImage_OutPutImageFormat, "CompressImage_OutPutImageFormat");
            this.CompressImage_OutPutImageFormat.Name = "CompressImage_OutPutImageFormat";
            // label54
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // groupBox24
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Controls.Add(this.CompressBmpPixeBits_Combox);
            this.groupBox24.Controls.Add(this.CompressBmpMode_Combox);
            this.groupBox24.Controls.Add(this.label50);
            this.groupBox24.Controls.Add(this.label53);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            this.CompressBmpPixeBits_Combox.FormattingEnabled = true;
            resources.ApplyResources(this.CompressBmpPixeBits_Combox, "CompressBmpPixeBits_Combox");
            this.CompressBmpPixeBits_Combox.Name = "CompressBmpPixeBits_Combox";
            this.CompressBmpMode_Combox.FormattingEnabled = true;
            resources.ApplyResources(this.CompressBmpMode_Combox, "CompressBmpMode_Combox");
            this.CompressBmpMode_Combox.Name = "CompressBmpMode_Combox";
            // label50
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // label53
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // groupBox23
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Controls.Add(this.CompressPngColorMode_Combox);
            this.groupBox23.Controls.Add(this.CompressPngLevel_Combox);
            this.groupBox23.Controls.Add(this.label51);
            this.groupBox23.Controls.Add(this.label52);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            this.CompressPngColorMode_Combox.FormattingEnabled = true;
            resources.ApplyResources(this.CompressPngColorMode_Combox, "CompressPngColorMode_Combox");
            this.CompressPngColorMode_Combox.Name = "CompressPngColorMode_Combox";
            this.CompressPngLevel_Combox.FormattingEnabled = true;
            resources.ApplyResources(this.CompressPngLevel_Combox, "CompressPngLevel_Combox");
            this.CompressPngLevel_Combox.Name = "CompressPngLevel_Combox";
            // label51
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // label52
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // groupBox22
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Controls.Add(this.CompressJpegQuailty_Combox);
            this.groupBox22.Controls.Add(this.label49);
            this.groupBox22.Controls.Add(this.CompressJpegColorMode_Combox);
            this.groupBox22.Controls.Add(this.CompressJpegMode_Combox);
            this.groupBox22.Controls.Add(this.label48);
            this.groupBox22.Controls.Add(this.label47);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            this.CompressJpegQuailty_Combox.FormattingEnabled = true;
            resources.ApplyResources(this.CompressJpegQuailty_Combox, "CompressJpegQuailty_Combox");
            this.CompressJpegQuailty_Combox.Name = "CompressJpegQuailty_Combox";
            // label49
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            this.CompressJpegColorMode_Combox.FormattingEnabled = true;
            resources.ApplyResources(this.CompressJpegColorMode_Combox, "CompressJpegColorMode_Combox");
            this.CompressJpegColorMode_Combox.Name = "CompressJpegColorMode_Combox";
            this.CompressJpegMode_Combox.FormattingEnabled = true;
            resources.ApplyResources(this.CompressJpegMode_Combox, "CompressJpegMode_Combox");
            this.CompressJpegMode_Combox.Name = "CompressJpegMode_Combox";
            // label48
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // label47
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // CompressImage
            resources.ApplyResources(this.CompressImage, "CompressImage");
            this.CompressImage.Name = "CompressImage";
            this.CompressImage.UseVisualStyleBackColor = true;
            this.CompressImage.Click += new System.EventHandler(this.CompressImage_Click);
            // SelectCompressImageFile
            resources.ApplyResources(this.SelectCompressImageFile, "SelectCompressImageFile");
            this.SelectCompressImageFile.Name = "SelectCompressImageFile";
            this.SelectCompressImageFile.UseVisualStyleBackColor = true;
            this.SelectCompressImageFile.Click += new System.EventHandler(this.SelectCompressImageFile_Click);
            // CompressImageFileList
            resources.ApplyResources(this.CompressImageFileList, "CompressImageFileList");
            this.CompressImageFileList.HideSelection = false;
            this.CompressImageFileList.Name = "CompressImageFileList";
            this.CompressImageFileList.UseCompatibleStateImageBehavior = false;

            this.TabPage_10.Controls.Add(this.UseNewStyle);
            this.TabPage_10.Controls.Add(this.WordReplaceFontSeeting);
            this.TabPage_10.Controls.Add(this.ReplaceWordFileList_MoveDown);
            this.TabPage_10.Controls.Add(this.ReplaceWordFileList_MoveUp);
            this.TabPage_10.Controls.Add(this.wordreplace_clear);
            this.TabPage_10.Controls.Add(this.wordreplace_remove);
            this.TabPage_10.Controls.Add(this.TurialRegex);
            this.TabPage_10.Controls.Add(this.OnlineRegextTool);
            this.TabPage_10.Controls.Add(this.groupBox10);
            this.TabPage_10.Controls.Add(this.groupBox9);
            this.TabPage_10.Controls.Add(this.IgnoreFootContent);
            this.TabPage_10.Controls.Add(this.IgnoreCase);
            this.TabPage_10.Controls.Add(this.ReplaceWordContentStatusText);
            this.TabPage_10.Controls.Add(this.ReplaceWordContentButton);
            this.TabPage_10.Controls.Add(this.SelectReplaceWordFilesButton);
            this.TabPage_10.Controls.Add(this.ReplaceWordFileList);
            resources.ApplyResources(this.TabPage_10, "TabPage_10");
            this.TabPage_10.Name = "TabPage_10";
            this.TabPage_10.UseVisualStyleBackColor = true;
            // UseNewStyle
            resources.ApplyResources(this.UseNewStyle, "UseNewStyle");
            this.UseNewStyle.Name = "UseNewStyle";
            this.UseNewStyle.UseVisualStyleBackColor = true;
            // WordReplaceFontSeeting
            resources.ApplyResources(this.WordReplaceFontSeeting, "WordReplaceFontSeeting");
            this.WordReplaceFontSeeting.Name = "WordReplaceFontSeeting";
            this.WordReplaceFontSeeting.UseVisualStyleBackColor = true;
            this.WordReplaceFontSeeting.Click += new System.EventHandler(this.WordReplaceFontSeeting_Click);
            // ReplaceWordFileList_MoveDown
            resources.ApplyResources(this.ReplaceWordFileList_MoveDown, "ReplaceWordFileList_MoveDown");
            this.ReplaceWordFileList_MoveDown.Name = "ReplaceWordFileList_MoveDown";
            this.ReplaceWordFileList_MoveDown.UseVisualStyleBackColor = true;
            // ReplaceWordFileList_MoveUp
            resources.ApplyResources(this.ReplaceWordFileList_MoveUp, "ReplaceWordFileList_MoveUp");
            this.ReplaceWordFileList_MoveUp.Name = "ReplaceWordFileList_MoveUp";
            this.ReplaceWordFileList_MoveUp.UseVisualStyleBackColor = true;
            // wordreplace_clear
            resources.ApplyResources(this.wordreplace_clear, "wordreplace_clear");
            this.wordreplace_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.wordreplace_clear.Name = "wordreplace_clear";
            this.wordreplace_clear.UseVisualStyleBackColor = true;
            // wordreplace_remove
            resources.ApplyResources(this.wordreplace_remove, "wordreplace_remove");
            this.wordreplace_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.wordreplace_remove.Name = "wordreplace_remove";
            this.wordreplace_remove.UseVisualStyleBackColor = true;
            // TurialRegex
            resources.ApplyResources(this.TurialRegex, "TurialRegex");
            this.TurialRegex.Name = "TurialRegex";
            this.TurialRegex.TabStop = true;
            this.TurialRegex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TurialRegex_LinkClicked);
            // OnlineRegextTool
            resources.ApplyResources(this.OnlineRegextTool, "OnlineRegextTool");
            this.OnlineRegextTool.Name = "OnlineRegextTool";
            this.OnlineRegextTool.TabStop = true;
            this.OnlineRegextTool.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnlineRegextTool_LinkClicked);
            // groupBox10
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.WordReplaceTextBox);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // WordReplaceTextBox
            resources.ApplyResources(this.WordReplaceTextBox, "WordReplaceTextBox");
            this.WordReplaceTextBox.Name = "WordReplaceTextBox";
            // groupBox9
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.WordReplaceFindTextBox);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // WordReplaceFindTextBox
            resources.ApplyResources(this.WordReplaceFindTextBox, "WordReplaceFindTextBox");
            this.WordReplaceFindTextBox.Name = "WordReplaceFindTextBox";
            // IgnoreFootContent
            resources.ApplyResources(this.IgnoreFootContent, "IgnoreFootContent");
            this.IgnoreFootContent.Name = "IgnoreFootContent";
            this.IgnoreFootContent.UseVisualStyleBackColor = true;
            // IgnoreCase
            resources.ApplyResources(this.IgnoreCase, "IgnoreCase");
            this.IgnoreCase.Name = "IgnoreCase";
            this.IgnoreCase.UseVisualStyleBackColor = true;
            // ReplaceWordContentStatusText
            resources.ApplyResources(this.ReplaceWordContentStatusText, "ReplaceWordContentStatusText");
            this.ReplaceWordContentStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ReplaceWordContentStatusText.Name = "ReplaceWordContentStatusText";
            // ReplaceWordContentButton
            resources.ApplyResources(this.ReplaceWordContentButton, "ReplaceWordContentButton");
            this.ReplaceWordContentButton.Name = "ReplaceWordContentButton";
            this.ReplaceWordContentButton.UseVisualStyleBackColor = true;
            this.ReplaceWordContentButton.Click += new System.EventHandler(this.ReplaceWordContentButton_Click);
            // SelectReplaceWordFilesButton
            resources.ApplyResources(this.SelectReplaceWordFilesButton, "SelectReplaceWordFilesButton");
            this.SelectReplaceWordFilesButton.Name = "SelectReplaceWordFilesButton";
            this.SelectReplaceWordFilesButton.UseVisualStyleBackColor = true;
            this.SelectReplaceWordFilesButton.Click += new System.EventHandler(this.SelectReplaceWordFilesButton_Click);
            // ReplaceWordFileList
            resources.ApplyResources(this.ReplaceWordFileList, "ReplaceWordFileList");
            this.ReplaceWordFileList.HideSelection = false;
            this.ReplaceWordFileList.Name = "ReplaceWordFileList";
            this.ReplaceWordFileList.UseCompatibleStateImageBehavior = false;

            this.TabPage_11.BackColor = System.Drawing.Color.Transparent;
            this.TabPage_11.Controls.Add(this.ReplaceExcelFileView_MoveDown);
            this.TabPage_11.Controls.Add(this.ReplaceExcelFileView_MoveUp);
            this.TabPage_11.Controls.Add(this.excelreplace_clear);
            this.TabPage_11.Controls.Add(this.excelreplace_remove);
            this.TabPage_11.Controls.Add(this.linkLabel1);
            this.TabPage_11.Controls.Add(this.ExcelRegexReadMe);
            this.TabPage_11.Controls.Add(this.UseRegex);
            this.TabPage_11.Controls.Add(this.ExcelNoIgnoreCase);
            this.TabPage_11.Controls.Add(this.groupBox13);
            this.TabPage_11.Controls.Add(this.groupBox12);
            this.TabPage_11.Controls.Add(this.groupBox11);
            this.TabPage_11.Controls.Add(this.ReplaceExcelStatusText);
            this.TabPage_11.Controls.Add(this.ReplaceExcelContentButton);
            this.TabPage_11.Controls.Add(this.SelectRelaceExcelButton);
            this.TabPage_11.Controls.Add(this.ReplaceExcelFileView);
            resources.ApplyResources(this.TabPage_11, "TabPage_11");
            this.TabPage_11.Name = "TabPage_11";
            this.TabPage_11.UseVisualStyleBackColor = true;
            // ReplaceExcelFileView_MoveDown
            resources.ApplyResources(this.ReplaceExcelFileView_MoveDown, "ReplaceExcelFileView_MoveDown");
            this.ReplaceExcelFileView_MoveDown.Name = "ReplaceExcelFileView_MoveDown";
            this.ReplaceExcelFileView_MoveDown.UseVisualStyleBackColor = true;
            // ReplaceExcelFileView_MoveUp
            resources.ApplyResources(this.ReplaceExcelFileView_MoveUp, "ReplaceExcelFileView_MoveUp");
            this.ReplaceExcelFileView_MoveUp.Name = "ReplaceExcelFileView_MoveUp";
            this.ReplaceExcelFileView_MoveUp.UseVisualStyleBackColor = true;
            // excelreplace_clear
            resources.ApplyResources(this.excelreplace_clear, "excelreplace_clear");
            this.excelreplace_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.excelreplace_clear.Name = "excelreplace_clear";
            this.excelreplace_clear.UseVisualStyleBackColor = true;
            // excelreplace_remove
            resources.ApplyResources(this.excelreplace_remove, "excelreplace_remove");
            this.excelreplace_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.excelreplace_remove.Name = "excelreplace_remove";
            this.excelreplace_remove.UseVisualStyleBackColor = true;
            // linkLabel1
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            // ExcelRegexReadMe
            resources.ApplyResources(this.ExcelRegexReadMe, "ExcelRegexReadMe");
            this.ExcelRegexReadMe.Name = "ExcelRegexReadMe";
            this.ExcelRegexReadMe.TabStop = true;
            this.ExcelRegexReadMe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExcelRegexReadMe_LinkClicked);
            // UseRegex
            resources.ApplyResources(this.UseRegex, "UseRegex");
            this.UseRegex.Name = "UseRegex";
            this.UseRegex.UseVisualStyleBackColor = true;
            // ExcelNoIgnoreCase
            resources.ApplyResources(this.ExcelNoIgnoreCase, "ExcelNoIgnoreCase");
            this.ExcelNoIgnoreCase.Name = "ExcelNoIgnoreCase";
            this.ExcelNoIgnoreCase.UseVisualStyleBackColor = true;
            // groupBox13
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.ExcelStartRow);
            this.groupBox13.Controls.Add(this.ExcelEndRow);
            this.groupBox13.Controls.Add(this.label19);
            this.groupBox13.Controls.Add(this.label18);
            this.groupBox13.Controls.Add(this.RemoveRows);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // ExcelStartRow
            resources.ApplyResources(this.ExcelStartRow, "ExcelStartRow");
        }
    }
}
