/*
 * Sets positions, sizes, captions, tags and click handlers for controls on several file-processing
 * tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        /// <summary>
        /// Only assigns properties, so every referenced control must already exist before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.label66.Text = "提示：本功能使用浏览器渲染方式进行转换，生成完毕后，需等待PDF生成，需要一定时间；且右键菜单部分功能失效";
            // 
            // HTML2PDFFileList_MoveDown
            // 
            this.HTML2PDFFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.HTML2PDFFileList_MoveDown.Location = new System.Drawing.Point(847, 261);
            this.HTML2PDFFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.HTML2PDFFileList_MoveDown.Name = "HTML2PDFFileList_MoveDown";
            this.HTML2PDFFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.HTML2PDFFileList_MoveDown.TabIndex = 18;
            this.HTML2PDFFileList_MoveDown.Tag = "anchor_right";
            this.HTML2PDFFileList_MoveDown.Text = "▽";
            this.HTML2PDFFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // HTML2PDFFileList_MoveUp
            // 
            this.HTML2PDFFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.HTML2PDFFileList_MoveUp.Location = new System.Drawing.Point(847, 19);
            this.HTML2PDFFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.HTML2PDFFileList_MoveUp.Name = "HTML2PDFFileList_MoveUp";
            this.HTML2PDFFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.HTML2PDFFileList_MoveUp.TabIndex = 17;
            this.HTML2PDFFileList_MoveUp.Tag = "anchor_right";
            this.HTML2PDFFileList_MoveUp.Text = "△";
            this.HTML2PDFFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // html2pdf_clear
            // 
            this.html2pdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.html2pdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.html2pdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.html2pdf_clear.Location = new System.Drawing.Point(847, 180);
            this.html2pdf_clear.Margin = new System.Windows.Forms.Padding(1);
            this.html2pdf_clear.Name = "html2pdf_clear";
            this.html2pdf_clear.Size = new System.Drawing.Size(23, 57);
            this.html2pdf_clear.TabIndex = 20;
            this.html2pdf_clear.Tag = "anchor_right";
            this.html2pdf_clear.UseVisualStyleBackColor = true;
            // 
            // html2pdf_remove
            // 
            this.html2pdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.html2pdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.html2pdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.html2pdf_remove.Location = new System.Drawing.Point(847, 99);
            this.html2pdf_remove.Margin = new System.Windows.Forms.Padding(1);
            this.html2pdf_remove.Name = "html2pdf_remove";
            this.html2pdf_remove.Size = new System.Drawing.Size(23, 57);
            this.html2pdf_remove.TabIndex = 19;
            this.html2pdf_remove.Tag = "anchor_right";
            this.html2pdf_remove.UseVisualStyleBackColor = true;
            // 
            // ConvertHtml2PdfStatusText
            // 
            this.ConvertHtml2PdfStatusText.AutoSize = true;
            this.ConvertHtml2PdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ConvertHtml2PdfStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertHtml2PdfStatusText.Location = new System.Drawing.Point(156, 575);
            this.ConvertHtml2PdfStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ConvertHtml2PdfStatusText.Name = "ConvertHtml2PdfStatusText";
            this.ConvertHtml2PdfStatusText.Size = new System.Drawing.Size(95, 12);
            this.ConvertHtml2PdfStatusText.TabIndex = 16;
            this.ConvertHtml2PdfStatusText.Tag = "anchor_left_bottom";
            this.ConvertHtml2PdfStatusText.Text = "正在处理X个文件";
            // 
            // ConvertHtml2Pdf
            // 
            this.ConvertHtml2Pdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ConvertHtml2Pdf.Location = new System.Drawing.Point(697, 561);
            this.ConvertHtml2Pdf.Margin = new System.Windows.Forms.Padding(1);
            this.ConvertHtml2Pdf.Name = "ConvertHtml2Pdf";
            this.ConvertHtml2Pdf.Size = new System.Drawing.Size(147, 37);
            this.ConvertHtml2Pdf.TabIndex = 15;
            this.ConvertHtml2Pdf.Tag = "anchor_right_bottom";
            this.ConvertHtml2Pdf.Text = "开始处理";
            this.ConvertHtml2Pdf.UseVisualStyleBackColor = true;
            this.ConvertHtml2Pdf.Click += new System.EventHandler(this.ConvertHtml2Pdf_Click_1);
            // 
            // SelectHtml2PDFFiles
            // 
            this.SelectHtml2PDFFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectHtml2PDFFiles.Location = new System.Drawing.Point(5, 561);
            this.SelectHtml2PDFFiles.Margin = new System.Windows.Forms.Padding(1);
            this.SelectHtml2PDFFiles.Name = "SelectHtml2PDFFiles";
            this.SelectHtml2PDFFiles.Size = new System.Drawing.Size(147, 37);
            this.SelectHtml2PDFFiles.TabIndex = 14;
            this.SelectHtml2PDFFiles.Tag = "anchor_left_bottom";
            this.SelectHtml2PDFFiles.Text = "选择文件";
            this.SelectHtml2PDFFiles.UseVisualStyleBackColor = true;
            this.SelectHtml2PDFFiles.Click += new System.EventHandler(this.SelectHtml2PDFFiles_Click_1);
            // 
            // HTML2PDFFileList
            // 
            this.HTML2PDFFileList.HideSelection = false;
            this.HTML2PDFFileList.Location = new System.Drawing.Point(4, 4);
            this.HTML2PDFFileList.Margin = new System.Windows.Forms.Padding(1);
            this.HTML2PDFFileList.Name = "HTML2PDFFileList";
            this.HTML2PDFFileList.Size = new System.Drawing.Size(841, 335);
            this.HTML2PDFFileList.TabIndex = 13;
            this.HTML2PDFFileList.Tag = "anchor_full_fill";
            this.HTML2PDFFileList.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_24
            // 
            this.TabPage_24.Controls.Add(this.CompressPdfFileList_MoveDown);
            this.TabPage_24.Controls.Add(this.CompressPdfFileList_MoveUp);
            this.TabPage_24.Controls.Add(this.compresspdf_clear);
            this.TabPage_24.Controls.Add(this.compresspdf_remove);
            this.TabPage_24.Controls.Add(this.CompressPDFStatusText);
            this.TabPage_24.Controls.Add(this.groupBox21);
            this.TabPage_24.Controls.Add(this.CompressPDF);
            this.TabPage_24.Controls.Add(this.SelectCompressPDFFiles);
            this.TabPage_24.Controls.Add(this.CompressPdfFileList);
            this.TabPage_24.Location = new System.Drawing.Point(4, 76);
            this.TabPage_24.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_24.Name = "TabPage_24";
            this.TabPage_24.Size = new System.Drawing.Size(882, 659);
            this.TabPage_24.TabIndex = 23;
            this.TabPage_24.Text = "压缩PDF";
            this.TabPage_24.UseVisualStyleBackColor = true;
            // 
            // CompressPdfFileList_MoveDown
            // 
            this.CompressPdfFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPdfFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.CompressPdfFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPdfFileList_MoveDown.Name = "CompressPdfFileList_MoveDown";
            this.CompressPdfFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.CompressPdfFileList_MoveDown.TabIndex = 6;
            this.CompressPdfFileList_MoveDown.Tag = "anchor_right";
            this.CompressPdfFileList_MoveDown.Text = "▽";
            this.CompressPdfFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // CompressPdfFileList_MoveUp
            // 
            this.CompressPdfFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPdfFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.CompressPdfFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPdfFileList_MoveUp.Name = "CompressPdfFileList_MoveUp";
            this.CompressPdfFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.CompressPdfFileList_MoveUp.TabIndex = 5;
            this.CompressPdfFileList_MoveUp.Tag = "anchor_right";
            this.CompressPdfFileList_MoveUp.Text = "△";
            this.CompressPdfFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // compresspdf_clear
            // 
            this.compresspdf_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.compresspdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.compresspdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.compresspdf_clear.Location = new System.Drawing.Point(847, 225);
            this.compresspdf_clear.Margin = new System.Windows.Forms.Padding(1);
            this.compresspdf_clear.Name = "compresspdf_clear";
            this.compresspdf_clear.Size = new System.Drawing.Size(23, 57);
            this.compresspdf_clear.TabIndex = 12;
            this.compresspdf_clear.Tag = "anchor_right";
            this.compresspdf_clear.UseVisualStyleBackColor = true;
            // 
            // compresspdf_remove
            // 
            this.compresspdf_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.compresspdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.compresspdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.compresspdf_remove.Location = new System.Drawing.Point(847, 145);
            this.compresspdf_remove.Margin = new System.Windows.Forms.Padding(1);
            this.compresspdf_remove.Name = "compresspdf_remove";
            this.compresspdf_remove.Size = new System.Drawing.Size(23, 57);
            this.compresspdf_remove.TabIndex = 11;
            this.compresspdf_remove.Tag = "anchor_right";
            this.compresspdf_remove.UseVisualStyleBackColor = true;
            // 
            // CompressPDFStatusText
            // 
            this.CompressPDFStatusText.AutoSize = true;
            this.CompressPDFStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.CompressPDFStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDFStatusText.Location = new System.Drawing.Point(156, 575);
            this.CompressPDFStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.CompressPDFStatusText.Name = "CompressPDFStatusText";
            this.CompressPDFStatusText.Size = new System.Drawing.Size(95, 12);
            this.CompressPDFStatusText.TabIndex = 4;
            this.CompressPDFStatusText.Tag = "anchor_left_bottom";
            this.CompressPDFStatusText.Text = "正在处理X个文件";
            // 
            // groupBox21
            // 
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
            this.groupBox21.Location = new System.Drawing.Point(4, 431);
            this.groupBox21.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox21.Size = new System.Drawing.Size(839, 79);
            this.groupBox21.TabIndex = 3;
            this.groupBox21.TabStop = false;
            this.groupBox21.Tag = "anchor_left_bottom";
            this.groupBox21.Text = "参数设置";
            // 
            // CompressPDF_CompressImageFlate
            // 
            this.CompressPDF_CompressImageFlate.AutoSize = true;
            this.CompressPDF_CompressImageFlate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF_CompressImageFlate.Location = new System.Drawing.Point(491, 15);
            this.CompressPDF_CompressImageFlate.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_CompressImageFlate.Name = "CompressPDF_CompressImageFlate";
            this.CompressPDF_CompressImageFlate.Size = new System.Drawing.Size(126, 16);
            this.CompressPDF_CompressImageFlate.TabIndex = 15;
            this.CompressPDF_CompressImageFlate.Text = "使用Flate压缩图像";
            this.CompressPDF_CompressImageFlate.UseVisualStyleBackColor = true;
            // 
            // CompressPDF_RemoveForms
            // 
            this.CompressPDF_RemoveForms.AutoSize = true;
            this.CompressPDF_RemoveForms.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF_RemoveForms.Location = new System.Drawing.Point(379, 52);
            this.CompressPDF_RemoveForms.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_RemoveForms.Name = "CompressPDF_RemoveForms";
            this.CompressPDF_RemoveForms.Size = new System.Drawing.Size(84, 16);
            this.CompressPDF_RemoveForms.TabIndex = 14;
            this.CompressPDF_RemoveForms.Text = "删除表单域";
            this.CompressPDF_RemoveForms.UseVisualStyleBackColor = true;
            // 
            // CompressPDF_CancelEmbedFont
            // 
            this.CompressPDF_CancelEmbedFont.AutoSize = true;
            this.CompressPDF_CancelEmbedFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF_CancelEmbedFont.Location = new System.Drawing.Point(257, 52);
            this.CompressPDF_CancelEmbedFont.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_CancelEmbedFont.Name = "CompressPDF_CancelEmbedFont";
            this.CompressPDF_CancelEmbedFont.Size = new System.Drawing.Size(96, 16);
            this.CompressPDF_CancelEmbedFont.TabIndex = 13;
            this.CompressPDF_CancelEmbedFont.Text = "取消嵌入字体";
            this.CompressPDF_CancelEmbedFont.UseVisualStyleBackColor = true;
            // 
            // CompressPDF_LinkSameStream
            // 
            this.CompressPDF_LinkSameStream.AutoSize = true;
            this.CompressPDF_LinkSameStream.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF_LinkSameStream.Location = new System.Drawing.Point(149, 52);
            this.CompressPDF_LinkSameStream.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_LinkSameStream.Name = "CompressPDF_LinkSameStream";
            this.CompressPDF_LinkSameStream.Size = new System.Drawing.Size(84, 16);
            this.CompressPDF_LinkSameStream.TabIndex = 12;
            this.CompressPDF_LinkSameStream.Text = "链接重复流";
            this.CompressPDF_LinkSameStream.UseVisualStyleBackColor = true;
            // 
            // CompressPDF_RemoveUnuseStream
            // 
            this.CompressPDF_RemoveUnuseStream.AutoSize = true;
            this.CompressPDF_RemoveUnuseStream.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF_RemoveUnuseStream.Location = new System.Drawing.Point(4, 52);
            this.CompressPDF_RemoveUnuseStream.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_RemoveUnuseStream.Name = "CompressPDF_RemoveUnuseStream";
            this.CompressPDF_RemoveUnuseStream.Size = new System.Drawing.Size(132, 16);
            this.CompressPDF_RemoveUnuseStream.TabIndex = 11;
            this.CompressPDF_RemoveUnuseStream.Text = "移除未使用的文件流";
            this.CompressPDF_RemoveUnuseStream.UseVisualStyleBackColor = true;
            // 
            // CompressPDF_RemoveUnuseObject
            // 
            this.CompressPDF_RemoveUnuseObject.AutoSize = true;
            this.CompressPDF_RemoveUnuseObject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF_RemoveUnuseObject.Location = new System.Drawing.Point(491, 52);
            this.CompressPDF_RemoveUnuseObject.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_RemoveUnuseObject.Name = "CompressPDF_RemoveUnuseObject";
            this.CompressPDF_RemoveUnuseObject.Size = new System.Drawing.Size(108, 16);
            this.CompressPDF_RemoveUnuseObject.TabIndex = 10;
            this.CompressPDF_RemoveUnuseObject.Text = "移除未使用对象";
            this.CompressPDF_RemoveUnuseObject.UseVisualStyleBackColor = true;
            // 
            // CompressPDF_ImageCompressVersion
            // 
            this.CompressPDF_ImageCompressVersion.FormattingEnabled = true;
            this.CompressPDF_ImageCompressVersion.Location = new System.Drawing.Point(433, 15);
            this.CompressPDF_ImageCompressVersion.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_ImageCompressVersion.Name = "CompressPDF_ImageCompressVersion";
            this.CompressPDF_ImageCompressVersion.Size = new System.Drawing.Size(51, 20);
            this.CompressPDF_ImageCompressVersion.TabIndex = 9;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(377, 17);
            this.label46.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 8;
            this.label46.Text = "压缩算法";
            // 
            // CompressPDF_ImageResoution
            // 
            this.CompressPDF_ImageResoution.FormattingEnabled = true;
            this.CompressPDF_ImageResoution.Location = new System.Drawing.Point(323, 15);
            this.CompressPDF_ImageResoution.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_ImageResoution.Name = "CompressPDF_ImageResoution";
            this.CompressPDF_ImageResoution.Size = new System.Drawing.Size(51, 20);
            this.CompressPDF_ImageResoution.TabIndex = 7;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label45.Location = new System.Drawing.Point(255, 17);
            this.label45.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 6;
            this.label45.Text = "最大分辨率";
            // 
            // CompressPDF_ImageQuailty
            // 
            this.CompressPDF_ImageQuailty.FormattingEnabled = true;
            this.CompressPDF_ImageQuailty.Location = new System.Drawing.Point(205, 15);
            this.CompressPDF_ImageQuailty.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_ImageQuailty.Name = "CompressPDF_ImageQuailty";
            this.CompressPDF_ImageQuailty.Size = new System.Drawing.Size(47, 20);
            this.CompressPDF_ImageQuailty.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(147, 19);
            this.label44.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 4;
            this.label44.Text = "图像质量";
            // 
            // CompressPDF_CompressImage
            // 
            this.CompressPDF_CompressImage.AutoSize = true;
            this.CompressPDF_CompressImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF_CompressImage.Location = new System.Drawing.Point(73, 17);
            this.CompressPDF_CompressImage.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_CompressImage.Name = "CompressPDF_CompressImage";
            this.CompressPDF_CompressImage.Size = new System.Drawing.Size(72, 16);
            this.CompressPDF_CompressImage.TabIndex = 1;
            this.CompressPDF_CompressImage.Text = "压缩图像";
            this.CompressPDF_CompressImage.UseVisualStyleBackColor = true;
            // 
            // CompressPDF_WEB
            // 
            this.CompressPDF_WEB.AutoSize = true;
            this.CompressPDF_WEB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF_WEB.Location = new System.Drawing.Point(4, 17);
            this.CompressPDF_WEB.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF_WEB.Name = "CompressPDF_WEB";
            this.CompressPDF_WEB.Size = new System.Drawing.Size(66, 16);
            this.CompressPDF_WEB.TabIndex = 0;
            this.CompressPDF_WEB.Text = "WEB优化";
            this.CompressPDF_WEB.UseVisualStyleBackColor = true;
            // 
            // CompressPDF
            // 
            this.CompressPDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressPDF.Location = new System.Drawing.Point(697, 561);
            this.CompressPDF.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPDF.Name = "CompressPDF";
            this.CompressPDF.Size = new System.Drawing.Size(147, 37);
            this.CompressPDF.TabIndex = 2;
            this.CompressPDF.Tag = "anchor_right_bottom";
            this.CompressPDF.Text = "开始处理";
            this.CompressPDF.UseVisualStyleBackColor = true;
            this.CompressPDF.Click += new System.EventHandler(this.CompressPDF_Click);
            // 
            // SelectCompressPDFFiles
            // 
            this.SelectCompressPDFFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectCompressPDFFiles.Location = new System.Drawing.Point(5, 561);
            this.SelectCompressPDFFiles.Margin = new System.Windows.Forms.Padding(1);
            this.SelectCompressPDFFiles.Name = "SelectCompressPDFFiles";
            this.SelectCompressPDFFiles.Size = new System.Drawing.Size(147, 37);
            this.SelectCompressPDFFiles.TabIndex = 1;
            this.SelectCompressPDFFiles.Tag = "anchor_left_bottom";
            this.SelectCompressPDFFiles.Text = "选择文件";
            this.SelectCompressPDFFiles.UseVisualStyleBackColor = true;
            this.SelectCompressPDFFiles.Click += new System.EventHandler(this.SelectCompressPDFFiles_Click);
            // 
            // CompressPdfFileList
            // 
            this.CompressPdfFileList.HideSelection = false;
            this.CompressPdfFileList.Location = new System.Drawing.Point(7, 1);
            this.CompressPdfFileList.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPdfFileList.Name = "CompressPdfFileList";
            this.CompressPdfFileList.Size = new System.Drawing.Size(841, 420);
            this.CompressPdfFileList.TabIndex = 0;
            this.CompressPdfFileList.Tag = "anchor_full_fill";
            this.CompressPdfFileList.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_25
            // 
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
            this.TabPage_25.Location = new System.Drawing.Point(4, 76);
            this.TabPage_25.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_25.Name = "TabPage_25";
            this.TabPage_25.Size = new System.Drawing.Size(882, 659);
            this.TabPage_25.TabIndex = 24;
            this.TabPage_25.Text = "压缩图片";
            this.TabPage_25.UseVisualStyleBackColor = true;
            // 
            // CompressImageFileList_MoveDown
            // 
            this.CompressImageFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressImageFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.CompressImageFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.CompressImageFileList_MoveDown.Name = "CompressImageFileList_MoveDown";
            this.CompressImageFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.CompressImageFileList_MoveDown.TabIndex = 11;
            this.CompressImageFileList_MoveDown.Tag = "anchor_right";
            this.CompressImageFileList_MoveDown.Text = "▽";
            this.CompressImageFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // CompressImageFileList_MoveUp
            // 
            this.CompressImageFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressImageFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.CompressImageFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.CompressImageFileList_MoveUp.Name = "CompressImageFileList_MoveUp";
            this.CompressImageFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.CompressImageFileList_MoveUp.TabIndex = 10;
            this.CompressImageFileList_MoveUp.Tag = "anchor_right";
            this.CompressImageFileList_MoveUp.Text = "△";
            this.CompressImageFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // compressimage_clear
            // 
            this.compressimage_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.compressimage_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.compressimage_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.compressimage_clear.Location = new System.Drawing.Point(847, 225);
            this.compressimage_clear.Margin = new System.Windows.Forms.Padding(1);
            this.compressimage_clear.Name = "compressimage_clear";
            this.compressimage_clear.Size = new System.Drawing.Size(23, 57);
            this.compressimage_clear.TabIndex = 12;
            this.compressimage_clear.Tag = "anchor_right";
            this.compressimage_clear.UseVisualStyleBackColor = true;
            // 
            // compressimage_remove
            // 
            this.compressimage_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.compressimage_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.compressimage_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.compressimage_remove.Location = new System.Drawing.Point(847, 145);
            this.compressimage_remove.Margin = new System.Windows.Forms.Padding(1);
            this.compressimage_remove.Name = "compressimage_remove";
            this.compressimage_remove.Size = new System.Drawing.Size(23, 57);
            this.compressimage_remove.TabIndex = 11;
            this.compressimage_remove.Tag = "anchor_right";
            this.compressimage_remove.UseVisualStyleBackColor = true;
            // 
            // CompressImageStatusText
            // 
            this.CompressImageStatusText.AutoSize = true;
            this.CompressImageStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.CompressImageStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressImageStatusText.Location = new System.Drawing.Point(156, 575);
            this.CompressImageStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.CompressImageStatusText.Name = "CompressImageStatusText";
            this.CompressImageStatusText.Size = new System.Drawing.Size(95, 12);
            this.CompressImageStatusText.TabIndex = 9;
            this.CompressImageStatusText.Tag = "anchor_left_bottom";
            this.CompressImageStatusText.Text = "正在处理X个文件";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.CompressImage_NotUseSelfExt);
            this.groupBox25.Controls.Add(this.CompressImage_OutPutImageFormat);
            this.groupBox25.Controls.Add(this.label54);
            this.groupBox25.Location = new System.Drawing.Point(697, 431);
            this.groupBox25.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox25.Size = new System.Drawing.Size(147, 99);
            this.groupBox25.TabIndex = 8;
            this.groupBox25.TabStop = false;
            this.groupBox25.Tag = "anchor_left_bottom";
            this.groupBox25.Text = "保存参数设置";
            // 
            // CompressImage_NotUseSelfExt
            // 
            this.CompressImage_NotUseSelfExt.AutoSize = true;
            this.CompressImage_NotUseSelfExt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressImage_NotUseSelfExt.Location = new System.Drawing.Point(7, 29);
            this.CompressImage_NotUseSelfExt.Margin = new System.Windows.Forms.Padding(1);
            this.CompressImage_NotUseSelfExt.Name = "CompressImage_NotUseSelfExt";
            this.CompressImage_NotUseSelfExt.Size = new System.Drawing.Size(132, 16);
            this.CompressImage_NotUseSelfExt.TabIndex = 4;
            this.CompressImage_NotUseSelfExt.Text = "不使用源后缀名保存";
            this.CompressImage_NotUseSelfExt.UseVisualStyleBackColor = true;
            this.CompressImage_NotUseSelfExt.CheckedChanged += new System.EventHandler(this.CompressImage_NotUseSelfExt_CheckedChanged);
            // 
            // CompressImage_OutPutImageFormat
            // 
            this.CompressImage_OutPutImageFormat.FormattingEnabled = true;
            this.CompressImage_OutPutImageFormat.Location = new System.Drawing.Point(63, 69);
            this.CompressImage_OutPutImageFormat.Margin = new System.Windows.Forms.Padding(1);
            this.CompressImage_OutPutImageFormat.Name = "CompressImage_OutPutImageFormat";
            this.CompressImage_OutPutImageFormat.Size = new System.Drawing.Size(83, 20);
            this.CompressImage_OutPutImageFormat.TabIndex = 3;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(5, 72);
            this.label54.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 12);
            this.label54.TabIndex = 1;
            this.label54.Text = "保存格式";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.CompressBmpPixeBits_Combox);
            this.groupBox24.Controls.Add(this.CompressBmpMode_Combox);
            this.groupBox24.Controls.Add(this.label50);
            this.groupBox24.Controls.Add(this.label53);
            this.groupBox24.Location = new System.Drawing.Point(455, 431);
            this.groupBox24.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox24.Size = new System.Drawing.Size(147, 99);
            this.groupBox24.TabIndex = 7;
            this.groupBox24.TabStop = false;
            this.groupBox24.Tag = "anchor_left_bottom";
            this.groupBox24.Text = "BMP参数设置";
            // 
            // CompressBmpPixeBits_Combox
            // 
            this.CompressBmpPixeBits_Combox.FormattingEnabled = true;
            this.CompressBmpPixeBits_Combox.Location = new System.Drawing.Point(63, 69);
            this.CompressBmpPixeBits_Combox.Margin = new System.Windows.Forms.Padding(1);
            this.CompressBmpPixeBits_Combox.Name = "CompressBmpPixeBits_Combox";
            this.CompressBmpPixeBits_Combox.Size = new System.Drawing.Size(83, 20);
            this.CompressBmpPixeBits_Combox.TabIndex = 3;
            // 
            // CompressBmpMode_Combox
            // 
            this.CompressBmpMode_Combox.FormattingEnabled = true;
            this.CompressBmpMode_Combox.Location = new System.Drawing.Point(63, 19);
            this.CompressBmpMode_Combox.Margin = new System.Windows.Forms.Padding(1);
            this.CompressBmpMode_Combox.Name = "CompressBmpMode_Combox";
            this.CompressBmpMode_Combox.Size = new System.Drawing.Size(83, 20);
            this.CompressBmpMode_Combox.TabIndex = 2;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label50.Location = new System.Drawing.Point(5, 72);
            this.label50.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 1;
            this.label50.Text = "色彩位数";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label53.Location = new System.Drawing.Point(5, 21);
            this.label53.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 0;
            this.label53.Text = "压缩模式";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.CompressPngColorMode_Combox);
            this.groupBox23.Controls.Add(this.CompressPngLevel_Combox);
            this.groupBox23.Controls.Add(this.label51);
            this.groupBox23.Controls.Add(this.label52);
            this.groupBox23.Location = new System.Drawing.Point(220, 431);
            this.groupBox23.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox23.Size = new System.Drawing.Size(147, 99);
            this.groupBox23.TabIndex = 6;
            this.groupBox23.TabStop = false;
            this.groupBox23.Tag = "anchor_left_bottom";
            this.groupBox23.Text = "PNG参数设置";
            // 
            // CompressPngColorMode_Combox
            // 
            this.CompressPngColorMode_Combox.FormattingEnabled = true;
            this.CompressPngColorMode_Combox.Location = new System.Drawing.Point(63, 69);
            this.CompressPngColorMode_Combox.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPngColorMode_Combox.Name = "CompressPngColorMode_Combox";
            this.CompressPngColorMode_Combox.Size = new System.Drawing.Size(83, 20);
            this.CompressPngColorMode_Combox.TabIndex = 3;
            // 
            // CompressPngLevel_Combox
            // 
            this.CompressPngLevel_Combox.FormattingEnabled = true;
            this.CompressPngLevel_Combox.Location = new System.Drawing.Point(63, 19);
            this.CompressPngLevel_Combox.Margin = new System.Windows.Forms.Padding(1);
            this.CompressPngLevel_Combox.Name = "CompressPngLevel_Combox";
            this.CompressPngLevel_Combox.Size = new System.Drawing.Size(83, 20);
            this.CompressPngLevel_Combox.TabIndex = 2;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(5, 72);
            this.label51.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 12);
            this.label51.TabIndex = 1;
            this.label51.Text = "颜色模式";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(5, 21);
            this.label52.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 12);
            this.label52.TabIndex = 0;
            this.label52.Text = "压缩级别";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.CompressJpegQuailty_Combox);
            this.groupBox22.Controls.Add(this.label49);
            this.groupBox22.Controls.Add(this.CompressJpegColorMode_Combox);
            this.groupBox22.Controls.Add(this.CompressJpegMode_Combox);
            this.groupBox22.Controls.Add(this.label48);
            this.groupBox22.Controls.Add(this.label47);
            this.groupBox22.Location = new System.Drawing.Point(4, 431);
            this.groupBox22.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox22.Size = new System.Drawing.Size(147, 99);
            this.groupBox22.TabIndex = 3;
            this.groupBox22.TabStop = false;
            this.groupBox22.Tag = "anchor_left_bottom";
            this.groupBox22.Text = "JPG/JPEG参数设置";
            // 
            // CompressJpegQuailty_Combox
            // 
            this.CompressJpegQuailty_Combox.FormattingEnabled = true;
            this.CompressJpegQuailty_Combox.Location = new System.Drawing.Point(63, 71);
            this.CompressJpegQuailty_Combox.Margin = new System.Windows.Forms.Padding(1);
            this.CompressJpegQuailty_Combox.Name = "CompressJpegQuailty_Combox";
            this.CompressJpegQuailty_Combox.Size = new System.Drawing.Size(83, 20);
            this.CompressJpegQuailty_Combox.TabIndex = 5;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(5, 73);
            this.label49.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 4;
            this.label49.Text = "图像质量";
            // 
            // CompressJpegColorMode_Combox
            // 
            this.CompressJpegColorMode_Combox.FormattingEnabled = true;
            this.CompressJpegColorMode_Combox.Location = new System.Drawing.Point(63, 43);
            this.CompressJpegColorMode_Combox.Margin = new System.Windows.Forms.Padding(1);
            this.CompressJpegColorMode_Combox.Name = "CompressJpegColorMode_Combox";
            this.CompressJpegColorMode_Combox.Size = new System.Drawing.Size(83, 20);
            this.CompressJpegColorMode_Combox.TabIndex = 3;
            // 
            // CompressJpegMode_Combox
            // 
            this.CompressJpegMode_Combox.FormattingEnabled = true;
            this.CompressJpegMode_Combox.Location = new System.Drawing.Point(63, 19);
            this.CompressJpegMode_Combox.Margin = new System.Windows.Forms.Padding(1);
            this.CompressJpegMode_Combox.Name = "CompressJpegMode_Combox";
            this.CompressJpegMode_Combox.Size = new System.Drawing.Size(83, 20);
            this.CompressJpegMode_Combox.TabIndex = 2;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label48.Location = new System.Drawing.Point(5, 47);
            this.label48.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 1;
            this.label48.Text = "颜色模式";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label47.Location = new System.Drawing.Point(5, 21);
            this.label47.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 0;
            this.label47.Text = "压缩模式";
            // 
            // CompressImage
            // 
            this.CompressImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CompressImage.Location = new System.Drawing.Point(697, 561);
            this.CompressImage.Margin = new System.Windows.Forms.Padding(1);
            this.CompressImage.Name = "CompressImage";
            this.CompressImage.Size = new System.Drawing.Size(147, 37);
            this.CompressImage.TabIndex = 2;
            this.CompressImage.Tag = "anchor_right_bottom";
            this.CompressImage.Text = "开始处理";
            this.CompressImage.UseVisualStyleBackColor = true;
            this.CompressImage.Click += new System.EventHandler(this.CompressImage_Click);
            // 
            // SelectCompressImageFile
            // 
            this.SelectCompressImageFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectCompressImageFile.Location = new System.Drawing.Point(5, 561);
            this.SelectCompressImageFile.Margin = new System.Windows.Forms.Padding(1);
            this.SelectCompressImageFile.Name = "SelectCompressImageFile";
            this.SelectCompressImageFile.Size = new System.Drawing.Size(147, 37);
            this.SelectCompressImageFile.TabIndex = 1;
            this.SelectCompressImageFile.Tag = "anchor_left_bottom";
            this.SelectCompressImageFile.Text = "选择文件";
            this.SelectCompressImageFile.UseVisualStyleBackColor = true;
            this.SelectCompressImageFile.Click += new System.EventHandler(this.SelectCompressImageFile_Click);
            // 
            // CompressImageFileList
            // 
            this.CompressImageFileList.HideSelection = false;
            this.CompressImageFileList.Location = new System.Drawing.Point(4, 4);
            this.CompressImageFileList.Margin = new System.Windows.Forms.Padding(1);
            this.CompressImageFileList.Name = "CompressImageFileList";
            this.CompressImageFileList.Size = new System.Drawing.Size(841, 420);
            this.CompressImageFileList.TabIndex = 0;
            this.CompressImageFileList.Tag = "anchor_full_fill";
            this.CompressImageFileList.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_10
            // 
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
            this.TabPage_10.Location = new System.Drawing.Point(4, 76);
            this.TabPage_10.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_10.Name = "TabPage_10";
            this.TabPage_10.Size = new System.Drawing.Size(882, 659);
            this.TabPage_10.TabIndex = 9;
            this.TabPage_10.Text = "WORD内容批量替换";
            this.TabPage_10.UseVisualStyleBackColor = true;
            // 
            // UseNewStyle
            // 
            this.UseNewStyle.AutoSize = true;
            this.UseNewStyle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UseNewStyle.Location = new System.Drawing.Point(301, 457);
            this.UseNewStyle.Margin = new System.Windows.Forms.Padding(1);
            this.UseNewStyle.Name = "UseNewStyle";
            this.UseNewStyle.Size = new System.Drawing.Size(144, 16);
            this.UseNewStyle.TabIndex = 14;
            this.UseNewStyle.Tag = "anchor_left_bottom";
            this.UseNewStyle.Text = "更改替换的字体和大小";
            this.UseNewStyle.UseVisualStyleBackColor = true;
            // 
            // WordReplaceFontSeeting
            // 
            this.WordReplaceFontSeeting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WordReplaceFontSeeting.Location = new System.Drawing.Point(448, 455);
            this.WordReplaceFontSeeting.Margin = new System.Windows.Forms.Padding(1);
            this.WordReplaceFontSeeting.Name = "WordReplaceFontSeeting";
            this.WordReplaceFontSeeting.Size = new System.Drawing.Size(141, 21);
            this.WordReplaceFontSeeting.TabIndex = 13;
            this.WordReplaceFontSeeting.Tag = "anchor_left_bottom";
            this.WordReplaceFontSeeting.Text = "设置字体和大小...";
            this.WordReplaceFontSeeting.UseVisualStyleBackColor = true;
            this.WordReplaceFontSeeting.Click += new System.EventHandler(this.WordReplaceFontSeeting_Click);
            // 
            // ReplaceWordFileList_MoveDown
            // 
            this.ReplaceWordFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReplaceWordFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.ReplaceWordFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.ReplaceWordFileList_MoveDown.Name = "ReplaceWordFileList_MoveDown";
            this.ReplaceWordFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.ReplaceWordFileList_MoveDown.TabIndex = 12;
            this.ReplaceWordFileList_MoveDown.Tag = "anchor_right";
            this.ReplaceWordFileList_MoveDown.Text = "▽";
            this.ReplaceWordFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // ReplaceWordFileList_MoveUp
            // 
            this.ReplaceWordFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReplaceWordFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.ReplaceWordFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.ReplaceWordFileList_MoveUp.Name = "ReplaceWordFileList_MoveUp";
            this.ReplaceWordFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.ReplaceWordFileList_MoveUp.TabIndex = 11;
            this.ReplaceWordFileList_MoveUp.Tag = "anchor_right";
            this.ReplaceWordFileList_MoveUp.Text = "△";
            this.ReplaceWordFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // wordreplace_clear
            // 
            this.wordreplace_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.wordreplace_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wordreplace_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.wordreplace_clear.Location = new System.Drawing.Point(847, 225);
            this.wordreplace_clear.Margin = new System.Windows.Forms.Padding(1);
            this.wordreplace_clear.Name = "wordreplace_clear";
            this.wordreplace_clear.Size = new System.Drawing.Size(23, 57);
            this.wordreplace_clear.TabIndex = 12;
            this.wordreplace_clear.Tag = "anchor_right";
            this.wordreplace_clear.UseVisualStyleBackColor = true;
            // 
            // wordreplace_remove
            // 
            this.wordreplace_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.wordreplace_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.wordreplace_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.wordreplace_remove.Location = new System.Drawing.Point(847, 145);
            this.wordreplace_remove.Margin = new System.Windows.Forms.Padding(1);
            this.wordreplace_remove.Name = "wordreplace_remove";
            this.wordreplace_remove.Size = new System.Drawing.Size(23, 57);
            this.wordreplace_remove.TabIndex = 11;
            this.wordreplace_remove.Tag = "anchor_right";
            this.wordreplace_remove.UseVisualStyleBackColor = true;
            // 
            // TurialRegex
            // 
            this.TurialRegex.AutoSize = true;
            this.TurialRegex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TurialRegex.Location = new System.Drawing.Point(753, 431);
            this.TurialRegex.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.TurialRegex.Name = "TurialRegex";
            this.TurialRegex.Size = new System.Drawing.Size(89, 12);
            this.TurialRegex.TabIndex = 10;
            this.TurialRegex.TabStop = true;
            this.TurialRegex.Tag = "anchor_right_bottom";
            this.TurialRegex.Text = "正则表达式教程";
            this.TurialRegex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TurialRegex_LinkClicked);
            // 
            // OnlineRegextTool
            // 
            this.OnlineRegextTool.AutoSize = true;
            this.OnlineRegextTool.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.OnlineRegextTool.Location = new System.Drawing.Point(673, 431);
            this.OnlineRegextTool.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.OnlineRegextTool.Name = "OnlineRegextTool";
            this.OnlineRegextTool.Size = new System.Drawing.Size(77, 12);
            this.OnlineRegextTool.TabIndex = 9;
            this.OnlineRegextTool.TabStop = true;
            this.OnlineRegextTool.Tag = "anchor_right_bottom";
            this.OnlineRegextTool.Text = "在线正则工具";
            this.OnlineRegextTool.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnlineRegextTool_LinkClicked);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.WordReplaceTextBox);
            this.groupBox10.Location = new System.Drawing.Point(148, 431);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox10.Size = new System.Drawing.Size(141, 47);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Tag = "anchor_left_bottom";
            this.groupBox10.Text = "替换内容";
            // 
            // WordReplaceTextBox
            // 
            this.WordReplaceTextBox.Location = new System.Drawing.Point(4, 20);
            this.WordReplaceTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.WordReplaceTextBox.Name = "WordReplaceTextBox";
            this.WordReplaceTextBox.Size = new System.Drawing.Size(133, 21);
            this.WordReplaceTextBox.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.WordReplaceFindTextBox);
            this.groupBox9.Location = new System.Drawing.Point(4, 431);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox9.Size = new System.Drawing.Size(141, 47);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Tag = "anchor_left_bottom";
            this.groupBox9.Text = "查找内容";
            // 
            // WordReplaceFindTextBox
            // 
            this.WordReplaceFindTextBox.Location = new System.Drawing.Point(4, 20);
            this.WordReplaceFindTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.WordReplaceFindTextBox.Name = "WordReplaceFindTextBox";
            this.WordReplaceFindTextBox.Size = new System.Drawing.Size(133, 21);
            this.WordReplaceFindTextBox.TabIndex = 0;
            // 
            // IgnoreFootContent
            // 
            this.IgnoreFootContent.AutoSize = true;
            this.IgnoreFootContent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IgnoreFootContent.Location = new System.Drawing.Point(301, 431);
            this.IgnoreFootContent.Margin = new System.Windows.Forms.Padding(1);
            this.IgnoreFootContent.Name = "IgnoreFootContent";
            this.IgnoreFootContent.Size = new System.Drawing.Size(96, 16);
            this.IgnoreFootContent.TabIndex = 6;
            this.IgnoreFootContent.Tag = "anchor_left_bottom";
            this.IgnoreFootContent.Text = "忽略脚注文本";
            this.IgnoreFootContent.UseVisualStyleBackColor = true;
            // 
            // IgnoreCase
            // 
            this.IgnoreCase.AutoSize = true;
            this.IgnoreCase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IgnoreCase.Location = new System.Drawing.Point(399, 431);
            this.IgnoreCase.Margin = new System.Windows.Forms.Padding(1);
            this.IgnoreCase.Name = "IgnoreCase";
            this.IgnoreCase.Size = new System.Drawing.Size(84, 16);
            this.IgnoreCase.TabIndex = 5;
            this.IgnoreCase.Tag = "anchor_left_bottom";
            this.IgnoreCase.Text = "区分大小写";
            this.IgnoreCase.UseVisualStyleBackColor = true;
            // 
            // ReplaceWordContentStatusText
            // 
            this.ReplaceWordContentStatusText.AutoSize = true;
            this.ReplaceWordContentStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.ReplaceWordContentStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReplaceWordContentStatusText.Location = new System.Drawing.Point(156, 575);
            this.ReplaceWordContentStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ReplaceWordContentStatusText.Name = "ReplaceWordContentStatusText";
            this.ReplaceWordContentStatusText.Size = new System.Drawing.Size(95, 12);
            this.ReplaceWordContentStatusText.TabIndex = 3;
            this.ReplaceWordContentStatusText.Tag = "anchor_left_bottom";
            this.ReplaceWordContentStatusText.Text = "正在处理X个文件";
            // 
            // ReplaceWordContentButton
            // 
            this.ReplaceWordContentButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReplaceWordContentButton.Location = new System.Drawing.Point(697, 561);
            this.ReplaceWordContentButton.Margin = new System.Windows.Forms.Padding(1);
            this.ReplaceWordContentButton.Name = "ReplaceWordContentButton";
            this.ReplaceWordContentButton.Size = new System.Drawing.Size(147, 37);
            this.ReplaceWordContentButton.TabIndex = 2;
            this.ReplaceWordContentButton.Tag = "anchor_right_bottom";
            this.ReplaceWordContentButton.Text = "开始处理";
            this.ReplaceWordContentButton.UseVisualStyleBackColor = true;
            this.ReplaceWordContentButton.Click += new System.EventHandler(this.ReplaceWordContentButton_Click);
            // 
            // SelectReplaceWordFilesButton
            // 
            this.SelectReplaceWordFilesButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectReplaceWordFilesButton.Location = new System.Drawing.Point(5, 561);
            this.SelectReplaceWordFilesButton.Margin = new System.Windows.Forms.Padding(1);
            this.SelectReplaceWordFilesButton.Name = "SelectReplaceWordFilesButton";
            this.SelectReplaceWordFilesButton.Size = new System.Drawing.Size(147, 37);
            this.SelectReplaceWordFilesButton.TabIndex = 1;
            this.SelectReplaceWordFilesButton.Tag = "anchor_left_bottom";
            this.SelectReplaceWordFilesButton.Text = "选择文件";
            this.SelectReplaceWordFilesButton.UseVisualStyleBackColor = true;
            this.SelectReplaceWordFilesButton.Click += new System.EventHandler(this.SelectReplaceWordFilesButton_Click);
            // 
            // ReplaceWordFileList
            // 
            this.ReplaceWordFileList.HideSelection = false;
            this.ReplaceWordFileList.Location = new System.Drawing.Point(4, 4);
            this.ReplaceWordFileList.Margin = new System.Windows.Forms.Padding(1);
            this.ReplaceWordFileList.Name = "ReplaceWordFileList";
            this.ReplaceWordFileList.Size = new System.Drawing.Size(841, 420);
            this.ReplaceWordFileList.TabIndex = 0;
            this.ReplaceWordFileList.Tag = "anchor_full_fill";
            this.ReplaceWordFileList.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_11
            // 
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
            this.TabPage_11.Location = new System.Drawing.Point(4, 76);
            this.TabPage_11.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_11.Name = "TabPage_11";
            this.TabPage_11.Size = new System.Drawing.Size(882, 659);
            this.TabPage_11.TabIndex = 10;
            this.TabPage_11.Text = "EXCEL内容批量替换";
            this.TabPage_11.UseVisualStyleBackColor = true;
            // 
            // ReplaceExcelFileView_MoveDown
            // 
            this.ReplaceExcelFileView_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReplaceExcelFileView_MoveDown.Location = new System.Drawing.Point(847, 307);
            this.ReplaceExcelFileView_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.ReplaceExcelFileView_MoveDown.Name = "ReplaceExcelFileView_MoveDown";
            this.ReplaceExcelFileView_MoveDown.Size = new System.Drawing.Size(23, 57);
            this.ReplaceExcelFileView_MoveDown.TabIndex = 11;
            this.ReplaceExcelFileView_MoveDown.Tag = "anchor_right";
            this.ReplaceExcelFileView_MoveDown.Text = "▽";
            this.ReplaceExcelFileView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // ReplaceExcelFileView_MoveUp
            // 
            this.ReplaceExcelFileView_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ReplaceExcelFileView_MoveUp.Location = new System.Drawing.Point(847, 65);
            this.ReplaceExcelFileView_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.ReplaceExcelFileView_MoveUp.Name = "ReplaceExcelFileView_MoveUp";
            this.ReplaceExcelFileView_MoveUp.Size = new System.Drawing.Size(23, 57);
            this.ReplaceExcelFileView_MoveUp.TabIndex = 10;
            this.ReplaceExcelFileView_MoveUp.Tag = "anchor_right";
            this.ReplaceExcelFileView_MoveUp.Text = "△";
            this.ReplaceExcelFileView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // excelreplace_clear
            // 
            this.excelreplace_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.excelreplace_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.excelreplace_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.excelreplace_clear.Location = new System.Drawing.Point(847, 225);
            this.excelreplace_clear.Margin = new System.Windows.Forms.Padding(1);
            this.excelreplace_clear.Name = "excelreplace_clear";
            this.excelreplace_clear.Size = new System.Drawing.Size(23, 57);
            this.excelreplace_clear.TabIndex = 12;
            this.excelreplace_clear.Tag = "anchor_right";
            this.excelreplace_clear.UseVisualStyleBackColor = true;
            // 
            // excelreplace_remove
            // 
            this.excelreplace_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.excelreplace_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.excelreplace_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.excelreplace_remove.Location = new System.Drawing.Point(847, 145);
            this.excelreplace_remove.Margin = new System.Windows.Forms.Padding(1);
            this.excelreplace_remove.Name = "excelreplace_remove";
            this.excelreplace_remove.Size = new System.Drawing.Size(23, 57);
            this.excelreplace_remove.TabIndex = 11;
            this.excelreplace_remove.Tag = "anchor_right";
            this.excelreplace_remove.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabel1.Location = new System.Drawing.Point(764, 431);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(77, 12);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "anchor_right_bottom";
            this.linkLabel1.Text = "在线正则工具";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            // 
            // ExcelRegexReadMe
            // 
            this.ExcelRegexReadMe.AutoSize = true;
            this.ExcelRegexReadMe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExcelRegexReadMe.Location = new System.Drawing.Point(671, 431);
            this.ExcelRegexReadMe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ExcelRegexReadMe.Name = "ExcelRegexReadMe";
            this.ExcelRegexReadMe.Size = new System.Drawing.Size(89, 12);
            this.ExcelRegexReadMe.TabIndex = 8;
            this.ExcelRegexReadMe.TabStop = true;
            this.ExcelRegexReadMe.Tag = "anchor_right_bottom";
            this.ExcelRegexReadMe.Text = "正则表达式教程";
            this.ExcelRegexReadMe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExcelRegexReadMe_LinkClicked);
            // 
            // UseRegex
            // 
            this.UseRegex.AutoSize = true;
            this.UseRegex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UseRegex.Location = new System.Drawing.Point(279, 457);
            this.UseRegex.Margin = new System.Windows.Forms.Padding(1);
            this.UseRegex.Name = "UseRegex";
            this.UseRegex.Size = new System.Drawing.Size(108, 16);
            this.UseRegex.TabIndex = 7;
            this.UseRegex.Tag = "anchor_left_bottom";
            this.UseRegex.Text = "使用正则表达式";
            this.UseRegex.UseVisualStyleBackColor = true;
            // 
            // ExcelNoIgnoreCase
            // 
            this.ExcelNoIgnoreCase.AutoSize = true;
            this.ExcelNoIgnoreCase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExcelNoIgnoreCase.Location = new System.Drawing.Point(279, 431);
            this.ExcelNoIgnoreCase.Margin = new System.Windows.Forms.Padding(1);
            this.ExcelNoIgnoreCase.Name = "ExcelNoIgnoreCase";
            this.ExcelNoIgnoreCase.Size = new System.Drawing.Size(84, 16);
            this.ExcelNoIgnoreCase.TabIndex = 6;
            this.ExcelNoIgnoreCase.Tag = "anchor_left_bottom";
            this.ExcelNoIgnoreCase.Text = "区分大小写";
            this.ExcelNoIgnoreCase.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.ExcelStartRow);
            this.groupBox13.Controls.Add(this.ExcelEndRow);
            this.groupBox13.Controls.Add(this.label19);
            this.groupBox13.Controls.Add(this.label18);
            this.groupBox13.Controls.Add(this.RemoveRows);
            this.groupBox13.Location = new System.Drawing.Point(389, 431);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox13.Size = new System.Drawing.Size(235, 55);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            this.groupBox13.Tag = "anchor_left_bottom";
            this.groupBox13.Text = "清空行数据";
            // 
            // ExcelStartRow
            // 
            this.ExcelStartRow.Location = new System.Drawing.Point(101, 21);
            this.ExcelStartRow.Margin = new System.Windows.Forms.Padding(1);
            this.ExcelStartRow.Name = "ExcelStartRow";
            this.ExcelStartRow.Size = new System.Drawing.Size(55, 21);
            this.ExcelStartRow.TabIndex = 5;
            this.ExcelStartRow.Text = "-1";
            // 
            // ExcelEndRow
            // 
            this.ExcelEndRow.Location = new System.Drawing.Point(177, 23);
            this.ExcelEndRow.Margin = new System.Windows.Forms.Padding(1);
            this.ExcelEndRow.Name = "ExcelEndRow";
            this.ExcelEndRow.Size = new System.Drawing.Size(55, 21);
            this.ExcelEndRow.TabIndex = 4;
            this.ExcelEndRow.Text = "-1";

            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(156, 25);
            this.label19.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 3;
            this.label19.Text = "到";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(79, 25);
            this.label18.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "从";
            // 
            // RemoveRows
            // 
            this.RemoveRows.AutoSize = true;
            this.RemoveRows.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RemoveRows.Location = new System.Drawing.Point(4, 25);
            this.RemoveRows.Margin = new System.Windows.Forms.Padding(1);
            this.RemoveRows.Name = "RemoveRows";
            this.RemoveRows.Size = new System.Drawing.Size(60, 16);
            this.RemoveRows.TabIndex = 0;
            this.RemoveRows.Text = "删除行";
            this.RemoveRows.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.ExcelReplaceBox);
            this.groupBox12.Location = new System.Drawing.Point(141, 431);
        }
    }
}
