/*
 * Wires the main form's many file-list tabs to shared helpers and runs document conversions, PDF
 * merging and a name-list text tool. Each conversion tab has a list view of input files, a status
 * label and a start button. The start handlers hand these, a conversion kind and an output
 * extension to UI.ConvertStart on a thread-pool task. Errors are passed back to the UI thread,
 * where they show a message box and re-enable the button. The list views are the shared state.
 * They are filled by file dialogs or by drag and drop, which filters each list by its own
 * extension set. They are emptied or pruned by the per-tab clear and remove buttons and by a
 * right-click menu that calls the same removal helper. Tooltips and tab icons are assigned in bulk
 * by matching control names and tab captions, so renaming a button or retitling a tab changes what
 * it receives.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Microsoft.Win32;
using NTwain.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        /// <summary>
        /// Hooks every tab's clear and remove buttons to UI.RemoveListViewItem. The flag is true
        /// for the "_clear" buttons, which empty the whole list, and false for the "_remove"
        /// buttons, which act on the selection. Each button must point at the same list view that
        /// ListviewDragDrop fills for that tab. Handlers are added with +=, so calling this method
        /// a second time would run each removal twice per click.
        /// </summary>
        private void InitRemoveItemHandler()
        {
            this.word2pdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.WordFileListView);
            this.pdf2word_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.PdfFileListView);
            this.excel2pdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.ExcelFileListView);
            this.pdf2excel_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.PDF2ExcelFileView);
            this.ppt2pdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.PPT2PdfFileList);
            this.pdf2ppt_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.PDF2PPTFileList);
            this.meregeword_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.MergeWordFileList);
            this.meregepdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.MergePdfFileView);
            this.sqplitpdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.SplitPdfFileList);
            this.addpdfwater_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.PdfWaterMarkFileList);
            this.removepdfwater_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.RemovePdfWaterMarkFileList);
            this.pdfversion_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.ConvertPdfComplianceFileList);
            this.word2excel_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.Word2ExcelFileList);
            this.excel2word_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.Excel2WordFileList);
            this.document2image_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.DocumentsListView);
            this.image2pdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.ConvertImage2PDFFileList);
            this.compresspdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.CompressPdfFileList);
            this.compressimage_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.CompressImageFileList);
            this.wordreplace_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.ReplaceWordFileList);
            this.excelreplace_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.ReplaceExcelFileView);
            this.datamatrix_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.DecodeMatrixWordListView);
            this.image2ico_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.IcoFileView);
            this.word2epub_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.Word2EPUBFileList);
            this.epub2word_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.EPUB2WORDFileList);
            this.epub2pdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.EPUB2PDFFileList);
            this.html2pdf_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.HTML2PDFFileList);
            this.splitword_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.SplitWordFileList);
            this.webp2image_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.WebpFileList);
            this.splitppt_clear.Click += (s1, s2) => UI.RemoveListViewItem(true, this.SplitPPTFilesList);

            // The remove buttons pass false, the same call the right-click "delete this item" menu
            // entry makes. A tab's remove button and its context menu therefore behave alike.
            this.word2pdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.WordFileListView);
            this.pdf2word_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.PdfFileListView);
            this.excel2pdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.ExcelFileListView);
            this.pdf2excel_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.PDF2ExcelFileView);
            this.ppt2pdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.PPT2PdfFileList);
            this.pdf2ppt_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.PDF2PPTFileList);
            this.meregeword_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.MergeWordFileList);
            this.meregepdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.MergePdfFileView);
            this.sqplitpdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.SplitPdfFileList);
            this.addpdfwater_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.PdfWaterMarkFileList);
            this.removepdfwater_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.RemovePdfWaterMarkFileList);
            this.pdfversion_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.ConvertPdfComplianceFileList);
            this.word2excel_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.Word2ExcelFileList);
            this.excel2word_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.Excel2WordFileList);
            this.document2image_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.DocumentsListView);
            this.image2pdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.ConvertImage2PDFFileList);
            this.compresspdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.CompressPdfFileList);
            this.compressimage_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.CompressImageFileList);
            this.wordreplace_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.ReplaceWordFileList);
            this.excelreplace_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.ReplaceExcelFileView);
            this.datamatrix_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.DecodeMatrixWordListView);
            this.image2ico_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.IcoFileView);
            this.word2epub_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.Word2EPUBFileList);
            this.epub2word_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.EPUB2WORDFileList);
            this.epub2pdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.EPUB2PDFFileList);
            this.html2pdf_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.HTML2PDFFileList);
            this.splitword_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.SplitWordFileList);
            this.webp2image_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.WebpFileList);
            this.splitppt_remove.Click += (s1, s2) => UI.RemoveListViewItem(false, this.SplitPPTFilesList);
        }
        /// <summary>
        /// Gives tooltips to buttons found by GetFormMembers(typeof(Button)), chosen by a substring
        /// of each control's Name. The four texts are: clear all files in the list, remove the
        /// selected files, move the selected file down, and move it up. The tests form an else-if
        /// chain, so the first match wins. A name containing both "_clear" and "MoveUp" would get
        /// the clear tooltip. A button whose name matches none of the four substrings keeps
        /// whatever tooltip it had.
        /// </summary>
        private void InitToolTipHandler()
        {
            this.GetFormMembers(typeof(Button)).ForEach((member) =>
            {
                Button member_ = member as Button;
                if (member_.Name.Contains("_clear"))
                {
                    this.MainToolsTip.SetToolTip(member_, "清空列表中所有文件");
                }
                else if (member_.Name.Contains("_remove"))
                {
                    this.MainToolsTip.SetToolTip(member_, "移除选中文件");
                }
                else if (member_.Name.Contains("MoveDown"))
                {
                    this.MainToolsTip.SetToolTip(member_, "向下移动选中文件");
                }
                else if (member_.Name.Contains("MoveUp"))
                {
                    this.MainToolsTip.SetToolTip(member_, "向上移动选中文件");
                }
            });
        }
        /// <summary>
        /// Picks each tab's icon, an index into the tab control's image list, from the tab's
        /// caption text. The tests form an else-if chain, so their order decides ties. For example,
        /// a caption like "图片转PDF" fails every earlier prefix test, then matches Contains("图片") and
        /// gets 5. It never reaches the later EndsWith("PDF") test, which would give 1. Likewise
        /// any caption starting with "PDF" takes 1 before the watermark and WORD suffix tests are
        /// looked at. Captions that match nothing keep their existing ImageIndex.
        /// </summary>
        private void InitTabPageIcon()
        {
            this.GetFormMembers(typeof(TabPage)).ForEach((member) =>
            {
                TabPage member_ = member as TabPage;
                // The "as" cast yields null for anything that is not a TabPage, so such members
                // are skipped instead of throwing.
                if (member_ != null)
                {
                    string member_text = member_.Text;
                    if (member_text.StartsWith("WORD转"))
                    {
                        member_.ImageIndex = 0;
                    }
                    else if (member_text.StartsWith("PDF"))
                    {
                        member_.ImageIndex = 1;
                    }
                    else if (member_text.StartsWith("EXCEL转"))
                    {
                        member_.ImageIndex = 2;
                    }
                    else if (member_text.StartsWith("PPT转"))
                    {
                        member_.ImageIndex = 3;
                    }
                    else if (member_text.StartsWith("WORD内"))
                    {
                        member_.ImageIndex = 0;
                    }
                    else if (member_text.StartsWith("EXCEL内"))
                    {
                        member_.ImageIndex = 1;
                    }
                    else if (member_text.StartsWith("EPUB"))
                    {
                        member_.ImageIndex = 4;
                    }
                    else if (member_text.StartsWith("压缩"))
                    {
                        member_.ImageIndex = 7;
                    }
                    else if (member_text.Contains("图片"))
                    {
                        member_.ImageIndex = 5;
                    }
                    else if (member_text.EndsWith("水印"))
                    {
                        member_.ImageIndex = 13;
                    }
                    else if (member_text.EndsWith("WORD"))
                    {
                        member_.ImageIndex = 0;
                    }
                    else if (member_text.EndsWith("PDF"))
                    {
                        member_.ImageIndex = 1;
                    }
                    else if (member_text.StartsWith("特殊"))
                    {
                        member_.ImageIndex = 8;
                    }
                    else if (member_text.StartsWith("Twain"))
                    {
                        member_.ImageIndex = 9;
                    }
                    else if (member_text.StartsWith("其他"))
                    {
                        member_.ImageIndex = 10;
                    }
                    else if (member_text.StartsWith("系统"))
                    {
                        member_.ImageIndex = 11;
                    }
                    else if (member_text.StartsWith("关于"))
                    {
                        member_.ImageIndex = 12;
                    }
                    else if (member_text.StartsWith("姓名"))
                    {
                        member_.ImageIndex = 14;
                    }
                    else if (member_text.StartsWith("MSS"))
                    {
                        member_.ImageIndex = 11;
                    }
                    else if (member_text.StartsWith("简易"))
                    {
                        member_.ImageIndex = 15;
                    }
                    else if (member_text.Contains("身份证"))
                    {
                        member_.ImageIndex = 16;
                    }
                    else if (member_text.Contains("文件副本"))
                    {
                        member_.ImageIndex = 17;
                    }
                    else if (member_text.Contains("网卡设置"))
                    {
                        member_.ImageIndex = 18;
                    }
                    else if (member_text.Contains("选举结果报告单样式生成"))
                    {
                        member_.ImageIndex = 19;
                    }
                    else if (member_text.Contains("单人表"))
                    {
                        member_.ImageIndex = 20;
                    }
                    else if (member_text.Contains("考评报表"))
                    {
                        member_.ImageIndex = 21;
                    }
                    else if (member_text.Contains("拆分PPT"))
                    {
                        member_.ImageIndex = 3;
                    }
                }
            });
        }
        #region word2pdf page

        /// <summary>
        /// 获取Word文件单击事件
        /// </summary>
        private void ChooseDocButton_Click(object sender, EventArgs e)
        {
            // Reading Result waits on the UI thread until UI.AddWordFiles finishes. The number it
            // returns is shown in the status bar as the count of documents waiting for conversion.
            this.StatusText.Text = string.Format("{0}个待转换文档", UI.AddWordFiles().Result);
        }
        /// <summary>
        /// 转换Word为Pdf
        /// </summary>
        private void ConvertButton_Click(object sender, EventArgs e)
        {
            // The conversion runs on a thread-pool task so the form keeps repainting.
            // UI.ConvertStart receives the button, and the catch below sets that button's Enabled
            // back to true if an exception escapes.
            Task.Run(() =>
            {
                try
                {
                    // Arguments in order: the list view holding the input files, the status label,
                    // the conversion kind, the output extension, the state of the
                    // word2pdf_save_source check box, and the clicked button.
                    UI.ConvertStart(this.WordFileListView, this.StatusText, ConvertFileType.Word2Pdf, ".pdf", this.word2pdf_save_source.Checked, sender as Button);
                }
                catch (Exception _e)
                {
                    // The catch runs on the worker thread, so the message box and the button
                    // change are queued onto the UI thread with BeginInvoke rather than touching
                    // controls directly.
                    this.BeginInvoke(() =>
                    {
                        MessageBox.Show(_e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    });
                }
            });
        }
        #endregion
        #region pdf2word page

        /// <summary>
        /// 获取Pdf文件单击事件
        /// </summary>
        private void SelectPdfButton_Click(object sender, EventArgs e)
        {
            // The returned value is ignored, so unlike the Word tab this tab's status text is not
            // updated with a file count here.
            UI.AddPdfFiles();
        }
        /// <summary>
        /// 转换为Word单击事件
        /// </summary>
        private void Convert2DocButton_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // Same pattern as the Word tab. The output extension is ".docx" and the flag
                    // comes from pdf2word_save_source.
                    UI.ConvertStart(this.PdfFileListView, this.PdfStatusText, ConvertFileType.Pdf2Word, ".docx", this.pdf2word_save_source.Checked, sender as Button);
                }
                catch (Exception _e)
                {
                    this.BeginInvoke(() =>
                    {
                        MessageBox.Show(_e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    });
                }
            });
        }
        #endregion

        #region excel2pdf page
        /// <summary>
        /// 获取Excel文件单击事件
        /// </summary>
        private void SelectExcelFileButton_Click(object sender, EventArgs e)
        {
            UI.AddExcelFiles();
        }
        /// <summary>
        /// 将Excel转换为Pdf单击事件
        /// </summary>
        private void ConvertExcel2PdfButton_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // This tab reads no save-source check box and always passes false for that
                    // argument.
                    UI.ConvertStart(this.ExcelFileListView, this.Excel2PdfStatusText, ConvertFileType.Excel2Pdf, ".pdf", false, sender as Button);
                }
                catch (Exception _e)
                {
                    this.BeginInvoke(() =>
                    {
                        MessageBox.Show(_e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    });
                }
            });
        }
        #endregion

        #region document2image page
        /// <summary>
        /// 切换图片格式
        /// </summary>
        private void ConvertImageList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 将Word和Excel转换为图片
        /// </summary> 
        private void ConvertWord2ImageButton_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // The output extension comes from ConvertImageList's SelectedValue when the
                    // task runs, not when the button was clicked. If nothing is selected,
                    // SelectedValue is null, ToString throws, and the catch shows that error and
                    // re-enables the button.
                    UI.ConvertStart(this.DocumentsListView, this.ConvertWord2ImageStatus, ConvertFileType.Word2Image, this.ConvertImageList.SelectedValue.ToString(), this.word2image_save_source.Checked, sender as Button);
                }
                catch (Exception _e)
                {
                    this.BeginInvoke(() =>
                    {
                        MessageBox.Show(_e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    });
                }
            });
        }
        /// <summary>
        /// 浏览Word和Excel转图片按钮
        /// </summary>
        private void SelectWord2ImageFileButton_Click(object sender, EventArgs e)
        {
            // Fills DocumentsListView through a dialog. Drag and drop onto the same list also
            // accepts PDFs and Excel files.
            UI.AddWord2ImageFiles();
        }
        private void DpiItemList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region name 

        /// <summary>
        /// Runs wholly on the UI thread with no Task.Run. Util.AddText2List turns the source text
        /// into lines using the four option check boxes, the replace check box, and the search and
        /// replacement texts. Those lines become the target box's content before the optional
        /// alignment, clipboard and duplicate-marking steps.
        /// </summary>
        private void ConvertTextButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> TargetLines = new List<string>();
                this.TargetTextBox.Lines = Util.AddText2List(SourceTextBox.Text, RemoveNumberCheck.Checked, RemoveSquareCheck.Checked, NameStorkeChcek.Checked, NameReplaceWord.Checked, NameReplaceWord_Search.Text, NameReplaceWord_Target.Text);
                if (TargetTextBox.Text != string.Empty)
                {
                    if (DoubleTextAlignCheck.Checked)
                    {
                        foreach (var item in TargetTextBox.Lines)
                        {
                            var newName = item;
                            // Only entries exactly two characters long are padded. Two spaces go
                            // after the first character, so "AB" becomes "A  B". Every other
                            // length is copied unchanged.
                            if (newName.Length == 2)
                            {
                                newName = newName.Insert(1, "  ");
                            }
                            TargetLines.Add(newName);
                        }
                        // Writing Lines replaces the whole text, so the duplicate check below
                        // compares the padded forms.
                        TargetTextBox.Lines = TargetLines.ToArray();
                    }
                    // The box stores line breaks as "\n". They are widened to "\r\n" before
                    // copying so the pasted text has Windows line breaks. When copying is off, or
                    // there is no text, the status label is cleared instead.
                    if (NameAutoCopy.Checked && TargetTextBox.Text != string.Empty)
                    {
                        //将姓名复制到剪帖板
                        Clipboard.SetText(TargetTextBox.Text.Replace("\n", "\r\n"));
                        // Green status text shows the copy happened. The colour is set only on
                        // this branch, and the else branch clears only the text.
                        this.NameAutoCopyStatusText.Text = "[已复制到剪贴板]";
                        this.NameAutoCopyStatusText.ForeColor = System.Drawing.Color.ForestGreen;
                    }
                    else
                    {
                        this.NameAutoCopyStatusText.Text = string.Empty;
                    }
                    // Marking is queued with BeginInvoke even though this is already the UI
                    // thread, so it runs after the click handler returns and the new text is in
                    // place.
                    if (MarkDupName.Checked)
                    {
                        //将重复姓名所在行进行着色
                        this.BeginInvoke(() =>
                        {
                            // The whole text's background is reset to the box's own colour first,
                            // so marks left by an earlier run disappear before the new duplicates
                            // are coloured.
                            this.TargetTextBox.SelectAll();
                            this.TargetTextBox.SelectionBackColor = TargetTextBox.BackColor;
                            HashSet<int> _dupIndex = new HashSet<int>();
                            // Every line is compared with every later line, so all copies of a
                            // repeated name are marked, not just the second one. For lines A, B,
                            // A, A the set becomes {0, 2, 3}. The HashSet keeps an index from
                            // being coloured twice when it matches several lines.
                            // Lines builds a new array on every read, so it is read once here.
                            var NameLines = this.TargetTextBox.Lines;
                            for (int i = 0; i < NameLines.Length; i++)
                            {
                                var item = NameLines[i];
                                for (int j = i + 1; j < NameLines.Length; j++)
                                {
                                    // Equals is an exact, case-sensitive comparison. "AB" and "AB
                                    // " count as different names, and so do "A  B" and "AB" after
                                    // alignment padding.
                                    if (item.Equals(NameLines[j]))
                                    {
                                        _dupIndex.Add(i);
                                        _dupIndex.Add(j);
                                    }
                                }
                            }
                            if (_dupIndex.Count > 0)
                            {
                                foreach (var item in _dupIndex)
                                {
                                    // Selects one duplicated line by its first character index and
                                    // its length, then colours that selection. The colour is
                                    // looked up by name from NameMarkColor's selected value
                                    // through Color.FromName.
                                    this.TargetTextBox.Select(this.TargetTextBox.GetFirstCharIndexFromLine(item), this.TargetTextBox.Lines[item].Length);
                                    this.TargetTextBox.SelectionBackColor = System.Drawing.Color.FromName(this.NameMarkColor.SelectedValue.ToString());
                                }
                                // Focus and Refresh make the box repaint at once so the new
                                // backgrounds show without waiting for another paint.
                                this.TargetTextBox.Focus();
                                this.TargetTextBox.Refresh();
                            }

                        });
                    }
                }
            }
            catch (Exception _e)
            {
                // On failure the clicked button is re-enabled and the error is shown. Both steps
                // are queued through BeginInvoke like the worker-thread handlers.
                this.BeginInvoke(() =>
                {
                    (sender as Button).Enabled = true;
                    MessageBox.Show(_e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                });
            }
        }

        /// <summary>
        /// While MutilLineMode is checked, every edit leaves the source text ending in a tab. At
        /// most one tab is appended per edit, because text that already ends in a tab is left
        /// alone.
        /// </summary>
        private void SourceTextBox_TextChanged(object sender, EventArgs e)
        {
            // AppendText会再次触发本事件，已以tab结尾时不再追加（否则无限递归）
            if (this.MutilLineMode.Checked && !this.SourceTextBox.Text.EndsWith("\t"))
            {
                this.SourceTextBox.AppendText("\t");
            }
        }

        private void TargetTextBox_TextChanged(object sender, EventArgs e)
        {
            // The count is the number of entries in Lines, so an empty box reports zero.
            this.TargetTextNumberText.Text = string.Format("处理后姓名有{0}个", this.TargetTextBox.Lines.Length);
        }

        private void MutilLineMode_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region pdf2excel page
        private void SelectPDF2ExcelButton_Click(object sender, EventArgs e)
        {
            // Fills PDF2ExcelFileView through a dialog. Its drag-and-drop filter accepts only
            // ".pdf".
            UI.AddPdf2ExcelFiles();
        }

        /// <summary>
        /// 将Pdf转为Excel点击事件
        /// </summary>
        private void ConvertPDF2Excel_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // Converts each listed PDF to ".xlsx". Like the Excel-to-PDF tab, it passes a
                    // fixed false for the save-source flag.
                    UI.ConvertStart(this.PDF2ExcelFileView, this.ConvertPDF2ExcelStatusText, ConvertFileType.Pdf2Excel, ".xlsx", false, sender as Button);
                }
                catch (Exception _e)
                {
                    this.BeginInvoke(() =>
                    {
                        MessageBox.Show(_e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    });
                }
            });
        }
        #endregion

        #region pdf合并执行
        /// <summary>
        /// 合并PDF文件
        /// </summary>
        private void MeregePdfFileButtonConvert_Click(object sender, EventArgs e)
        {
            // The helper returns a task. Reading Result waits for the list of entries taken from
            // MergePdfFileView. An empty list ends the click with no dialog and no message.
            var MeregePdfFiles = UI.GetListViewFirstItemContent(this.MergePdfFileView);
            if (MeregePdfFiles.Result.Count > 0)
            {
                //选择保存文件路径
                var MeregePdfFileName = Util.ShowSaveFileDialog("PDF文档|.pdf", "设置文件名称");
                // An empty name from the save dialog skips the merge entirely, and the button
                // stays enabled.
                if (MeregePdfFileName != string.Empty)
                {
                    Task.Run(() =>
                    {
                        try
                        {
                            // Invoke is synchronous, so the button is disabled and the status text
                            // set before the merge starts. This keeps the button from starting a
                            // second merge on the same file.
                            this.Invoke(() => (sender as Button).Enabled = false);
                            // The folder is worked out before merging so the later prompt can
                            // offer to open it.
                            var MeregeDirectory = Path.GetDirectoryName(MeregePdfFileName);//合并后的PDF目录路径
                            this.Invoke(() => this.MeregePdfFileStatusText.Text = "正在合并中...");
                            // The list may hold images as well as PDFs, because the drag-and-drop
                            // filter for this view accepts .jpg, .png, .bmp and .tif.
                            Util.MergerPdfFIle(MeregePdfFiles.Result, MeregePdfFileName);
                            this.Invoke(() =>
                            {
                                this.MeregePdfFileStatusText.Text = "合并完毕，右键名称可移除文件";
                                (sender as Button).Enabled = true;
                            });
                            // When the open-after-merge box is checked, the merged file's path is
                            // passed to Process.Start.
                            if (this.OpenMeregePdfFile.Checked)
                            {
                                Process.Start(MeregePdfFileName);
                            }
                            // The follow-up question is queued onto the UI thread with
                            // BeginInvoke, so the worker finishes without waiting for the answer.
                            // Yes passes the output folder to Process.Start.
                            this.BeginInvoke(() =>
                            {
                                if (MessageBox.Show("合并完毕，是否需要打开合并文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    Process.Start(MeregeDirectory);
                                }
                            });
                        }
                        catch (Exception _e)
                        {
                            // On failure, the status text keeps its "merging" message. Only the
                            // error box is shown and the button re-enabled.
                            this.BeginInvoke(() =>
                            {
                                MessageBox.Show(_e.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                (sender as Button).Enabled = true;
                            });
                        }
                    });
                }
            }
        }

        #endregion

        #region pdf合并

        private void MergePdfFileSelectButton_Click(object sender, EventArgs e)
        {
            // Fills MergePdfFileView through a dialog. Files can also be dropped onto it.
            UI.AddMergePdfFiles();
        }
        #endregion

        #region Listview右键菜单
        /// <summary>
        /// SourceControl is the control the context menu was opened on. The exact type comparison
        /// means only a plain ListView qualifies, and a subclass of ListView would be ignored.
        /// </summary>
        private void 删除本项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
            {
                UI.RemoveListViewItem(false, this.ListViewRightMenu.SourceControl as ListView);
            }
        }

        /// <summary>
        /// Same check as the single-item entry, but passes true so the helper clears every item in
        /// that list.
        /// </summary>
        private void 清空列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
            {
                UI.RemoveListViewItem(true, this.ListViewRightMenu.SourceControl as ListView);
            }
        }



        #endregion

        #region Listview拖拽操作

        /// <summary>
        /// Only file drops get the Copy effect. Anything else gets None, which shows the no-drop
        /// cursor and keeps ListviewDragDrop from running for it.
        /// </summary>
        private void ListViewDragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Shared drop handler for all file lists. It picks the target list and its accepted
        /// extensions from the Name of the list view that received the drop. A list whose Name has
        /// no case here ignores drops, and renaming a list view in the designer silently breaks its
        /// drop support.
        /// </summary>
        private void ListviewDragDrop(object sender, DragEventArgs e)
        {

            ListView listView = sender as ListView;
            // Passing false asks for the FileDrop data without format conversion. The result is
            // the array of dropped paths.
            string[] fileNameArray = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            switch (listView.Name)
            {
                case "WordFileListView":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.WordFileListView, new string[] { ".doc", ".docx", ".wps" });
                    }
                    break;
                case "PdfFileListView":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.PdfFileListView, new string[] { ".pdf" });
                    }
                    break;
                case "ExcelFileListView":
                    {
                        // Dropping also accepts ".et" files, which this list's extension set lists
                        // alongside .xls and .xlsx.
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.ExcelFileListView, new string[] { ".xls", ".xlsx", ".et", });
                    }
                    break;
                case "DocumentsListView":
                    {
                        // This list takes Word, Excel and PDF files, matching the image conversion
                        // that reads from DocumentsListView.
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.DocumentsListView, new string[] { ".doc", ".docx", ".pdf", ".xls", ".xlsx" });
                    }
                    break;
                case "PDF2ExcelFileView":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.PDF2ExcelFileView, new string[] { ".pdf" });
                    }
                    break;
                case "MergePdfFileView":
                    {
                        // The merge list accepts images as well as PDFs, so a merge can mix both
                        // kinds of input.
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.MergePdfFileView, new string[] { ".pdf", ".jpg", ".png", ".bmp", ".tif" });
                    }
                    break;
                case "ReplaceWordFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.ReplaceWordFileList, new string[] { ".doc", ".docx", ".wps" });
                    }
                    break;
                case "ReplaceExcelFileView":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.ReplaceExcelFileView, new string[] { ".xls", ".xlsx" });
                    }
                    break;
                case "DecodeMatrixWordListView":
                    {
                        // From here on each break sits inside its braces. That has the same effect
                        // as the break-after-block form used above.
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.DecodeMatrixWordListView, new string[] { ".doc", ".docx", ".pdf" });
                        break;
                    }
                case "IcoFileView":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.IcoFileView, new string[] { ".jpg", ".png", ".bmp" });
                        break;
                    }
                case "MergeWordFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.MergeWordFileList, new string[] { ".doc", ".docx", ".wps" });
                        break;
                    }
                case "Word2ExcelFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.Word2ExcelFileList, new string[] { ".doc", ".docx", ".wps" });
                        break;
                    }
                case "Excel2WordFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.Excel2WordFileList, new string[] { ".xls", ".xlsx" });
                        break;
                    }
                case "SplitPdfFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.SplitPdfFileList, new string[] { ".pdf" });
                        break;
                    }
                case "PdfWaterMarkFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.PdfWaterMarkFileList, new string[] { ".pdf" });
                        break;
                    }
                case "RemovePdfWaterMarkFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.RemovePdfWaterMarkFileList, new string[] { ".pdf" });
                        break;
                    }
                case "PPT2PdfFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.PPT2PdfFileList, new string[] { ".ppt", ".pptx" });
                        break;
                    }
                case "PDF2PPTFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.PDF2PPTFileList, new string[] { ".pdf" });
                        break;
                    }
                case "ConvertPdfComplianceFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.ConvertPdfComplianceFileList, new string[] { ".pdf" });
                        break;
                    }
                case "ConvertImage2PDFFileList":
                    {
                        // Image lists take both ".jpg" and ".jpeg". Other image tabs, such as the
                        // icon list, list only ".jpg".
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.ConvertImage2PDFFileList, new string[] { ".jpg",".jpeg", ".png", ".bmp" });
                        break;
                    }
                case "CompressPdfFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.CompressPdfFileList, new string[] { ".pdf" });
                        break;
                    }
                case "CompressImageFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.CompressImageFileList, new string[] { ".jpg",".jpeg", ".png", ".bmp" });
                        break;
                    }
                case "Word2EPUBFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.Word2EPUBFileList, new string[] { ".doc", ".docx", ".wps" });
                        break;
                    }
                case "EPUB2WORDFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.EPUB2WORDFileList, new string[] { ".epub" });
                        break;
                    }
                case "EPUB2PDFFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.EPUB2PDFFileList, new string[] { ".epub" });
                        break;
                    }
                case "HTML2PDFFileList":
                    {
                        // HTML-to-PDF accepts saved web archives (.mhtml, .mht) as well as plain
                        // HTML files.
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.HTML2PDFFileList, new string[] { ".html", ".htm", ".mhtml", ".mht" });
                        break;
                    }
                case "SplitWordFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.SplitWordFileList, new string[] { ".doc", ".docx", ".wps" });
                        break;
                    }
                case "WebpFileList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.WebpFileList, new string[] { ".webp" });
                        break;
                    }
                case "SplitPPTFilesList":
                    {
                        UI.AddFilesToListViewWithNotDialog(fileNameArray, this.SplitPPTFilesList, new string[] { ".ppt", ".pptx" });
                        break;
                    }
            }
        }


        #endregion

        #region 常用链接
        private void DownloadFrameWorkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes a fixed download page address to Process.Start when the link label is
            // clicked.
            Process.Start("https://dotnet.microsoft.com/zh-cn/download/dotnet-framework/net48");
        }
        #endregion
    }

}
