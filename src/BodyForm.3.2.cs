/*
 * Handles the main form's per-tab controls: the clear and remove buttons, tooltips, tab icons,
 * file pickers, drag and drop into the file lists, the convert and merge buttons, and the
 * name-list text tool. Each tab keeps its queue of input files in a ListView. File pickers and
 * drops fill that list through UI helpers. The buttons and the shared right-click menu empty it.
 * Convert buttons pass the list, a status label and the clicked button to UI.ConvertStart on a
 * thread-pool thread. Errors from those workers come back through BeginInvoke, so the error box
 * and the re-enabled button are handled on the UI thread.
 */
using Aspose.Words;
using Aspose.Words.Saving;
using DocumentTools.ImageTools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        /// <summary>
        /// 初始化清空列表内容
        /// </summary>
        private void InitRemoveItemHandler()
        {
            // Clear buttons pass true to UI.RemoveListViewItem, and InitToolTipHandler labels
            // every _clear button as emptying the whole list. Each button is bound to the ListView
            // of its own tab, so a new tab needs one line here and one in the remove block below.
            // The returned value is discarded with _, so the click handler does not wait on it.
            word2pdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, WordFileListView); };
            pdf2word_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, PdfFileListView); };
            excel2pdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, ExcelFileListView); };
            pdf2excel_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, PDF2ExcelFileView); };
            ppt2pdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, PPT2PdfFileList); };
            pdf2ppt_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, PDF2PPTFileList); };
            meregeword_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, MergeWordFileList); };
            meregepdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, MergePdfFileView); };
            sqplitpdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, SplitPdfFileList); };
            addpdfwater_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, PdfWaterMarkFileList); };
            removepdfwater_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, RemovePdfWaterMarkFileList); };
            pdfversion_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, ConvertPdfComplianceFileList); };
            word2excel_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, Word2ExcelFileList); };
            excel2word_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, Excel2WordFileList); };
            document2image_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, DocumentsListView); };
            image2pdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, ConvertImage2PDFFileList); };
            compresspdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, CompressPdfFileList); };
            compressimage_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, CompressImageFileList); };
            wordreplace_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, ReplaceWordFileList); };
            excelreplace_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, ReplaceExcelFileView); };
            datamatrix_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, DecodeMatrixWordListView); };
            image2ico_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, IcoFileView); };
            word2epub_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, Word2EPUBFileList); };
            epub2word_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, EPUB2WORDFileList); };
            epub2pdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, EPUB2PDFFileList); };
            html2pdf_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, HTML2PDFFileList); };
            splitword_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, SplitWordFileList); };
            webp2image_clear.Click += (s1, s2) => { _ = UI.RemoveListViewItem(true, WebpFileList); };

            // These are the same lists again, now with false, which the matching _remove tooltip
            // describes as removing only the selected files. Each button gets exactly one handler
            // in this method.
            word2pdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, WordFileListView); };
            pdf2word_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, PdfFileListView); };
            excel2pdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, ExcelFileListView); };
            pdf2excel_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, PDF2ExcelFileView); };
            ppt2pdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, PPT2PdfFileList); };
            pdf2ppt_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, PDF2PPTFileList); };
            meregeword_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, MergeWordFileList); };
            meregepdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, MergePdfFileView); };
            sqplitpdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, SplitPdfFileList); };
            addpdfwater_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, PdfWaterMarkFileList); };
            removepdfwater_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, RemovePdfWaterMarkFileList); };
            pdfversion_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, ConvertPdfComplianceFileList); };
            word2excel_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, Word2ExcelFileList); };
            excel2word_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, Excel2WordFileList); };
            document2image_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, DocumentsListView); };
            image2pdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, ConvertImage2PDFFileList); };
            compresspdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, CompressPdfFileList); };
            compressimage_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, CompressImageFileList); };
            wordreplace_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, ReplaceWordFileList); };
            excelreplace_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, ReplaceExcelFileView); };
            datamatrix_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, DecodeMatrixWordListView); };
            image2ico_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, IcoFileView); };
            word2epub_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, Word2EPUBFileList); };
            epub2word_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, EPUB2WORDFileList); };
            epub2pdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, EPUB2PDFFileList); };
            html2pdf_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, HTML2PDFFileList); };
            splitword_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, SplitWordFileList); };
            webp2image_remove.Click += (s1, s2) => { _ = UI.RemoveListViewItem(false, WebpFileList); };
        }

        /// <summary>
        /// 初始化按钮提示
        /// </summary>
        private void InitToolTipHandler()
        {
            // Buttons are picked by a substring of their Name, and the first matching test wins. A
            // name holding both _clear and MoveUp gets the clear tooltip. A button whose name
            // matches none of the four tests keeps whatever tooltip it had.
            GetFormMembers(typeof(Button)).ForEach(member =>
            {
                Button bt = member as Button;
                if (bt.Name.Contains("_clear"))
                {
                    MainToolsTip.SetToolTip(bt, "清空列表中所有文件");
                }
                else if (bt.Name.Contains("_remove"))
                {
                    MainToolsTip.SetToolTip(bt, "移除选中文件");
                }
                else if (bt.Name.Contains("MoveDown"))
                {
                    MainToolsTip.SetToolTip(bt, "向下移动选中文件");
                }
                else if (bt.Name.Contains("MoveUp"))
                {
                    MainToolsTip.SetToolTip(bt, "向上移动选中文件");
                }
            });
        }

        private void InitTabPageIcon()
        {
            // Picks an icon from the tab control's image list by matching the tab caption. The
            // tests run in order and the first hit wins, so the order decides what overlapping
            // captions get. A caption starting with PDF and ending with 水印 stops at the PDF test
            // and gets 1, not 13. A caption starting with 图片 and ending with PDF gets 5, because
            // the 图片 test comes before the EndsWith PDF test. Captions that match nothing keep
            // their current ImageIndex.
            GetFormMembers(typeof(TabPage)).ForEach(member =>
            {
                TabPage tabPage = member as TabPage;
                // The cast uses as, so a member that is not a TabPage becomes null and is skipped
                // here.
                if (tabPage != null)
                {
                    string text = tabPage.Text;
                    if (text.StartsWith("WORD转")) tabPage.ImageIndex = 0;
                    else if (text.StartsWith("PDF")) tabPage.ImageIndex = 1;
                    else if (text.StartsWith("EXCEL转")) tabPage.ImageIndex = 2;
                    else if (text.StartsWith("PPT转")) tabPage.ImageIndex = 3;
                    else if (text.StartsWith("WORD内")) tabPage.ImageIndex = 0;
                    else if (text.StartsWith("EXCEL内")) tabPage.ImageIndex = 1;
                    else if (text.StartsWith("EPUB")) tabPage.ImageIndex = 4;
                    else if (text.StartsWith("压缩")) tabPage.ImageIndex = 7;
                    else if (text.Contains("图片")) tabPage.ImageIndex = 5;
                    else if (text.EndsWith("水印")) tabPage.ImageIndex = 13;
                    else if (text.EndsWith("WORD")) tabPage.ImageIndex = 0;
                    else if (text.EndsWith("PDF")) tabPage.ImageIndex = 1;
                    else if (text.StartsWith("特殊")) tabPage.ImageIndex = 8;
                    else if (text.StartsWith("Twain")) tabPage.ImageIndex = 9;
                    else if (text.StartsWith("其他")) tabPage.ImageIndex = 10;
                    else if (text.StartsWith("系统")) tabPage.ImageIndex = 11;
                    else if (text.StartsWith("关于")) tabPage.ImageIndex = 12;
                    else if (text.StartsWith("姓名")) tabPage.ImageIndex = 14;
                    else if (text.StartsWith("MSS")) tabPage.ImageIndex = 11;
                    else if (text.StartsWith("简易")) tabPage.ImageIndex = 15;
                    else if (text.Contains("身份证")) tabPage.ImageIndex = 16;
                    else if (text.Contains("文件副本")) tabPage.ImageIndex = 17;
                    else if (text.Contains("网卡设置")) tabPage.ImageIndex = 18;
                }
            });
        }

        private void ChooseDocButton_Click(object sender, EventArgs e)
        {
            // Reading Result makes this handler wait for AddWordFiles to finish. The count it
            // returns then goes straight into the status label, so 3 becomes 3个待转换文档.
            Task<int> t1 = UI.AddWordFiles();
            StatusText.Text = string.Format("{0}个待转换文档", t1.Result);
        }

        private void ConvertButton_Click(object sender, EventArgs e)
        {
            // The conversion runs on a thread-pool thread so the form keeps responding.
            // ConvertStart receives the list, the status label, the conversion kind, the target
            // extension, the keep-source checkbox value and the clicked button. The task is
            // discarded, so failures only surface through the catch below.
            _ = Task.Run(() =>
            {
                try
                {
                    UI.ConvertStart(WordFileListView, StatusText, ConvertFileType.Word2Pdf, ".pdf", word2pdf_save_source.Checked, (sender as Button));
                }
                catch (Exception ex)
                {
                    // The exception arrives on the worker thread. The error box and the
                    // re-enabling of the button are therefore posted to the UI thread with
                    // BeginInvoke. Re-enabling the button here lets the user try again after a
                    // failure.
                    this.BeginInvoke(new Action(() =>
                    {//使用主线控件
                        System.Windows.Forms.MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectPdfButton_Click(object sender, EventArgs e)
        {
            // This only adds files to the PDF list; unlike the Word picker, it reports no count to
            // a status label.
            UI.AddPdfFiles();
        }

        private void Convert2DocButton_Click(object sender, EventArgs e)
        {
            _ = Task.Run(() =>
            {
                try
                {
                    // Uses the same worker pattern as the Word to PDF button, but writes .docx
                    // files and reports to PdfStatusText.
                    UI.ConvertStart(PdfFileListView, PdfStatusText, ConvertFileType.Pdf2Word, ".docx", pdf2word_save_source.Checked, (sender as Button));
                }
                catch (Exception ex)
                {
                    this.BeginInvoke(new Action(() =>
                    {//使用主线控件
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectExcelFileButton_Click(object sender, EventArgs e)
        {
            _ = UI.AddExcelFiles();
        }

        private void MergePdfButton_Click(object sender, EventArgs e)
        {
            // The input paths come from WordFileListView through GetListViewLastItemContent, and
            // the handler waits on them with Result. When the list is empty, the handler does
            // nothing.
            Task<List<string>> ts = UI.GetListViewLastItemContent(WordFileListView);
            if (ts.Result.Count > 0)
            {
                string saveFileName = Util.ShowSaveFileDialog("PDF文件|*.pdf", "设置要保存的PDF文件名称");
                // An empty name from the save dialog counts as a cancel. Otherwise the merge runs
                // synchronously on the UI thread, so the confirmation box appears only after
                // Util.MergrePdfFIle returns.
                if (saveFileName != string.Empty)
                {
                    Util.MergrePdfFIle(ts.Result, saveFileName, PictureMergeMode.Checked, MeregeFilePage.SelectedValue.ToString());
                    MessageBox.Show("合并完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void ConvertExcel2PdfButton_Click(object sender, EventArgs e)
        {
            _ = Task.Run(() =>
                    {
                        try
                        {
                            // Excel to PDF passes a fixed false for the keep-source flag, where
                            // the Word tabs pass a checkbox value.
                            UI.ConvertStart(ExcelFileListView, Excel2PdfStatusText, ConvertFileType.Excel2Pdf, ".pdf", false, (sender as Button));
                        }
                        catch (Exception ex)
                        {
                            this.BeginInvoke(new Action(() =>
                            {//使用主线控件
                                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                (sender as Button).Enabled = true;
                            }));
                        }
                    });
        }

        /// <summary>
        /// This handler is empty. The chosen value in ConvertImageList only takes effect when
        /// ConvertWord2ImageButton_Click reads SelectedValue.
        /// </summary>
        private void ConvertImageList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ConvertWord2ImageButton_Click(object sender, EventArgs e)
        {
            _ = Task.Run(() =>
                    {
                        try
                        {
                            // Other tabs pass a fixed extension here; this tab passes the value
                            // picked in ConvertImageList, so the chosen image format decides what
                            // ConvertStart produces. If SelectedValue is null, ToString throws
                            // inside the try and the message ends up in the error box.
                            UI.ConvertStart(DocumentsListView, ConvertWord2ImageStatus, ConvertFileType.Word2Image, ConvertImageList.SelectedValue.ToString(), word2image_save_source.Checked, (sender as Button));
                        }
                        catch (Exception ex)
                        {
                            this.BeginInvoke(new Action(() =>
                            {//使用主线控件
                                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                (sender as Button).Enabled = true;
                            }));
                        }
                    });
        }

        private void SelectWord2ImageFileButton_Click(object sender, EventArgs e)
        {
            _ = UI.AddWord2ImageFiles();
        }

        private void DpiItemList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ConvertTextButton_Click(object sender, EventArgs e)
        {
            try
            {
                // newList is filled only when the alignment option is on.
                List<string> newList = new List<string>();
                // Util.AddText2List builds the cleaned-up name lines from the source text, the
                // option checkboxes and the search and replace texts. Assigning them to
                // TargetTextBox.Lines also raises TargetTextBox_TextChanged, which updates the
                // count label.
                TargetTextBox.Lines = Util.AddText2List(SourceTextBox.Text,
                    RemoveNumberCheck.Checked,
                    RemoveSquareCheck.Checked,
                    NameStorkeChcek.Checked,
                    NameReplaceWord.Checked,
                    NameReplaceWord_Search.Text,
                    NameReplaceWord_Target.Text);
                // Every later step is skipped when the processing leaves no text. In that case the
                // copy status label keeps its previous text.
                if (TargetTextBox.Text != string.Empty)
                {
                    if (DoubleTextAlignCheck.Checked)
                    {
                        foreach (string item in TargetTextBox.Lines)
                        {
                            var temp = item;
                            // Only two-character lines are padded. Two spaces go after the first
                            // character, so AB becomes A  B, while lines of any other length stay
                            // as they are.
                            if (temp.Length == 2)
                            { temp = temp.Insert(1, "  "); }
                            newList.Add(temp);
                        }
                        TargetTextBox.Lines = newList.ToArray();
                    }
                    if (NameAutoCopy.Checked && TargetTextBox.Text != string.Empty)
                    {
                        // RichTextBox text separates lines with \n only. Converting to \r\n puts
                        // Windows line breaks on the clipboard, so other programs paste one name
                        // per line.
                        Clipboard.SetText(TargetTextBox.Text.Replace("\n", "\r\n"));
                        NameAutoCopyStatusText.Text = "[已复制到剪贴板]";
                        NameAutoCopyStatusText.ForeColor = Color.ForestGreen;
                    }
                    else NameAutoCopyStatusText.Text = "";
                    if (MarkDupName.Checked)
                    {
                        // Selecting everything and painting it in the normal back colour clears
                        // highlights left by an earlier run before new duplicates are marked.
                        TargetTextBox.SelectAll();
                        TargetTextBox.SelectionBackColor = TargetTextBox.BackColor;
                        HashSet<int> set = new HashSet<int>();//避免重复添加
                        // Every pair i < j is compared with string Equals, which is ordinal and
                        // case-sensitive, and both indexes of a match go into the set. For
                        // example, lines A, B, A, A give the pairs (0,2), (0,3) and (2,3). The set
                        // ends as {0, 2, 3}, and B stays unmarked.
                        for (int i = 0; i < TargetTextBox.Lines.Length; i++)
                        {
                            var temp = TargetTextBox.Lines[i];
                            for (int j = i + 1; j < TargetTextBox.Lines.Length; j++)
                            {
                                if (temp.Equals(TargetTextBox.Lines[j]))
                                {
                                    set.Add(i); set.Add(j);
                                }
                            }
                        }
                        foreach (var index in set)
                        {
                            // Each duplicate line is selected from its first character index over
                            // its length. It is then painted in the colour named by
                            // NameMarkColor's SelectedValue, converted through Color.FromName.
                            TargetTextBox.Select(TargetTextBox.GetFirstCharIndexFromLine(index), TargetTextBox.Lines[index].Length);
                            TargetTextBox.SelectionBackColor = Color.FromName(NameMarkColor.SelectedValue.ToString());
                        }
                        // Focus and Refresh make the highlighting show at once; the last marked
                        // line stays selected.
                        TargetTextBox.Focus();
                        TargetTextBox.Refresh();
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void SourceTextBox_TextChanged(object sender, EventArgs e)
        {
            // In multi-line mode, every change to the source text, typed or pasted, gets a tab
            // appended at the end. The handler unsubscribes before AppendText and resubscribes
            // afterwards. AppendText raises TextChanged again, so without that step the handler
            // would call itself without end.
            if (MutilLineMode.Checked)
            {
                SourceTextBox.TextChanged -= SourceTextBox_TextChanged;
                SourceTextBox.AppendText("\t");
                SourceTextBox.TextChanged += SourceTextBox_TextChanged;
            }
        }

        private void TargetTextBox_TextChanged(object sender, EventArgs e)
        {
            // The count is the number of lines TargetTextBox reports, so blank lines count as
            // well.
            TargetTextNumberText.Text = string.Format("处理后姓名有{0}个", TargetTextBox.Lines.Length);
        }

        /// <summary>
        /// This handler is empty. SourceTextBox_TextChanged reads MutilLineMode.Checked on every
        /// change instead.
        /// </summary>
        private void MutilLineMode_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void SelectPDF2ExcelButton_Click(object sender, EventArgs e)
        {
            _ = UI.AddPdf2ExcelFiles();
        }

        private void ConvertPDF2Excel_Click(object sender, EventArgs e)
        {
            _ = Task.Run(() =>
            {
                try
                {
                    // Uses the same worker pattern as the other convert buttons, with .xlsx output
                    // and a fixed false for the keep-source flag.
                    UI.ConvertStart(PDF2ExcelFileView, ConvertPDF2ExcelStatusText, ConvertFileType.Pdf2Excel, ".xlsx", false, (sender as Button));
                }
                catch (Exception ex)
                {
                    this.BeginInvoke(new Action(() =>
                    {//使用主线控件
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void MeregePdfFileButtonConvert_Click(object sender, EventArgs e)
        {
            // Unlike the merge button above, this one reads MergePdfFileView through
            // GetListViewFirstItemContent. The save dialog is shown here on the UI thread, before
            // any work moves to the worker.
            Task<List<string>> MeregePdfFiles = UI.GetListViewFirstItemContent(MergePdfFileView);
            if (MeregePdfFiles.Result.Count > 0)
            {
                string MeregePdfFileName = Util.ShowSaveFileDialog("PDF文档|.pdf", "设置文件名称");
                if (MeregePdfFileName != string.Empty)
                {
                    _ = Task.Run(() =>
                    {
                        try
                        {
                            // Invoke waits until the button is disabled and the status text is
                            // set, so the busy state shows before the merge starts.
                            this.Invoke(new Action(() => { (sender as Button).Enabled = false; }));
                            // The folder is taken from the chosen path up front, because the
                            // open-folder prompt at the end needs it.
                            string MeregeDirectory = Path.GetDirectoryName(MeregePdfFileName);
                            this.Invoke(new Action(() => { MeregePdfFileStatusText.Text = "正在合并中..."; }));
                            // The merge receives the same picture-mode flag and MeregeFilePage
                            // value as the merge on the Word tab.
                            Util.MergrePdfFIle(MeregePdfFiles.Result, MeregePdfFileName, PictureMergeMode.Checked, MeregeFilePage.SelectedValue.ToString());
                            this.Invoke(new Action(() =>
                            {
                                MeregePdfFileStatusText.Text = "合并完毕，右键名称可移除文件";
                                (sender as Button).Enabled = true;
                            }));
                            // When the option is ticked, Process.Start opens the merged file. On
                            // the .NET Framework this goes through the shell, so the program
                            // registered for .pdf opens it. This step runs on the worker before
                            // the prompt is posted.
                            if (OpenMeregePdfFile.Checked) System.Diagnostics.Process.Start(MeregePdfFileName);
                            // BeginInvoke posts the Yes/No prompt to the UI thread without
                            // waiting, and the worker then ends. Answering Yes passes the folder
                            // to Process.Start, which opens it through the shell.
                            this.BeginInvoke(new Action(() =>
                            {
                                if (MessageBox.Show("合并完毕，是否需要打开合并文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {

                                    System.Diagnostics.Process.Start(MeregeDirectory);
                                }
                            }));
                        }
                        catch (Exception ex)
                        {
                            // A failure anywhere in the merge lands here. The button is re-enabled
                            // on the UI thread, because the earlier Invoke disabled it.
                            this.BeginInvoke(new Action(() =>
                            {//使用主线控件
                                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                (sender as Button).Enabled = true;
                            }));
                        }
                    });
                }
            }
        }

        private void MergePdfFileSelectButton_Click(object sender, EventArgs e)
        {
            UI.AddMeregePdfFiles();
        }

        private void 删除本项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One context menu serves every list, and SourceControl is the control the menu was
            // opened on. The check compares exact runtime types, so only plain ListView controls
            // pass. Their selected items are then removed, as with the remove buttons.
            if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
            {
                var lv = ListViewRightMenu.SourceControl as ListView;
                _ = UI.RemoveListViewItem(false, lv);
            }
        }

        private void 清空列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the same check as above, then passes true to empty the whole list the menu was
            // opened on.
            if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
            {
                var lv = ListViewRightMenu.SourceControl as ListView;
                _ = UI.RemoveListViewItem(true, lv);
            }
        }

        //拖拽文件
        private void ListViewDragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, shown with the copy cursor. Any other data gets
            // DragDropEffects.None, so ListviewDragDrop is not raised for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void ListviewDragDrop(object sender, DragEventArgs e)
        {
            // One handler serves every list. The sender's Name picks the target list and the
            // extensions it allows, and both go to UI.AddFilesToListviewWithNotDialog with the
            // dropped paths.
            ListView lv = sender as ListView;
            string[] fileList = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            // The case labels must match each ListView's Name exactly. A list whose name is not
            // listed here ignores drops without any message.
            switch (lv.Name)
            {
                case "WordFileListView":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, WordFileListView, new string[] { ".doc", ".docx", ".wps" });
                    break;
                case "PdfFileListView":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, PdfFileListView, new string[] { ".pdf" });
                    break;
                case "ExcelFileListView":
                    // Each list has its own extension set. This list also takes .et, while
                    // ReplaceExcelFileView below takes only .xls and .xlsx.
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, ExcelFileListView, new string[] { ".xls", ".xlsx", ".et" });
                    break;
                case "DocumentsListView":
                    // DocumentsListView mixes Word, PDF and Excel inputs for the image export tab.
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, DocumentsListView, new string[] { ".doc", ".docx", ".pdf", ".xls", ".xlsx" });
                    break;
                case "PDF2ExcelFileView":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, PDF2ExcelFileView, new string[] { ".pdf" });
                    break;
                case "MergePdfFileView":
                    // The PDF merge list also takes common image types, which matches the
                    // PictureMergeMode option passed to the merge.
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, MergePdfFileView, new string[] { ".pdf", ".jpg", ".png", ".bmp", ".tif" });
                    break;
                case "ReplaceWordFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, ReplaceWordFileList, new string[] { ".doc", ".docx", ".wps" });
                    break;
                case "ReplaceExcelFileView":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, ReplaceExcelFileView, new string[] { ".xls", ".xlsx" });
                    break;
                case "DecodeMatrixWordListView":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, DecodeMatrixWordListView, new string[] { ".doc", ".docx", ".pdf" });
                    break;
                case "IcoFileView":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, IcoFileView, new string[] { ".jpg", ".png", ".bmp" });
                    break;
                case "MergeWordFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, MergeWordFileList, new string[] { ".doc", ".docx", ".wps" });
                    break;
                case "Word2ExcelFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, Word2ExcelFileList, new string[] { ".doc", ".docx", ".wps" });
                    break;
                case "Excel2WordFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, Excel2WordFileList, new string[] { ".xls", ".xlsx" });
                    break;
                case "SplitPdfFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, SplitPdfFileList, new string[] { ".pdf" });
                    break;
                case "PdfWaterMarkFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, PdfWaterMarkFileList, new string[] { ".pdf" });
                    break;
                case "RemovePdfWaterMarkFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, RemovePdfWaterMarkFileList, new string[] { ".pdf" });
                    break;
                case "PPT2PdfFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, PPT2PdfFileList, new string[] { ".ppt", ".pptx" });
                    break;
                case "PDF2PPTFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, PDF2PPTFileList, new string[] { ".pdf" });
                    break;
                case "ConvertPdfComplianceFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, ConvertPdfComplianceFileList, new string[] { ".pdf" });
                    break;
                case "ConvertImage2PDFFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, ConvertImage2PDFFileList, new string[] { ".jpg", ".jpeg", ".png", ".bmp" });
                    break;
                case "CompressPdfFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, CompressPdfFileList, new string[] { ".pdf" });
                    break;
                case "CompressImageFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, CompressImageFileList, new string[] { ".jpg", ".jpeg", ".png", ".bmp" });
                    break;
                case "Word2EPUBFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, Word2EPUBFileList, new string[] { ".doc", ".docx", ".wps" });
                    break;
                case "EPUB2WORDFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, EPUB2WORDFileList, new string[] { ".epub" });
                    break;
                case "EPUB2PDFFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, EPUB2PDFFileList, new string[] { ".epub" });
                    break;
                case "HTML2PDFFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, HTML2PDFFileList, new string[] { ".html", ".htm", ".mhtml", ".mht" });
                    break;
                case "SplitWordFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, SplitWordFileList, new string[] { ".doc", ".docx", ".wps" });
                    break;
                case "WebpFileList":
                    _ = UI.AddFilesToListviewWithNotDialog(fileList, WebpFileList, new string[] { ".webp" });
                    break;
            }

        }

        private void DownloadFrameWorkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a web address depends on the .NET Framework default of shell
            // execution, which opens the address in the default browser.
            System.Diagnostics.Process.Start("https://dotnet.microsoft.com/zh-cn/download/dotnet-framework/net48");
        }
    }
}
