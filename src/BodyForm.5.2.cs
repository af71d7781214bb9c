/*
 * Builds part of the form's layout: fills the main tab control, then gives each tool tab its
 * controls, localized resources and click handlers.
 */
using Microsoft.VisualBasic.Devices;
using NTwain;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography;
using System.Windows.Forms;
using static DocumentTools.Helpers;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {

        #region Internal just for build.
        /// <summary>
        /// Every line reads form fields, so these controls must already exist; each ApplyResources
        /// key matches its control's name, so a rename needs the resource key changed too.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyForm));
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
            this.MainTabPage.Controls.Add(this.TabPage_36);
            this.MainTabPage.Controls.Add(this.TabPage_37);
            this.MainTabPage.Controls.Add(this.TabPage_08);
            this.MainTabPage.Multiline = true;
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.SelectedIndex = 0;
            this.MainTabPage.SizeMode = TabSizeMode.FillToRight;
            this.MainTabPage.DrawItem += new DrawItemEventHandler(this.MainTabPage_DrawItem);
            this.MainTabPage.SelectedIndexChanged += new EventHandler(this.MainTabPage_SelectedIndexChanged);
            this.MainTabPage.DoubleClick += new EventHandler(this.MainTabPage_DoubleClick);

            #region TabPage_01
            //Word转Pdf页面
            //新建TabPage_01容器
            TabPage_01.Controls.Add(this.EmbedFonts);
            TabPage_01.Controls.Add(this.word2pdf_colorMode);
            TabPage_01.Controls.Add(this.label125);
            TabPage_01.Controls.Add(this.word2pdf_need_update_fields);
            TabPage_01.Controls.Add(this.word2pdf_save_source);
            TabPage_01.Controls.Add(this.Word2PDFOptimizCombox);
            TabPage_01.Controls.Add(this.label62);
            TabPage_01.Controls.Add(this.word2pdf_clear);
            TabPage_01.Controls.Add(this.word2pdf_remove);
            TabPage_01.Controls.Add(this.WordFileListView_MoveDown);
            TabPage_01.Controls.Add(this.WordFileListView_MoveUp);
            TabPage_01.Controls.Add(this.label34);
            TabPage_01.Controls.Add(this.PDFComplianceBox);
            TabPage_01.Controls.Add(this.RemoveTempDocx);
            TabPage_01.Controls.Add(this.OpenPdfOptions);
            TabPage_01.Controls.Add(this.StatusText);
            TabPage_01.Controls.Add(this.ConvertButton);
            TabPage_01.Controls.Add(this.ChooseDocButton);
            TabPage_01.Controls.Add(this.WordFileListView);
            // 
            // TabPage_01
            // 
            resources.ApplyResources(this.TabPage_01, "TabPage_01");
            this.TabPage_01.Name = "TabPage_01";
            this.TabPage_01.UseVisualStyleBackColor = true;
            // 
            // EmbedFonts
            // 
            resources.ApplyResources(this.EmbedFonts, "EmbedFonts");
            this.EmbedFonts.Name = "EmbedFonts";
            this.EmbedFonts.UseVisualStyleBackColor = true;
            // 
            // word2pdf_colorMode
            // 
            resources.ApplyResources(this.word2pdf_colorMode, "word2pdf_colorMode");
            this.word2pdf_colorMode.FormattingEnabled = true;
            this.word2pdf_colorMode.Name = "word2pdf_colorMode";
            // 
            // label125
            // 
            resources.ApplyResources(this.label125, "label125");
            this.label125.Name = "label125";
            // 
            // word2pdf_need_update_fields
            // 
            resources.ApplyResources(this.word2pdf_need_update_fields, "word2pdf_need_update_fields");
            this.word2pdf_need_update_fields.Name = "word2pdf_need_update_fields";
            this.word2pdf_need_update_fields.UseVisualStyleBackColor = true;
            // 
            // word2pdf_save_source
            // 
            resources.ApplyResources(this.word2pdf_save_source, "word2pdf_save_source");
            this.word2pdf_save_source.Name = "word2pdf_save_source";
            this.word2pdf_save_source.UseVisualStyleBackColor = true;
            // 
            // Word2PDFOptimizCombox
            // 
            resources.ApplyResources(this.Word2PDFOptimizCombox, "Word2PDFOptimizCombox");
            this.Word2PDFOptimizCombox.FormattingEnabled = true;
            this.Word2PDFOptimizCombox.Name = "Word2PDFOptimizCombox";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // word2pdf_clear
            // 
            resources.ApplyResources(this.word2pdf_clear, "word2pdf_clear");
            this.word2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.word2pdf_clear.Name = "word2pdf_clear";
            this.word2pdf_clear.UseVisualStyleBackColor = true;
            // 
            // word2pdf_remove
            // 
            resources.ApplyResources(this.word2pdf_remove, "word2pdf_remove");
            this.word2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.word2pdf_remove.Name = "word2pdf_remove";
            this.word2pdf_remove.UseVisualStyleBackColor = true;
            // 
            // WordFileListView_MoveDown
            // 
            resources.ApplyResources(this.WordFileListView_MoveDown, "WordFileListView_MoveDown");
            this.WordFileListView_MoveDown.Name = "WordFileListView_MoveDown";
            this.WordFileListView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // WordFileListView_MoveUp
            // 
            resources.ApplyResources(this.WordFileListView_MoveUp, "WordFileListView_MoveUp");
            this.WordFileListView_MoveUp.Name = "WordFileListView_MoveUp";
            this.WordFileListView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // PDFComplianceBox
            // 
            resources.ApplyResources(this.PDFComplianceBox, "PDFComplianceBox");
            this.PDFComplianceBox.FormattingEnabled = true;
            this.PDFComplianceBox.Name = "PDFComplianceBox";
            // 
            // RemoveTempDocx
            // 
            resources.ApplyResources(this.RemoveTempDocx, "RemoveTempDocx");
            this.RemoveTempDocx.Name = "RemoveTempDocx";
            this.RemoveTempDocx.UseVisualStyleBackColor = true;
            // 
            // OpenPdfOptions
            // 
            resources.ApplyResources(this.OpenPdfOptions, "OpenPdfOptions");
            this.OpenPdfOptions.Name = "OpenPdfOptions";
            this.OpenPdfOptions.UseVisualStyleBackColor = true;
            // 
            // StatusText
            // 
            resources.ApplyResources(this.StatusText, "StatusText");
            this.StatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.StatusText.Name = "StatusText";
            // 
            // ConvertButton
            // 
            resources.ApplyResources(this.ConvertButton, "ConvertButton");
            this.ConvertButton.Name = "ConvertButton";
            this.ConvertButton.UseVisualStyleBackColor = true;
            this.ConvertButton.Click += new System.EventHandler(this.ConvertButton_Click);
            // 
            // ChooseDocButton
            // 
            resources.ApplyResources(this.ChooseDocButton, "ChooseDocButton");
            this.ChooseDocButton.Name = "ChooseDocButton";
            this.ChooseDocButton.UseVisualStyleBackColor = true;
            this.ChooseDocButton.Click += new System.EventHandler(this.ChooseDocButton_Click);
            // 
            // WordFileListView
            // 
            resources.ApplyResources(this.WordFileListView, "WordFileListView");
            this.WordFileListView.HideSelection = false;
            this.WordFileListView.Name = "WordFileListView";
            this.WordFileListView.UseCompatibleStateImageBehavior = false;
            this.WordFileListView.View = System.Windows.Forms.View.List;
            #endregion

            #region TabPage_02
            //新建TabPage_02容器
            TabPage_02.Controls.Add(this.pdf2word_save_source);
            TabPage_02.Controls.Add(this.label1);
            TabPage_02.Controls.Add(this.PDF2WORD_Mode);
            TabPage_02.Controls.Add(this.pdf2word_clear);
            TabPage_02.Controls.Add(this.pdf2word_remove);
            TabPage_02.Controls.Add(this.label55);
            TabPage_02.Controls.Add(this.PDF2WORD_UseSUbOcr);
            TabPage_02.Controls.Add(this.PDF2WORD_UseBullet);
            TabPage_02.Controls.Add(this.PdfFileListView_MoveDown);
            TabPage_02.Controls.Add(this.PdfFileListView_MoveUp);
            TabPage_02.Controls.Add(this.ProcessPage_P2W);
            TabPage_02.Controls.Add(this.PdfStatusText);
            TabPage_02.Controls.Add(this.Convert2DocButton);
            TabPage_02.Controls.Add(this.SelectPdfButton);
            TabPage_02.Controls.Add(this.PdfFileListView);
            // 
            // TabPage_02
            // 
            resources.ApplyResources(this.TabPage_02, "TabPage_02");
            this.TabPage_02.Name = "TabPage_02";
            this.TabPage_02.UseVisualStyleBackColor = true;
            // 
            // pdf2word_save_source
            // 
            resources.ApplyResources(this.pdf2word_save_source, "pdf2word_save_source");
            this.pdf2word_save_source.Name = "pdf2word_save_source";
            this.pdf2word_save_source.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Tomato;
            this.label1.Name = "label1";
            // 
            // PDF2WORD_Mode
            // 
            resources.ApplyResources(this.PDF2WORD_Mode, "PDF2WORD_Mode");
            this.PDF2WORD_Mode.FormattingEnabled = true;
            this.PDF2WORD_Mode.Name = "PDF2WORD_Mode";
            // 
            // pdf2word_clear
            // 
            resources.ApplyResources(this.pdf2word_clear, "pdf2word_clear");
            this.pdf2word_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.pdf2word_clear.Name = "pdf2word_clear";
            this.pdf2word_clear.UseVisualStyleBackColor = true;
            // 
            // pdf2word_remove
            // 
            resources.ApplyResources(this.pdf2word_remove, "pdf2word_remove");
            this.pdf2word_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.pdf2word_remove.Name = "pdf2word_remove";
            this.pdf2word_remove.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // PDF2WORD_UseSUbOcr
            // 
            resources.ApplyResources(this.PDF2WORD_UseSUbOcr, "PDF2WORD_UseSUbOcr");
            this.PDF2WORD_UseSUbOcr.Name = "PDF2WORD_UseSUbOcr";
            this.PDF2WORD_UseSUbOcr.UseVisualStyleBackColor = true;
            // 
            // PDF2WORD_UseBullet
            // 
            resources.ApplyResources(this.PDF2WORD_UseBullet, "PDF2WORD_UseBullet");
            this.PDF2WORD_UseBullet.Name = "PDF2WORD_UseBullet";
            this.PDF2WORD_UseBullet.UseVisualStyleBackColor = true;
            // 
            // PdfFileListView_MoveDown
            // 
            resources.ApplyResources(this.PdfFileListView_MoveDown, "PdfFileListView_MoveDown");
            this.PdfFileListView_MoveDown.Name = "PdfFileListView_MoveDown";
            this.PdfFileListView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PdfFileListView_MoveUp
            // 
            resources.ApplyResources(this.PdfFileListView_MoveUp, "PdfFileListView_MoveUp");
            this.PdfFileListView_MoveUp.Name = "PdfFileListView_MoveUp";
            this.PdfFileListView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // ProcessPage_P2W
            // 
            resources.ApplyResources(this.ProcessPage_P2W, "ProcessPage_P2W");
            this.ProcessPage_P2W.ForeColor = System.Drawing.Color.ForestGreen;
            this.ProcessPage_P2W.Name = "ProcessPage_P2W";
            // 
            // PdfStatusText
            // 
            resources.ApplyResources(this.PdfStatusText, "PdfStatusText");
            this.PdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.PdfStatusText.Name = "PdfStatusText";
            // 
            // Convert2DocButton
            // 
            resources.ApplyResources(this.Convert2DocButton, "Convert2DocButton");
            this.Convert2DocButton.Name = "Convert2DocButton";
            this.Convert2DocButton.UseVisualStyleBackColor = true;
            this.Convert2DocButton.Click += new System.EventHandler(this.Convert2DocButton_Click);
            // 
            // SelectPdfButton
            // 
            resources.ApplyResources(this.SelectPdfButton, "SelectPdfButton");
            this.SelectPdfButton.Name = "SelectPdfButton";
            this.SelectPdfButton.UseVisualStyleBackColor = true;
            this.SelectPdfButton.Click += new System.EventHandler(this.SelectPdfButton_Click);
            // 
            // PdfFileListView
            // 
            resources.ApplyResources(this.PdfFileListView, "PdfFileListView");
            this.PdfFileListView.HideSelection = false;
            this.PdfFileListView.Name = "PdfFileListView";
            this.PdfFileListView.UseCompatibleStateImageBehavior = false;
            #endregion

            #region TabPage_03
            //新建TabPage_03容器
            TabPage_03.Controls.Add(this.ExcelFileListView_MoveDown);
            TabPage_03.Controls.Add(this.ExcelFileListView_MoveUp);
            TabPage_03.Controls.Add(this.excel2pdf_clear);
            TabPage_03.Controls.Add(this.excel2pdf_remove);
            TabPage_03.Controls.Add(this.ExportEachSheet);
            TabPage_03.Controls.Add(this.Excel2PdfStatusText);
            TabPage_03.Controls.Add(this.ConvertExcel2PdfButton);
            TabPage_03.Controls.Add(this.SelectExcelFileButton);
            TabPage_03.Controls.Add(this.ExcelFileListView);
            // 
            // TabPage_03
            // 
            resources.ApplyResources(this.TabPage_03, "TabPage_03");
            this.TabPage_03.Name = "TabPage_03";
            this.TabPage_03.UseVisualStyleBackColor = true;
            // 
            // ExcelFileListView_MoveDown
            // 
            resources.ApplyResources(this.ExcelFileListView_MoveDown, "ExcelFileListView_MoveDown");
            this.ExcelFileListView_MoveDown.Name = "ExcelFileListView_MoveDown";
            this.ExcelFileListView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // ExcelFileListView_MoveUp
            // 
            resources.ApplyResources(this.ExcelFileListView_MoveUp, "ExcelFileListView_MoveUp");
            this.ExcelFileListView_MoveUp.Name = "ExcelFileListView_MoveUp";
            this.ExcelFileListView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // excel2pdf_clear
            // 
            resources.ApplyResources(this.excel2pdf_clear, "excel2pdf_clear");
            this.excel2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.excel2pdf_clear.Name = "excel2pdf_clear";
            this.excel2pdf_clear.UseVisualStyleBackColor = true;
            // 
            // excel2pdf_remove
            // 
            resources.ApplyResources(this.excel2pdf_remove, "excel2pdf_remove");
            this.excel2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.excel2pdf_remove.Name = "excel2pdf_remove";
            this.excel2pdf_remove.UseVisualStyleBackColor = true;
            // 
            // ExportEachSheet
            // 
            resources.ApplyResources(this.ExportEachSheet, "ExportEachSheet");
            this.ExportEachSheet.Name = "ExportEachSheet";
            this.ExportEachSheet.UseVisualStyleBackColor = true;
            // 
            // Excel2PdfStatusText
            // 
            resources.ApplyResources(this.Excel2PdfStatusText, "Excel2PdfStatusText");
            this.Excel2PdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.Excel2PdfStatusText.Name = "Excel2PdfStatusText";
            // 
            // ConvertExcel2PdfButton
            // 
            resources.ApplyResources(this.ConvertExcel2PdfButton, "ConvertExcel2PdfButton");
            this.ConvertExcel2PdfButton.Name = "ConvertExcel2PdfButton";
            this.ConvertExcel2PdfButton.UseVisualStyleBackColor = true;
            this.ConvertExcel2PdfButton.Click += new System.EventHandler(this.ConvertExcel2PdfButton_Click);
            // 
            // SelectExcelFileButton
            // 
            resources.ApplyResources(this.SelectExcelFileButton, "SelectExcelFileButton");
            this.SelectExcelFileButton.Name = "SelectExcelFileButton";
            this.SelectExcelFileButton.UseVisualStyleBackColor = true;
            this.SelectExcelFileButton.Click += new System.EventHandler(this.SelectExcelFileButton_Click);
            // 
            // ExcelFileListView
            // 
            resources.ApplyResources(this.ExcelFileListView, "ExcelFileListView");
            this.ExcelFileListView.HideSelection = false;
            this.ExcelFileListView.Name = "ExcelFileListView";
            this.ExcelFileListView.UseCompatibleStateImageBehavior = false;
            #endregion

            #region TabPage_07
            //Pdf转Excel转换
            TabPage_07.Controls.Add(this.PDF2ExcelFileView_MoveDown);
            TabPage_07.Controls.Add(this.PDF2ExcelFileView_MoveUp);
            TabPage_07.Controls.Add(this.pdf2excel_clear);
            TabPage_07.Controls.Add(this.pdf2excel_remove);
            TabPage_07.Controls.Add(this.ExcelSheelMode);
            TabPage_07.Controls.Add(this.ConvertPDF2ExcelStatusText);
            TabPage_07.Controls.Add(this.ConvertPDF2Excel);
            TabPage_07.Controls.Add(this.SelectPDF2ExcelButton);
            TabPage_07.Controls.Add(this.PDF2ExcelFileView);
            // 
            // TabPage_07
            // 
            resources.ApplyResources(this.TabPage_07, "TabPage_07");
            this.TabPage_07.Name = "TabPage_07";
            this.TabPage_07.UseVisualStyleBackColor = true;
            // 
            // PDF2ExcelFileView_MoveDown
            // 
            resources.ApplyResources(this.PDF2ExcelFileView_MoveDown, "PDF2ExcelFileView_MoveDown");
            this.PDF2ExcelFileView_MoveDown.Name = "PDF2ExcelFileView_MoveDown";
            this.PDF2ExcelFileView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PDF2ExcelFileView_MoveUp
            // 
            resources.ApplyResources(this.PDF2ExcelFileView_MoveUp, "PDF2ExcelFileView_MoveUp");
            this.PDF2ExcelFileView_MoveUp.Name = "PDF2ExcelFileView_MoveUp";
            this.PDF2ExcelFileView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // pdf2excel_clear
            // 
            resources.ApplyResources(this.pdf2excel_clear, "pdf2excel_clear");
            this.pdf2excel_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.pdf2excel_clear.Name = "pdf2excel_clear";
            this.pdf2excel_clear.UseVisualStyleBackColor = true;
            // 
            // pdf2excel_remove
            // 
            resources.ApplyResources(this.pdf2excel_remove, "pdf2excel_remove");
            this.pdf2excel_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.pdf2excel_remove.Name = "pdf2excel_remove";
            this.pdf2excel_remove.UseVisualStyleBackColor = true;
            // 
            // ExcelSheelMode
            // 
            resources.ApplyResources(this.ExcelSheelMode, "ExcelSheelMode");
            this.ExcelSheelMode.Name = "ExcelSheelMode";
            this.ExcelSheelMode.UseVisualStyleBackColor = true;
            // 
            // ConvertPDF2ExcelStatusText
            // 
            resources.ApplyResources(this.ConvertPDF2ExcelStatusText, "ConvertPDF2ExcelStatusText");
            this.ConvertPDF2ExcelStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertPDF2ExcelStatusText.Name = "ConvertPDF2ExcelStatusText";
            // 
            // ConvertPDF2Excel
            // 
            resources.ApplyResources(this.ConvertPDF2Excel, "ConvertPDF2Excel");
            this.ConvertPDF2Excel.Name = "ConvertPDF2Excel";
            this.ConvertPDF2Excel.UseVisualStyleBackColor = true;
            this.ConvertPDF2Excel.Click += new System.EventHandler(this.ConvertPDF2Excel_Click);
            // 
            // SelectPDF2ExcelButton
            // 
            resources.ApplyResources(this.SelectPDF2ExcelButton, "SelectPDF2ExcelButton");
            this.SelectPDF2ExcelButton.Name = "SelectPDF2ExcelButton";
            this.SelectPDF2ExcelButton.UseVisualStyleBackColor = true;
            this.SelectPDF2ExcelButton.Click += new System.EventHandler(this.SelectPDF2ExcelButton_Click);
            // 
            // PDF2ExcelFileView
            // 
            resources.ApplyResources(this.PDF2ExcelFileView, "PDF2ExcelFileView");
            this.PDF2ExcelFileView.HideSelection = false;
            this.PDF2ExcelFileView.Name = "PDF2ExcelFileView";
            this.PDF2ExcelFileView.UseCompatibleStateImageBehavior = false;
            #endregion

            #region PPT转换

            #region TabPage_20
            //PPT转PDF
            TabPage_20.Controls.Add(this.ppt2pdf_save_source);
            TabPage_20.Controls.Add(this.PPT2PdfFileList_MoveDown);
            TabPage_20.Controls.Add(this.PPT2PdfFileList_MoveUp);
            TabPage_20.Controls.Add(this.ppt2pdf_clear);
            TabPage_20.Controls.Add(this.ppt2pdf_remove);
            TabPage_20.Controls.Add(this.label37);
            TabPage_20.Controls.Add(this.label36);
            TabPage_20.Controls.Add(this.ConvertPPT2PDFPassword);
            TabPage_20.Controls.Add(this.label35);
            TabPage_20.Controls.Add(this.ExportNotePageCombox);
            TabPage_20.Controls.Add(this.DrawBlackLine);
            TabPage_20.Controls.Add(this.ExportHiddenPage);
            TabPage_20.Controls.Add(this.ConvertPPT2PDFStatusText);
            TabPage_20.Controls.Add(this.ConvertPPT2PDF);
            TabPage_20.Controls.Add(this.SelectPPT2PdfFile);
            TabPage_20.Controls.Add(this.PPT2PdfFileList);
            // 
            // TabPage_20
            // 
            resources.ApplyResources(this.TabPage_20, "TabPage_20");
            this.TabPage_20.Name = "TabPage_20";
            this.TabPage_20.UseVisualStyleBackColor = true;
            // 
            // ppt2pdf_save_source
            // 
            resources.ApplyResources(this.ppt2pdf_save_source, "ppt2pdf_save_source");
            this.ppt2pdf_save_source.Name = "ppt2pdf_save_source";
            this.ppt2pdf_save_source.UseVisualStyleBackColor = true;
            // 
            // PPT2PdfFileList_MoveDown
            // 
            resources.ApplyResources(this.PPT2PdfFileList_MoveDown, "PPT2PdfFileList_MoveDown");
            this.PPT2PdfFileList_MoveDown.Name = "PPT2PdfFileList_MoveDown";
            this.PPT2PdfFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PPT2PdfFileList_MoveUp
            // 
            resources.ApplyResources(this.PPT2PdfFileList_MoveUp, "PPT2PdfFileList_MoveUp");
            this.PPT2PdfFileList_MoveUp.Name = "PPT2PdfFileList_MoveUp";
            this.PPT2PdfFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // ppt2pdf_clear
            // 
            resources.ApplyResources(this.ppt2pdf_clear, "ppt2pdf_clear");
            this.ppt2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.ppt2pdf_clear.Name = "ppt2pdf_clear";
            this.ppt2pdf_clear.UseVisualStyleBackColor = true;
            // 
            // ppt2pdf_remove
            // 
            resources.ApplyResources(this.ppt2pdf_remove, "ppt2pdf_remove");
            this.ppt2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.ppt2pdf_remove.Name = "ppt2pdf_remove";
            this.ppt2pdf_remove.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.ForeColor = System.Drawing.Color.Tomato;
            this.label37.Name = "label37";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // ConvertPPT2PDFPassword
            // 
            resources.ApplyResources(this.ConvertPPT2PDFPassword, "ConvertPPT2PDFPassword");
            this.ConvertPPT2PDFPassword.Name = "ConvertPPT2PDFPassword";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // ExportNotePageCombox
            // 
            resources.ApplyResources(this.ExportNotePageCombox, "ExportNotePageCombox");
            this.ExportNotePageCombox.FormattingEnabled = true;
            this.ExportNotePageCombox.Name = "ExportNotePageCombox";
            // 
            // DrawBlackLine
            // 
            resources.ApplyResources(this.DrawBlackLine, "DrawBlackLine");
            this.DrawBlackLine.Name = "DrawBlackLine";
            this.DrawBlackLine.UseVisualStyleBackColor = true;
            // 
            // ExportHiddenPage
            // 
            resources.ApplyResources(this.ExportHiddenPage, "ExportHiddenPage");
            this.ExportHiddenPage.Name = "ExportHiddenPage";
            this.ExportHiddenPage.UseVisualStyleBackColor = true;
            // 
            // ConvertPPT2PDFStatusText
            // 
            resources.ApplyResources(this.ConvertPPT2PDFStatusText, "ConvertPPT2PDFStatusText");
            this.ConvertPPT2PDFStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertPPT2PDFStatusText.Name = "ConvertPPT2PDFStatusText";
            // 
            // ConvertPPT2PDF
            // 
            resources.ApplyResources(this.ConvertPPT2PDF, "ConvertPPT2PDF");
            this.ConvertPPT2PDF.Name = "ConvertPPT2PDF";
            this.ConvertPPT2PDF.UseVisualStyleBackColor = true;
            this.ConvertPPT2PDF.Click += new System.EventHandler(this.ConvertPPT2PDF_Click);
            // 
            // SelectPPT2PdfFile
            // 
            resources.ApplyResources(this.SelectPPT2PdfFile, "SelectPPT2PdfFile");
            this.SelectPPT2PdfFile.Name = "SelectPPT2PdfFile";
            this.SelectPPT2PdfFile.UseVisualStyleBackColor = true;
            this.SelectPPT2PdfFile.Click += new System.EventHandler(this.SelectPPT2PdfFile_Click);
            // 
            // PPT2PdfFileList
            // 
            resources.ApplyResources(this.PPT2PdfFileList, "PPT2PdfFileList");
            this.PPT2PdfFileList.HideSelection = false;
            this.PPT2PdfFileList.Name = "PPT2PdfFileList";
            this.PPT2PdfFileList.UseCompatibleStateImageBehavior = false;
            #endregion

            #region TabPage_21
            //PDF转PPT
            TabPage_21.Controls.Add(this.pdf2ppt_save_source);
            TabPage_21.Controls.Add(this.PDF2PPTFileList_MoveDown);
            TabPage_21.Controls.Add(this.PDF2PPTFileList_MoveUp);
            TabPage_21.Controls.Add(this.pdf2ppt_clear);
            TabPage_21.Controls.Add(this.pdf2ppt_remove);
            TabPage_21.Controls.Add(this.RenderImageBox);
            TabPage_21.Controls.Add(this.SplitShapeBox);
            TabPage_21.Controls.Add(this.ExtraOcrBox);
            TabPage_21.Controls.Add(this.Pdf2PPTStatusText);
            TabPage_21.Controls.Add(this.ConvertPDF2PPT);
            TabPage_21.Controls.Add(this.SelectConvertPDF2PPT);
            TabPage_21.Controls.Add(this.PDF2PPTFileList);
            // 
            // TabPage_21
            // 
            resources.ApplyResources(this.TabPage_21, "TabPage_21");
            this.TabPage_21.Name = "TabPage_21";
            this.TabPage_21.UseVisualStyleBackColor = true;
            // 
            // pdf2ppt_save_source
            // 
            resources.ApplyResources(this.pdf2ppt_save_source, "pdf2ppt_save_source");
            this.pdf2ppt_save_source.Name = "pdf2ppt_save_source";
            this.pdf2ppt_save_source.UseVisualStyleBackColor = true;
            // 
            // PDF2PPTFileList_MoveDown
            // 
            resources.ApplyResources(this.PDF2PPTFileList_MoveDown, "PDF2PPTFileList_MoveDown");
            this.PDF2PPTFileList_MoveDown.Name = "PDF2PPTFileList_MoveDown";
            this.PDF2PPTFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PDF2PPTFileList_MoveUp
            // 
            resources.ApplyResources(this.PDF2PPTFileList_MoveUp, "PDF2PPTFileList_MoveUp");
            this.PDF2PPTFileList_MoveUp.Name = "PDF2PPTFileList_MoveUp";
            this.PDF2PPTFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // pdf2ppt_clear
            // 
            resources.ApplyResources(this.pdf2ppt_clear, "pdf2ppt_clear");
            this.pdf2ppt_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.pdf2ppt_clear.Name = "pdf2ppt_clear";
            this.pdf2ppt_clear.UseVisualStyleBackColor = true;
            // 
            // pdf2ppt_remove
            // 
            resources.ApplyResources(this.pdf2ppt_remove, "pdf2ppt_remove");
            this.pdf2ppt_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.pdf2ppt_remove.Name = "pdf2ppt_remove";
            this.pdf2ppt_remove.UseVisualStyleBackColor = true;
            // 
            // RenderImageBox
            // 
            resources.ApplyResources(this.RenderImageBox, "RenderImageBox");
            this.RenderImageBox.Name = "RenderImageBox";
            this.RenderImageBox.UseVisualStyleBackColor = true;
            // 
            // SplitShapeBox
            // 
            resources.ApplyResources(this.SplitShapeBox, "SplitShapeBox");
            this.SplitShapeBox.Name = "SplitShapeBox";
            this.SplitShapeBox.UseVisualStyleBackColor = true;
            // 
            // ExtraOcrBox
            // 
            resources.ApplyResources(this.ExtraOcrBox, "ExtraOcrBox");
            this.ExtraOcrBox.Name = "ExtraOcrBox";
            this.ExtraOcrBox.UseVisualStyleBackColor = true;
            // 
            // Pdf2PPTStatusText
            // 
            resources.ApplyResources(this.Pdf2PPTStatusText, "Pdf2PPTStatusText");
            this.Pdf2PPTStatusText.BackColor = System.Drawing.Color.Transparent;
            this.Pdf2PPTStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.Pdf2PPTStatusText.Name = "Pdf2PPTStatusText";
            // 
            // ConvertPDF2PPT
            // 
            resources.ApplyResources(this.ConvertPDF2PPT, "ConvertPDF2PPT");
            this.ConvertPDF2PPT.Name = "ConvertPDF2PPT";
            this.ConvertPDF2PPT.UseVisualStyleBackColor = true;
            this.ConvertPDF2PPT.Click += new System.EventHandler(this.ConvertPDF2PPT_Click);
            // 
            // SelectConvertPDF2PPT
            // 
            resources.ApplyResources(this.SelectConvertPDF2PPT, "SelectConvertPDF2PPT");
            this.SelectConvertPDF2PPT.Name = "SelectConvertPDF2PPT";
            this.SelectConvertPDF2PPT.UseVisualStyleBackColor = true;
            this.SelectConvertPDF2PPT.Click += new System.EventHandler(this.SelectConvertPDF2PPT_Click);
            // 
            // PDF2PPTFileList
            // 
            resources.ApplyResources(this.PDF2PPTFileList, "PDF2PPTFileList");
            this.PDF2PPTFileList.HideSelection = false;
            this.PDF2PPTFileList.Name = "PDF2PPTFileList";
            this.PDF2PPTFileList.UseCompatibleStateImageBehavior = false;
            #endregion
            #endregion

            #region Word文档合并/拆分
            #region TabPage_14
            //合并Word文档
            TabPage_14.Controls.Add(this.MergeWordFileList_MoveDown);
            TabPage_14.Controls.Add(this.MergeWordFileList_MoveUp);
            TabPage_14.Controls.Add(this.meregeword_clear);
            TabPage_14.Controls.Add(this.meregeword_remove);
            TabPage_14.Controls.Add(this.MeregeWordStatusText);
            TabPage_14.Controls.Add(this.label23);
            TabPage_14.Controls.Add(this.MergeWordFile);
            TabPage_14.Controls.Add(this.SelectMergeWordFiles);
            TabPage_14.Controls.Add(this.MergeWordFileList);
            // 
            // TabPage_14
            // 
            resources.ApplyResources(this.TabPage_14, "TabPage_14");
            this.TabPage_14.Name = "TabPage_14";
            this.TabPage_14.UseVisualStyleBackColor = true;
            // 
            // MergeWordFileList_MoveDown
            // 
            resources.ApplyResources(this.MergeWordFileList_MoveDown, "MergeWordFileList_MoveDown");
            this.MergeWordFileList_MoveDown.Name = "MergeWordFileList_MoveDown";
            this.MergeWordFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // MergeWordFileList_MoveUp
            // 
            resources.ApplyResources(this.MergeWordFileList_MoveUp, "MergeWordFileList_MoveUp");
            this.MergeWordFileList_MoveUp.Name = "MergeWordFileList_MoveUp";
            this.MergeWordFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // meregeword_clear
            // 
            resources.ApplyResources(this.meregeword_clear, "meregeword_clear");
            this.meregeword_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.meregeword_clear.Name = "meregeword_clear";
            this.meregeword_clear.UseVisualStyleBackColor = true;
            // 
            // meregeword_remove
            // 
            resources.ApplyResources(this.meregeword_remove, "meregeword_remove");
            this.meregeword_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.meregeword_remove.Name = "meregeword_remove";
            this.meregeword_remove.UseVisualStyleBackColor = true;
            // 
            // MeregeWordStatusText
            // 
            resources.ApplyResources(this.MeregeWordStatusText, "MeregeWordStatusText");
            this.MeregeWordStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.MeregeWordStatusText.Name = "MeregeWordStatusText";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.Tomato;
            this.label23.Name = "label23";
            // 
            // MergeWordFile
            // 
            resources.ApplyResources(this.MergeWordFile, "MergeWordFile");
            this.MergeWordFile.Name = "MergeWordFile";
            this.MergeWordFile.UseVisualStyleBackColor = true;
            this.MergeWordFile.Click += new System.EventHandler(this.MergeWordFile_Click);
            // 
            // SelectMergeWordFiles
            // 
            resources.ApplyResources(this.SelectMergeWordFiles, "SelectMergeWordFiles");
            this.SelectMergeWordFiles.Name = "SelectMergeWordFiles";
            this.SelectMergeWordFiles.UseVisualStyleBackColor = true;
            this.SelectMergeWordFiles.Click += new System.EventHandler(this.SelectMergeWordFiles_Click);
            // 
            // MergeWordFileList
            // 
            resources.ApplyResources(this.MergeWordFileList, "MergeWordFileList");
            this.MergeWordFileList.HideSelection = false;
            this.MergeWordFileList.Name = "MergeWordFileList";
            this.MergeWordFileList.UseCompatibleStateImageBehavior = false;
            #endregion

            #region TabPage_31
            //拆分Word文档
            TabPage_31.Controls.Add(this.groupBox48);
            TabPage_31.Controls.Add(this.SplitWordFileList_MoveDown);
            TabPage_31.Controls.Add(this.SplitWordFileList_MoveUp);
            TabPage_31.Controls.Add(this.splitword_clear);
            TabPage_31.Controls.Add(this.splitword_remove);
            TabPage_31.Controls.Add(this.StartSplitWordStatusText);
            TabPage_31.Controls.Add(this.StartSplitWord);
            TabPage_31.Controls.Add(this.SelectSplitWordFiles);
            TabPage_31.Controls.Add(this.SplitWordFileList);
            // 
            // TabPage_31
            // 
            resources.ApplyResources(this.TabPage_31, "TabPage_31");
            this.TabPage_31.Name = "TabPage_31";
            this.TabPage_31.UseVisualStyleBackColor = true;
            // 
            // SplitWordFileList_MoveDown
            // 
            resources.ApplyResources(this.SplitWordFileList_MoveDown, "SplitWordFileList_MoveDown");
            this.SplitWordFileList_MoveDown.Name = "SplitWordFileList_MoveDown";
            this.SplitWordFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // SplitWordFileList_MoveUp
            // 
            resources.ApplyResources(this.SplitWordFileList_MoveUp, "SplitWordFileList_MoveUp");
            this.SplitWordFileList_MoveUp.Name = "SplitWordFileList_MoveUp";
            this.SplitWordFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // splitword_clear
            // 
            resources.ApplyResources(this.splitword_clear, "splitword_clear");
            this.splitword_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.splitword_clear.Name = "splitword_clear";
            this.splitword_clear.UseVisualStyleBackColor = true;
            // 
            // splitword_remove
            // 
            resources.ApplyResources(this.splitword_remove, "splitword_remove");
            this.splitword_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.splitword_remove.Name = "splitword_remove";
            this.splitword_remove.UseVisualStyleBackColor = true;
            // 
            // StartSplitWordStatusText
            // 
            resources.ApplyResources(this.StartSplitWordStatusText, "StartSplitWordStatusText");
            this.StartSplitWordStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.StartSplitWordStatusText.Name = "StartSplitWordStatusText";
            // 
            // StartSplitWord
            // 
            resources.ApplyResources(this.StartSplitWord, "StartSplitWord");
            this.StartSplitWord.Name = "StartSplitWord";
            this.StartSplitWord.UseVisualStyleBackColor = true;
            this.StartSplitWord.Click += new System.EventHandler(this.StartSplitWord_Click);
            // 
            // SelectSplitWordFiles
            // 
            resources.ApplyResources(this.SelectSplitWordFiles, "SelectSplitWordFiles");
            this.SelectSplitWordFiles.Name = "SelectSplitWordFiles";
            this.SelectSplitWordFiles.UseVisualStyleBackColor = true;
            this.SelectSplitWordFiles.Click += new System.EventHandler(this.SelectSplitWordFiles_Click);
            // 
            // SplitWordFileList
            // 
            resources.ApplyResources(this.SplitWordFileList, "SplitWordFileList");
            this.SplitWordFileList.HideSelection = false;
            this.SplitWordFileList.Name = "SplitWordFileList";
            this.SplitWordFileList.UseCompatibleStateImageBehavior = false;
            #endregion
            #endregion

            #region Pdf文档合并/拆分
            #region TabPage_06
            //PDF合并
            TabPage_06.Controls.Add(this.MergePdfFileView_MoveDown);
            TabPage_06.Controls.Add(this.MergePdfFileView_MoveUp);
            TabPage_06.Controls.Add(this.meregepdf_clear);
            TabPage_06.Controls.Add(this.meregepdf_remove);
            TabPage_06.Controls.Add(this.label5);
            TabPage_06.Controls.Add(this.MeregeFilePage);
            TabPage_06.Controls.Add(this.PictureMergeMode);
            TabPage_06.Controls.Add(this.OpenMeregePdfFile);
            TabPage_06.Controls.Add(this.MeregePdfFileStatusText);
            TabPage_06.Controls.Add(this.MeregePdfFileButtonConvert);
            TabPage_06.Controls.Add(this.MergePdfFileSelectButton);
            TabPage_06.Controls.Add(this.MergePdfFileView);
            // 
            // TabPage_06
            // 
            resources.ApplyResources(this.TabPage_06, "TabPage_06");
            this.TabPage_06.Name = "TabPage_06";
            this.TabPage_06.UseVisualStyleBackColor = true;
            // 
            // MergePdfFileView_MoveDown
            // 
            resources.ApplyResources(this.MergePdfFileView_MoveDown, "MergePdfFileView_MoveDown");
            this.MergePdfFileView_MoveDown.Name = "MergePdfFileView_MoveDown";
            this.MergePdfFileView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // MergePdfFileView_MoveUp
            // 
            resources.ApplyResources(this.MergePdfFileView_MoveUp, "MergePdfFileView_MoveUp");
            this.MergePdfFileView_MoveUp.Name = "MergePdfFileView_MoveUp";
            this.MergePdfFileView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // meregepdf_clear
            // 
            resources.ApplyResources(this.meregepdf_clear, "meregepdf_clear");
            this.meregepdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.meregepdf_clear.Name = "meregepdf_clear";
            this.meregepdf_clear.UseVisualStyleBackColor = true;
            // 
            // meregepdf_remove
            // 
            resources.ApplyResources(this.meregepdf_remove, "meregepdf_remove");
            this.meregepdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.meregepdf_remove.Name = "meregepdf_remove";
            this.meregepdf_remove.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // MeregeFilePage
            // 
            resources.ApplyResources(this.MeregeFilePage, "MeregeFilePage");
            this.MeregeFilePage.FormattingEnabled = true;
            this.MeregeFilePage.Name = "MeregeFilePage";
            // 
            // PictureMergeMode
            // 
            resources.ApplyResources(this.PictureMergeMode, "PictureMergeMode");
            this.PictureMergeMode.Name = "PictureMergeMode";
            this.PictureMergeMode.UseVisualStyleBackColor = true;
            // 
            // OpenMeregePdfFile
            // 
            resources.ApplyResources(this.OpenMeregePdfFile, "OpenMeregePdfFile");
            this.OpenMeregePdfFile.Name = "OpenMeregePdfFile";
            this.OpenMeregePdfFile.UseVisualStyleBackColor = true;
            // 
            // MeregePdfFileStatusText
            // 
            resources.ApplyResources(this.MeregePdfFileStatusText, "MeregePdfFileStatusText");
            this.MeregePdfFileStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.MeregePdfFileStatusText.Name = "MeregePdfFileStatusText";
            // 
            // MeregePdfFileButtonConvert
            // 
            resources.ApplyResources(this.MeregePdfFileButtonConvert, "MeregePdfFileButtonConvert");
            this.MeregePdfFileButtonConvert.Name = "MeregePdfFileButtonConvert";
            this.MeregePdfFileButtonConvert.UseVisualStyleBackColor = true;
            this.MeregePdfFileButtonConvert.Click += new System.EventHandler(this.MeregePdfFileButtonConvert_Click);
            // 
            // MergePdfFileSelectButton
            // 
            resources.ApplyResources(this.MergePdfFileSelectButton, "MergePdfFileSelectButton");
            this.MergePdfFileSelectButton.Name = "MergePdfFileSelectButton";
            this.MergePdfFileSelectButton.UseVisualStyleBackColor = true;
            this.MergePdfFileSelectButton.Click += new System.EventHandler(this.MergePdfFileSelectButton_Click);
            // 
            // MergePdfFileView
            // 
            resources.ApplyResources(this.MergePdfFileView, "MergePdfFileView");
            this.MergePdfFileView.HideSelection = false;
            this.MergePdfFileView.Name = "MergePdfFileView";
            this.MergePdfFileView.UseCompatibleStateImageBehavior = false;
            #endregion

            #region TabPage_17
            //拆分PDF
            TabPage_17.Controls.Add(this.groupBox47);
            TabPage_17.Controls.Add(this.SplitPdfFileList_MoveDown);
            TabPage_17.Controls.Add(this.SplitPdfFileList_MoveUp);
            TabPage_17.Controls.Add(this.sqplitpdf_clear);
            TabPage_17.Controls.Add(this.sqplitpdf_remove);
            TabPage_17.Controls.Add(this.SplitPdfStatusText);
            TabPage_17.Controls.Add(this.StartSplitPdf);
            TabPage_17.Controls.Add(this.SelectSplitPdf);
            TabPage_17.Controls.Add(this.SplitPdfFileList);
            // 
            // TabPage_17
            // 
            resources.ApplyResources(this.TabPage_17, "TabPage_17");
            this.TabPage_17.Name = "TabPage_17";
            this.TabPage_17.UseVisualStyleBackColor = true;
            // 
            // groupBox47
            // 
            resources.ApplyResources(this.groupBox47, "groupBox47");
            this.groupBox47.Controls.Add(this.SplitPdf_Single);
            this.groupBox47.Controls.Add(this.label134);
            this.groupBox47.Controls.Add(this.SplitPdfRange_End);
            this.groupBox47.Controls.Add(this.label133);
            this.groupBox47.Controls.Add(this.SplitPdfRange_Start);
            this.groupBox47.Controls.Add(this.label132);
            this.groupBox47.Controls.Add(this.SplitPdf_Range);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.TabStop = false;
            // 
            // SplitPdf_Single
            // 
            resources.ApplyResources(this.SplitPdf_Single, "SplitPdf_Single");
            this.SplitPdf_Single.Checked = true;
            this.SplitPdf_Single.Name = "SplitPdf_Single";
            this.SplitPdf_Single.TabStop = true;
            this.SplitPdf_Single.UseVisualStyleBackColor = true;
            // 
            // label134
            // 
            resources.ApplyResources(this.label134, "label134");
            this.label134.Name = "label134";
            // 
            // SplitPdfRange_End
            // 
            resources.ApplyResources(this.SplitPdfRange_End, "SplitPdfRange_End");
            this.SplitPdfRange_End.Name = "SplitPdfRange_End";
            // 
            // label133
            // 
            resources.ApplyResources(this.label133, "label133");
            this.label133.Name = "label133";
            // 
            // SplitPdfRange_Start
            // 
            resources.ApplyResources(this.SplitPdfRange_Start, "SplitPdfRange_Start");
            this.SplitPdfRange_Start.Name = "SplitPdfRange_Start";
            // 
            // label132
            // 
            resources.ApplyResources(this.label132, "label132");
            this.label132.Name = "label132";
            // 
            // SplitPdf_Range
            // 
            resources.ApplyResources(this.SplitPdf_Range, "SplitPdf_Range");
            this.SplitPdf_Range.Name = "SplitPdf_Range";
            this.SplitPdf_Range.UseVisualStyleBackColor = true;
            // 
            // SplitPdfFileList_MoveDown
            // 
            resources.ApplyResources(this.SplitPdfFileList_MoveDown, "SplitPdfFileList_MoveDown");
            this.SplitPdfFileList_MoveDown.Name = "SplitPdfFileList_MoveDown";
            this.SplitPdfFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // SplitPdfFileList_MoveUp
            // 
            resources.ApplyResources(this.SplitPdfFileList_MoveUp, "SplitPdfFileList_MoveUp");
            this.SplitPdfFileList_MoveUp.Name = "SplitPdfFileList_MoveUp";
            this.SplitPdfFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // sqplitpdf_clear
            // 
            resources.ApplyResources(this.sqplitpdf_clear, "sqplitpdf_clear");
            this.sqplitpdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.sqplitpdf_clear.Name = "sqplitpdf_clear";
            this.sqplitpdf_clear.UseVisualStyleBackColor = true;
            // 
            // sqplitpdf_remove
            // 
            resources.ApplyResources(this.sqplitpdf_remove, "sqplitpdf_remove");
            this.sqplitpdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.sqplitpdf_remove.Name = "sqplitpdf_remove";
            this.sqplitpdf_remove.UseVisualStyleBackColor = true;
            // 
            // SplitPdfStatusText
            // 
            resources.ApplyResources(this.SplitPdfStatusText, "SplitPdfStatusText");
            this.SplitPdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.SplitPdfStatusText.Name = "SplitPdfStatusText";
            // 
            // StartSplitPdf
            // 
            resources.ApplyResources(this.StartSplitPdf, "StartSplitPdf");
            this.StartSplitPdf.Name = "StartSplitPdf";
            this.StartSplitPdf.UseVisualStyleBackColor = true;
            this.StartSplitPdf.Click += new System.EventHandler(this.StartSplitPdf_Click);
            // 
            // SelectSplitPdf
            // 
            resources.ApplyResources(this.SelectSplitPdf, "SelectSplitPdf");
            this.SelectSplitPdf.Name = "SelectSplitPdf";
            this.SelectSplitPdf.UseVisualStyleBackColor = true;
            this.SelectSplitPdf.Click += new System.EventHandler(this.SelectSplitPdf_Click);
            // 
            // SplitPdfFileList
            // 
            resources.ApplyResources(this.SplitPdfFileList, "SplitPdfFileList");
            this.SplitPdfFileList.HideSelection = false;
            this.SplitPdfFileList.Name = "SplitPdfFileList";
            this.SplitPdfFileList.UseCompatibleStateImageBehavior = false;
            #endregion
            #endregion

            #region PDF水印操作
            #region TabPage_18
            //添加PDF水印
            TabPage_18.Controls.Add(this.PdfWaterMarkFileList_MoveDown);
            TabPage_18.Controls.Add(this.PdfWaterMarkFileList_MoveUp);
            TabPage_18.Controls.Add(this.addpdfwater_clear);
            TabPage_18.Controls.Add(this.addpdfwater_remove);
            TabPage_18.Controls.Add(this.label31);
            TabPage_18.Controls.Add(this.AddWaterMark2PdfStatusText);
            TabPage_18.Controls.Add(this.AddWaterMark2Pdf);
            TabPage_18.Controls.Add(this.SelectWaterMarkPdfFiles);
            TabPage_18.Controls.Add(this.groupBox18);
            TabPage_18.Controls.Add(this.PdfWaterMarkFileList);
            // 
            // TabPage_18
            // 
            resources.ApplyResources(this.TabPage_18, "TabPage_18");
            this.TabPage_18.Name = "TabPage_18";
            this.TabPage_18.UseVisualStyleBackColor = true;
            // 
            // PdfWaterMarkFileList_MoveDown
            // 
            resources.ApplyResources(this.PdfWaterMarkFileList_MoveDown, "PdfWaterMarkFileList_MoveDown");
            this.PdfWaterMarkFileList_MoveDown.Name = "PdfWaterMarkFileList_MoveDown";
            this.PdfWaterMarkFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PdfWaterMarkFileList_MoveUp
            // 
            resources.ApplyResources(this.PdfWaterMarkFileList_MoveUp, "PdfWaterMarkFileList_MoveUp");
            this.PdfWaterMarkFileList_MoveUp.Name = "PdfWaterMarkFileList_MoveUp";
            this.PdfWaterMarkFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // addpdfwater_clear
            // 
            resources.ApplyResources(this.addpdfwater_clear, "addpdfwater_clear");
            this.addpdfwater_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.addpdfwater_clear.Name = "addpdfwater_clear";
            this.addpdfwater_clear.UseVisualStyleBackColor = true;
            // 
            // addpdfwater_remove
            // 
            resources.ApplyResources(this.addpdfwater_remove, "addpdfwater_remove");
            this.addpdfwater_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.addpdfwater_remove.Name = "addpdfwater_remove";
            this.addpdfwater_remove.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.ForeColor = System.Drawing.Color.Tomato;
            this.label31.Name = "label31";
            // 
            // AddWaterMark2PdfStatusText
            // 
            resources.ApplyResources(this.AddWaterMark2PdfStatusText, "AddWaterMark2PdfStatusText");
            this.AddWaterMark2PdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.AddWaterMark2PdfStatusText.Name = "AddWaterMark2PdfStatusText";
            // 
            // AddWaterMark2Pdf
            // 
            resources.ApplyResources(this.AddWaterMark2Pdf, "AddWaterMark2Pdf");
            this.AddWaterMark2Pdf.Name = "AddWaterMark2Pdf";
            this.AddWaterMark2Pdf.UseVisualStyleBackColor = true;
            this.AddWaterMark2Pdf.Click += new System.EventHandler(this.AddWaterMark2Pdf_Click);
            // 
            // SelectWaterMarkPdfFiles
            // 
            resources.ApplyResources(this.SelectWaterMarkPdfFiles, "SelectWaterMarkPdfFiles");
            this.SelectWaterMarkPdfFiles.Name = "SelectWaterMarkPdfFiles";
            this.SelectWaterMarkPdfFiles.UseVisualStyleBackColor = true;
            this.SelectWaterMarkPdfFiles.Click += new System.EventHandler(this.SelectWaterMarkPdfFiles_Click);
            // 
            // groupBox18
            // 
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Controls.Add(this.label33);
            this.groupBox18.Controls.Add(this.label32);
            this.groupBox18.Controls.Add(this.WaterMarkImageWidth);
            this.groupBox18.Controls.Add(this.AddBackGroudImage);
            this.groupBox18.Controls.Add(this.WaterMarkImageHeight);
            this.groupBox18.Controls.Add(this.WaterMarkImage);
            this.groupBox18.Controls.Add(this.PdfWaterMarkOpcityNumber);
            this.groupBox18.Controls.Add(this.label30);
            this.groupBox18.Controls.Add(this.PdfWaterMarkRotateDegNumber);
            this.groupBox18.Controls.Add(this.label29);
            this.groupBox18.Controls.Add(this.PDFWaterMarkVerSetting);
            this.groupBox18.Controls.Add(this.PdfWaterMarkHorSetting);
            this.groupBox18.Controls.Add(this.label28);
            this.groupBox18.Controls.Add(this.shui);
            this.groupBox18.Controls.Add(this.PDFWaterMarkTextFontSetting);
            this.groupBox18.Controls.Add(this.PdfWaterMarkFontColorSettings);
            this.groupBox18.Controls.Add(this.label27);
            this.groupBox18.Controls.Add(this.label26);
            this.groupBox18.Controls.Add(this.label25);
            this.groupBox18.Controls.Add(this.PdfWaterMarkText);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // WaterMarkImageWidth
            // 
            resources.ApplyResources(this.WaterMarkImageWidth, "WaterMarkImageWidth");
            this.WaterMarkImageWidth.Name = "WaterMarkImageWidth";
            // 
            // AddBackGroudImage
            // 
            resources.ApplyResources(this.AddBackGroudImage, "AddBackGroudImage");
            this.AddBackGroudImage.Name = "AddBackGroudImage";
            this.AddBackGroudImage.UseVisualStyleBackColor = true;
            this.AddBackGroudImage.Click += new System.EventHandler(this.AddBackGroudImage_Click);
            // 
            // WaterMarkImageHeight
            // 
            resources.ApplyResources(this.WaterMarkImageHeight, "WaterMarkImageHeight");
            this.WaterMarkImageHeight.Name = "WaterMarkImageHeight";
            // 
            // WaterMarkImage
            // 
            this.WaterMarkImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.WaterMarkImage, "WaterMarkImage");
            this.WaterMarkImage.Name = "WaterMarkImage";
            this.WaterMarkImage.TabStop = false;
            // 
            // PdfWaterMarkOpcityNumber
            // 
            this.PdfWaterMarkOpcityNumber.FormattingEnabled = true;
            resources.ApplyResources(this.PdfWaterMarkOpcityNumber, "PdfWaterMarkOpcityNumber");
            this.PdfWaterMarkOpcityNumber.Name = "PdfWaterMarkOpcityNumber";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // PdfWaterMarkRotateDegNumber
            // 
            resources.ApplyResources(this.PdfWaterMarkRotateDegNumber, "PdfWaterMarkRotateDegNumber");
            this.PdfWaterMarkRotateDegNumber.Name = "PdfWaterMarkRotateDegNumber";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // PDFWaterMarkVerSetting
            // 
            this.PDFWaterMarkVerSetting.FormattingEnabled = true;
            resources.ApplyResources(this.PDFWaterMarkVerSetting, "PDFWaterMarkVerSetting");
            this.PDFWaterMarkVerSetting.Name = "PDFWaterMarkVerSetting";
            // 
            // PdfWaterMarkHorSetting
            // 
            this.PdfWaterMarkHorSetting.FormattingEnabled = true;
            resources.ApplyResources(this.PdfWaterMarkHorSetting, "PdfWaterMarkHorSetting");
            this.PdfWaterMarkHorSetting.Name = "PdfWaterMarkHorSetting";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // shui
            // 
            resources.ApplyResources(this.shui, "shui");
            this.shui.Name = "shui";
            // 
            // PDFWaterMarkTextFontSetting
            // 
            resources.ApplyResources(this.PDFWaterMarkTextFontSetting, "PDFWaterMarkTextFontSetting");
            this.PDFWaterMarkTextFontSetting.Name = "PDFWaterMarkTextFontSetting";
            this.PDFWaterMarkTextFontSetting.UseVisualStyleBackColor = true;
            this.PDFWaterMarkTextFontSetting.Click += new System.EventHandler(this.PDFWaterMarkTextFontSetting_Click);
            // 
            // PdfWaterMarkFontColorSettings
            // 
            resources.ApplyResources(this.PdfWaterMarkFontColorSettings, "PdfWaterMarkFontColorSettings");
            this.PdfWaterMarkFontColorSettings.Name = "PdfWaterMarkFontColorSettings";
            this.PdfWaterMarkFontColorSettings.UseVisualStyleBackColor = true;
            this.PdfWaterMarkFontColorSettings.Click += new System.EventHandler(this.PdfWaterMarkFontColorSettings_Click);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // PdfWaterMarkText
            // 
            resources.ApplyResources(this.PdfWaterMarkText, "PdfWaterMarkText");
            this.PdfWaterMarkText.Name = "PdfWaterMarkText";
            // 
            // PdfWaterMarkFileList
            // 
            resources.ApplyResources(this.PdfWaterMarkFileList, "PdfWaterMarkFileList");
            this.PdfWaterMarkFileList.HideSelection = false;
            this.PdfWaterMarkFileList.Name = "PdfWaterMarkFileList";
            this.PdfWaterMarkFileList.UseCompatibleStateImageBehavior = false;
            #endregion

            #region TabPage_19
            //移除水印
            TabPage_19.Controls.Add(this.RemovePdfWaterMarkFileList_MoveDown);
            TabPage_19.Controls.Add(this.RemovePdfWaterMarkFileList_MoveUp);
            TabPage_19.Controls.Add(this.removepdfwater_clear);
            TabPage_19.Controls.Add(this.removepdfwater_remove);
            TabPage_19.Controls.Add(this.RemovePdfWaterMarkStatusText);
            TabPage_19.Controls.Add(this.RemovePdfWaterMark);
            TabPage_19.Controls.Add(this.SelectRemovePdfWaterMarkFiles);
            TabPage_19.Controls.Add(this.RemovePdfWaterMarkFileList);
            // 
            // TabPage_19
            // 
            resources.ApplyResources(this.TabPage_19, "TabPage_19");
            this.TabPage_19.Name = "TabPage_19";
            this.TabPage_19.UseVisualStyleBackColor = true;
            // 
            // RemovePdfWaterMarkFileList_MoveDown
            // 
            resources.ApplyResources(this.RemovePdfWaterMarkFileList_MoveDown, "RemovePdfWaterMarkFileList_MoveDown");
            this.RemovePdfWaterMarkFileList_MoveDown.Name = "RemovePdfWaterMarkFileList_MoveDown";
            this.RemovePdfWaterMarkFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // RemovePdfWaterMarkFileList_MoveUp
            // 
            resources.ApplyResources(this.RemovePdfWaterMarkFileList_MoveUp, "RemovePdfWaterMarkFileList_MoveUp");
            this.RemovePdfWaterMarkFileList_MoveUp.Name = "RemovePdfWaterMarkFileList_MoveUp";
            this.RemovePdfWaterMarkFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // removepdfwater_clear
            // 
            resources.ApplyResources(this.removepdfwater_clear, "removepdfwater_clear");
            this.removepdfwater_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.removepdfwater_clear.Name = "removepdfwater_clear";
            this.removepdfwater_clear.UseVisualStyleBackColor = true;
            // 
            // removepdfwater_remove
            // 
            resources.ApplyResources(this.removepdfwater_remove, "removepdfwater_remove");
            this.removepdfwater_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.removepdfwater_remove.Name = "removepdfwater_remove";
            this.removepdfwater_remove.UseVisualStyleBackColor = true;
            // 
            // RemovePdfWaterMarkStatusText
            // 
            resources.ApplyResources(this.RemovePdfWaterMarkStatusText, "RemovePdfWaterMarkStatusText");
            this.RemovePdfWaterMarkStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.RemovePdfWaterMarkStatusText.Name = "RemovePdfWaterMarkStatusText";
            // 
            // RemovePdfWaterMark
            // 
            resources.ApplyResources(this.RemovePdfWaterMark, "RemovePdfWaterMark");
            this.RemovePdfWaterMark.Name = "RemovePdfWaterMark";
            this.RemovePdfWaterMark.UseVisualStyleBackColor = true;
            this.RemovePdfWaterMark.Click += new System.EventHandler(this.RemovePdfWaterMark_Click);
            // 
            // SelectRemovePdfWaterMarkFiles
            // 
            resources.ApplyResources(this.SelectRemovePdfWaterMarkFiles, "SelectRemovePdfWaterMarkFiles");
            this.SelectRemovePdfWaterMarkFiles.Name = "SelectRemovePdfWaterMarkFiles";
            this.SelectRemovePdfWaterMarkFiles.UseVisualStyleBackColor = true;
            this.SelectRemovePdfWaterMarkFiles.Click += new System.EventHandler(this.SelectRemovePdfWaterMarkFiles_Click);
            // 
            // RemovePdfWaterMarkFileList
            // 
            resources.ApplyResources(this.RemovePdfWaterMarkFileList, "RemovePdfWaterMarkFileList");
            this.RemovePdfWaterMarkFileList.HideSelection = false;
            this.RemovePdfWaterMarkFileList.Name = "RemovePdfWaterMarkFileList";
            this.RemovePdfWaterMarkFileList.UseCompatibleStateImageBehavior = false;
            #endregion
            #endregion

            #region PDF格式合规转换
            #region TabPage_22
            //PDF合规转换
            TabPage_22.Controls.Add(this.ConvertPdfComplianceFileList_MoveDown);
            TabPage_22.Controls.Add(this.ConvertPdfComplianceFileList_MoveUp);
            TabPage_22.Controls.Add(this.pdfversion_clear);
            TabPage_22.Controls.Add(this.pdfversion_remove);
            TabPage_22.Controls.Add(this.ConvertPdfComplianceVersion);
            TabPage_22.Controls.Add(this.label39);
            TabPage_22.Controls.Add(this.ConvertPdfComplianceStatusText);
            TabPage_22.Controls.Add(this.ConvertPdfCompliance);
            TabPage_22.Controls.Add(this.SelectConvertComplaincePdf);
            TabPage_22.Controls.Add(this.ConvertPdfComplianceFileList);
            // 
            // TabPage_22
            // 
            resources.ApplyResources(this.TabPage_22, "TabPage_22");
            this.TabPage_22.Name = "TabPage_22";
            this.TabPage_22.UseVisualStyleBackColor = true;
            // 
            // ConvertPdfComplianceFileList_MoveDown
            // 
            resources.ApplyResources(this.ConvertPdfComplianceFileList_MoveDown, "ConvertPdfComplianceFileList_MoveDown");
            this.ConvertPdfComplianceFileList_MoveDown.Name = "ConvertPdfComplianceFileList_MoveDown";
            this.ConvertPdfComplianceFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // ConvertPdfComplianceFileList_MoveUp
            // 
            resources.ApplyResources(this.ConvertPdfComplianceFileList_MoveUp, "ConvertPdfComplianceFileList_MoveUp");
            this.ConvertPdfComplianceFileList_MoveUp.Name = "ConvertPdfComplianceFileList_MoveUp";
            this.ConvertPdfComplianceFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // pdfversion_clear
            // 
            resources.ApplyResources(this.pdfversion_clear, "pdfversion_clear");
            this.pdfversion_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.pdfversion_clear.Name = "pdfversion_clear";
            this.pdfversion_clear.UseVisualStyleBackColor = true;
            // 
            // pdfversion_remove
            // 
            resources.ApplyResources(this.pdfversion_remove, "pdfversion_remove");
            this.pdfversion_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.pdfversion_remove.Name = "pdfversion_remove";
            this.pdfversion_remove.UseVisualStyleBackColor = true;
            // 
            // ConvertPdfComplianceVersion
            // 
            resources.ApplyResources(this.ConvertPdfComplianceVersion, "ConvertPdfComplianceVersion");
            this.ConvertPdfComplianceVersion.FormattingEnabled = true;
            this.ConvertPdfComplianceVersion.Name = "ConvertPdfComplianceVersion";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // ConvertPdfComplianceStatusText
            // 
            resources.ApplyResources(this.ConvertPdfComplianceStatusText, "ConvertPdfComplianceStatusText");
            this.ConvertPdfComplianceStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertPdfComplianceStatusText.Name = "ConvertPdfComplianceStatusText";
            // 
            // ConvertPdfCompliance
            // 
            resources.ApplyResources(this.ConvertPdfCompliance, "ConvertPdfCompliance");
            this.ConvertPdfCompliance.Name = "ConvertPdfCompliance";
            this.ConvertPdfCompliance.UseVisualStyleBackColor = true;
            this.ConvertPdfCompliance.Click += new System.EventHandler(this.ConvertPdfCompliance_Click);
            // 
            // SelectConvertComplaincePdf
            // 
            resources.ApplyResources(this.SelectConvertComplaincePdf, "SelectConvertComplaincePdf");
            this.SelectConvertComplaincePdf.Name = "SelectConvertComplaincePdf";
            this.SelectConvertComplaincePdf.UseVisualStyleBackColor = true;
            this.SelectConvertComplaincePdf.Click += new System.EventHandler(this.SelectConvertComplaincePdf_Click);
            // 
            // ConvertPdfComplianceFileList
            // 
            resources.ApplyResources(this.ConvertPdfComplianceFileList, "ConvertPdfComplianceFileList");
            this.ConvertPdfComplianceFileList.HideSelection = false;
            this.ConvertPdfComplianceFileList.Name = "ConvertPdfComplianceFileList";
            this.ConvertPdfComplianceFileList.UseCompatibleStateImageBehavior = false;
            #endregion
            #endregion

            #region 转换 Excel表格
            //Word转Excel
            TabPage_15.Controls.Add(this.word2excel_save_source);
            TabPage_15.Controls.Add(this.Word2ExcelFileList_MoveDown);
            TabPage_15.Controls.Add(this.Word2ExcelFileList_MoveUp);
            TabPage_15.Controls.Add(this.word2excel_clear);
            TabPage_15.Controls.Add(this.word2excel_remove);
            TabPage_15.Controls.Add(this.ConverWord2ExcelStatusText);
            TabPage_15.Controls.Add(this.ConvertWord2Excel);
            TabPage_15.Controls.Add(this.SelectWord2ExcelFiles);
            TabPage_15.Controls.Add(this.Word2ExcelFileList);
            // 
            // TabPage_15
            // 
            resources.ApplyResources(this.TabPage_15, "TabPage_15");
            this.TabPage_15.Name = "TabPage_15";
            this.TabPage_15.UseVisualStyleBackColor = true;
            // 
            // word2excel_save_source
            // 
            resources.ApplyResources(this.word2excel_save_source, "word2excel_save_source");
            this.word2excel_save_source.Name = "word2excel_save_source";
            this.word2excel_save_source.UseVisualStyleBackColor = true;
            // 
            // Word2ExcelFileList_MoveDown
            // 
            resources.ApplyResources(this.Word2ExcelFileList_MoveDown, "Word2ExcelFileList_MoveDown");
            this.Word2ExcelFileList_MoveDown.Name = "Word2ExcelFileList_MoveDown";
            this.Word2ExcelFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // Word2ExcelFileList_MoveUp
            // 
            resources.ApplyResources(this.Word2ExcelFileList_MoveUp, "Word2ExcelFileList_MoveUp");
            this.Word2ExcelFileList_MoveUp.Name = "Word2ExcelFileList_MoveUp";
            this.Word2ExcelFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // word2excel_clear
            // 
            resources.ApplyResources(this.word2excel_clear, "word2excel_clear");
            this.word2excel_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.word2excel_clear.Name = "word2excel_clear";
            this.word2excel_clear.UseVisualStyleBackColor = true;
            // 
            // word2excel_remove
            // 
            resources.ApplyResources(this.word2excel_remove, "word2excel_remove");
            this.word2excel_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.word2excel_remove.Name = "word2excel_remove";
            this.word2excel_remove.UseVisualStyleBackColor = true;
            // 
            // ConverWord2ExcelStatusText
            // 
            resources.ApplyResources(this.ConverWord2ExcelStatusText, "ConverWord2ExcelStatusText");
            this.ConverWord2ExcelStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConverWord2ExcelStatusText.Name = "ConverWord2ExcelStatusText";
            // 
            // ConvertWord2Excel
            // 
            resources.ApplyResources(this.ConvertWord2Excel, "ConvertWord2Excel");
            this.ConvertWord2Excel.Name = "ConvertWord2Excel";
            this.ConvertWord2Excel.UseVisualStyleBackColor = true;
            this.ConvertWord2Excel.Click += new System.EventHandler(this.ConvertWord2Excel_Click);
            // 
            // SelectWord2ExcelFiles
            // 
            resources.ApplyResources(this.SelectWord2ExcelFiles, "SelectWord2ExcelFiles");
            this.SelectWord2ExcelFiles.Name = "SelectWord2ExcelFiles";
            this.SelectWord2ExcelFiles.UseVisualStyleBackColor = true;
            this.SelectWord2ExcelFiles.Click += new System.EventHandler(this.SelectWord2ExcelFiles_Click);
            // 
            // Word2ExcelFileList
            // 
            resources.ApplyResources(this.Word2ExcelFileList, "Word2ExcelFileList");
            this.Word2ExcelFileList.HideSelection = false;
            this.Word2ExcelFileList.Name = "Word2ExcelFileList";
            this.Word2ExcelFileList.UseCompatibleStateImageBehavior = false;
            #endregion

            #region TabPage_16(Excel to Word转换)
            //Excel转Word
            TabPage_16.Controls.Add(this.excel2word_save_source);
            TabPage_16.Controls.Add(this.Excel2WordFileList_MoveDown);
            TabPage_16.Controls.Add(this.Excel2WordFileList_MoveUp);
            TabPage_16.Controls.Add(this.excel2word_clear);
            TabPage_16.Controls.Add(this.excel2word_remove);
            TabPage_16.Controls.Add(this.label24);
            TabPage_16.Controls.Add(this.ConvertExcel2WordStatusText);
            TabPage_16.Controls.Add(this.ConvertExcel2Word);
            TabPage_16.Controls.Add(this.SelectExcel2WordFiles);
            TabPage_16.Controls.Add(this.Excel2WordFileList);
            // 
            // TabPage_16
            // 
            resources.ApplyResources(this.TabPage_16, "TabPage_16");
            #endregion
        }
        #endregion
    }
}
