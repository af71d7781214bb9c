/*
 * Fills WinForms ListViews with file paths and runs a batch conversion over a list's rows. Paths
 * come either from a file-picking dialog or from a given array of files and folders. Each path is
 * built into a ListViewItem on a thread-pool task, and the batch is posted back to the control
 * with BeginInvoke. Each row keeps its path in column 0 and the time it was added in column 1.
 * ConvertStart appends the output path and, when that file exists, its size, and the getters read
 * column 0 or column 2 back. The Add… wrappers each bind one picker filter to one list on
 * BodyForm.MainForm, and ConvertStart reads its options from controls on that same form.
 */
using DocumentTools.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace DocumentTools
{
    /// <summary>
    /// Only static helpers and no state of its own, so everything works on controls passed in or
    /// reached through BodyForm.MainForm.
    /// </summary>
    class UI
    {
        /// <summary>
        /// Shows the picker through Util.ShwoSelectDialog with the given label and
        /// semicolon-separated patterns, and resolves to the number of items built. The dialog and
        /// the item building run inside Task.Run. Rows reach the control only through BeginInvoke,
        /// so the count can be returned before they appear. Exceptions are swallowed, and the task
        /// still completes with a count.
        /// </summary>
        public static Task<int> AddFilesToListView(string DisplayFilterString,string FilterArgs,ListView ListViewControl)
        {
            /*创建以线程方式讲文件添加的ListView*/
            return Task.Run(() => {
                IEnumerable<string> SelectWordFiles = Util.ShwoSelectDialog(true, false, DisplayFilterString, FilterArgs);
                List<ListViewItem> itemsToAdd = new List<ListViewItem>();
                try
                {
                    foreach (var file in SelectWordFiles)
                    {
                        // Every row starts with exactly these two columns. ConvertStart appends
                        // after them, which is why the getters' SubItems[2] is the output path.
                        var newItem = new ListViewItem { Text = file };
                        newItem.SubItems.Add(Util.GetNowDateTime());
                        itemsToAdd.Add(newItem);
                    }
                    // BeginInvoke moves the insert onto the control's UI thread.
                    // BeginUpdate/EndUpdate make the whole batch repaint once. An empty batch
                    // posts a call that changes nothing.
                    ListViewControl.BeginInvoke(new Action(() => {
                        if (itemsToAdd.Count > 0)
                        {
                            ListViewControl.BeginUpdate();
                            ListViewControl.Items.AddRange(itemsToAdd.ToArray());
                            ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            ListViewControl.EndUpdate();
                        }
                    }));

                }
                catch (Exception)
                {
                }

                return itemsToAdd.Count;
            });
        }
        //添加文件
        public static void AddFilesToListviewWithNotDialog(string[] FileList, ListView ListviewControl, string[] FileFilters)
        {
            /*创建以线程方式讲文件添加的ListView*/
            Task.Run(() => {
                // Adds the given paths without a dialog, descending into folders, and returns at
                // once with nothing to await. Every call, including each recursive one, runs its
                // own Task.Run and posts its own batch, so rows from subfolders arrive in separate
                // batches in no fixed order. An exception drops only that call's batch.
                try
                {
                    // An empty array posts nothing, which also ends the recursion for an empty
                    // folder.
                    if (FileList.Length > 0)
                    {
                        List<ListViewItem> itemsToAdd = new List<ListViewItem>();
                        foreach (var file in FileList)
                        {
                            var fileinfo = new FileInfo(file);
                            var dirinfo = new DirectoryInfo(file);
                            // Folders and files that are reparse points, such as symbolic links or
                            // junctions, are skipped, so a link back up the tree cannot make the
                            // recursion endless. The && means Attributes is read only after Exists
                            // succeeds, and a path that exists as neither a folder nor a file is
                            // ignored.
                            if (Directory.Exists(file) && (dirinfo.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                            {
                                // Files of this level and its subfolders go to two separate
                                // recursive calls; the second call walks the deeper levels.
                                AddFilesToListviewWithNotDialog(Directory.GetFiles(file), ListviewControl, FileFilters);
                                AddFilesToListviewWithNotDialog(Directory.GetDirectories(file), ListviewControl, FileFilters);
                            }
                            else if (File.Exists(file) && (fileinfo.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                            {
                                foreach (string fileFilter in FileFilters)
                                {
                                    // Exact, case-sensitive match on the extension including its
                                    // dot, so filters must look like ".pdf", and report.PDF does
                                    // not match ".pdf". The loop does not stop at a match, so a
                                    // filter listed twice adds the file twice.
                                    if (Path.GetExtension(file) == fileFilter)
                                    {

                                        var newItem = new ListViewItem { Text = file };
                                        newItem.SubItems.Add(Util.GetNowDateTime());
                                        itemsToAdd.Add(newItem);

                                    }
                                }
                            }
                        }
                        // Only this level's matches are posted here; the recursive calls post
                        // their own.
                        ListviewControl.BeginInvoke(new Action(() => {
                            if (itemsToAdd.Count > 0)
                            {
                                ListviewControl.BeginUpdate();
                                ListviewControl.Items.AddRange(itemsToAdd.ToArray());
                                ListviewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                                ListviewControl.EndUpdate();
                            }
                        }));
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        /*获取ListView最后一项文件的内容*/
        public static Task<List<string>> GetListViewLastItemContent(ListView ListViewControl)
        {
            // Despite the name, collects column 2 (the output path written by ConvertStart) of
            // every row in list order, reading the control from a pool thread.
            return Task.Run(() => {
                var ListFileList = new List<string>();
                try
                {
                    if (ListViewControl.Items.Count > 0)
                    {
                        for (int i = 0; i < ListViewControl.Items.Count; i++)
                        {
                            // A row that has not been converted has only two columns, so
                            // SubItems[2] throws and the catch ends the loop. For example, rows A
                            // (converted), B (not) and C (converted) give only A's path.
                            ListFileList.Add(ListViewControl.Items[i].SubItems[2].Text);
                        }
                    }
                }
                catch
                {
                }
                return ListFileList;
            });
        }
        /// <summary>
        /// Collects column 0, the source path, of every row in list order. An empty list gives an
        /// empty result.
        /// </summary>
        public static Task<List<string>> GetListViewFirstItemContent(ListView ListViewControl)
        {
            return Task.Run(() => {
                var ListFileList = new List<string>();
                try
                {
                    if (ListViewControl.Items.Count > 0)
                    {
                        for (int i = 0; i < ListViewControl.Items.Count; i++)
                        {
                            ListFileList.Add(ListViewControl.Items[i].Text);
                        }
                    }
                }
                catch
                {
                }
                return ListFileList;
            });

        }
        //移除项目
        public static void RemoveListViewItem(bool ClearAllItems, ListView ListViewControl)
        {
            // An empty list is left untouched. Otherwise the method clears all rows, or removes
            // only the focused row, and removes nothing when no row has focus.
            if (ListViewControl.Items.Count > 0)
            {
                if (ClearAllItems == true)
                {
                    //全部移除
                    ListViewControl.Items.Clear();
                }

                else if (ListViewControl.FocusedItem != null && ListViewControl.FocusedItem.Index >= 0)
                {
                    //移除光标选中的那一项
                    ListViewControl.Items.RemoveAt(ListViewControl.FocusedItem.Index);
                    // FocusedItem is read again after RemoveAt. If the control still reports a
                    // focused row, that row becomes selected; otherwise the selection is left as
                    // it is.
                    if (ListViewControl.FocusedItem != null)
                        ListViewControl.Items[ListViewControl.FocusedItem.Index].Selected = true;
                }
                ListViewControl.Focus();
            }
        }
        //添加Word文档
        public static Task<int> AddWordFiles()
        {
            // The only wrapper that returns its task, so a caller can await how many files were
            // picked. The wrappers below discard the task and return at once.
            return UI.AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.WordFileListView);
        }
        //添加PDF文档
        public static void AddPdfFiles()
        {
            // Each wrapper pairs a dialog label and a semicolon-separated pattern list with one
            // list on BodyForm.MainForm. The pattern decides which files the picker offers for
            // that list.
            UI.AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.PdfFileListView);
        }
        //添加Excel文档
        public static void AddExcelFiles()
        {
            UI.AddFilesToListView("EXCEL文档", "*.xls;*.xlsx;*.et", BodyForm.MainForm.ExcelFileListView);
        }
        //添加Word转图片文件
        public static void AddWord2ImageFiles()
        {
            UI.AddFilesToListView("支持的文档", "*.docx;*.doc;*.xls;*.xlsx;*.pdf", BodyForm.MainForm.DocumentsListView);
        }
        public static void AddMeregePdfFiles()
        {
            // PDF and image patterns share one list, so its rows can hold either kind of file.
            UI.AddFilesToListView("支持的文件", "*.pdf;*.jpg;*.png;*.bmp;*.tif", BodyForm.MainForm.MergePdfFileView);
        }
        public static void AddPdf2ExcelFiles()
        {
            UI.AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.PDF2ExcelFileView);
        }

        /*添加Word替换文档*/
        public static void AddWordRelaceFiles()
        {
            UI.AddFilesToListView("WORD文档", "*.docx;*.doc;*.wps", BodyForm.MainForm.ReplaceWordFileList);
        }
        public static void AddExcelRelaceFiles()
        {
            UI.AddFilesToListView("EXCEL文档", "*.xls;*.xlsx", BodyForm.MainForm.ReplaceExcelFileView);
        }


        public static void AddDataMattixWordFiles()
        {
            UI.AddFilesToListView("WORD文档|PDF文档", "*.doc;*.docx;*.pdf", BodyForm.MainForm.DecodeMatrixWordListView);
        }
        public static void AddIcoConvertFiles()
        {
            UI.AddFilesToListView("图片文件", "*.jpg;*.png;*.bmp", BodyForm.MainForm.IcoFileView);
        }
        public static void AddMergeWordFiles()
        {
            UI.AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.MergeWordFileList);
        }
        public static void AddWord2ExcelFiles()
        {
            UI.AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.Word2ExcelFileList);
        }
        public static void AddExcel2WordFiles()
        {
            UI.AddFilesToListView("EXCEL文档", "*.xls;*.xlsx", BodyForm.MainForm.Excel2WordFileList);
        }
        //添加PDF拆分文件
        public static void AddSplitPdfFiles()
        {
            UI.AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.SplitPdfFileList);
        }
        public static void AddWaterMarkPdfFiles()
        {
            UI.AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.PdfWaterMarkFileList);
        }
        public static void AddRemoveWaterFiles()
        {
            UI.AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.RemovePdfWaterMarkFileList);
        }
        public static void AddPPT2PdfFiles()
        {
            UI.AddFilesToListView("演示文稿", "*.ppt;*.pptx", BodyForm.MainForm.PPT2PdfFileList);
        }
        public static void AddPdf2PPTFiles()
        {
            UI.AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.PDF2PPTFileList);
        }
        public static void AddConvertComplanicePdfFiles()
        {
            UI.AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.ConvertPdfComplianceFileList);
        }
        public static void AddConvertImage2PDFFiles()
        {
            UI.AddFilesToListView("图片文件", "*.jpg;*.jpeg;*.png;*.bmp", BodyForm.MainForm.ConvertImage2PDFFileList);
        }
        //添加压缩PDF文件
        public static void AddCompressPDFFiles()
        {
            UI.AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.CompressPdfFileList);
        }

        //添加压缩图片文件
        public static void AddCompressImageFiles()
        {
            UI.AddFilesToListView("PDF文档", "*.jpg;*.jpeg;*.png;*.bmp", BodyForm.MainForm.CompressImageFileList);
        }
        //添加Word转EPUB文件
        public static void AddWord2EPUBFiles()
        {
            UI.AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.Word2EPUBFileList);
        }
        //添加EPUB转WORD文档
        public static void AddEPUB2WORDFiles()
        {
            UI.AddFilesToListView("EPUB文件", "*.epub", BodyForm.MainForm.EPUB2WORDFileList);
        }
        public static void AddEPUB2PDFFiles()
        {
            UI.AddFilesToListView("EPUB文件", "*.epub", BodyForm.MainForm.EPUB2PDFFileList);
        }
        public static void AddHtml2PdfFiles()
        {
            UI.AddFilesToListView("HTML文档", "*.html;*.htm;*.mhtml;*.mht", BodyForm.MainForm.HTML2PDFFileList);
        }
        //添加Word拆分文档
		public static void AddSplitWordFiles()
		{
            UI.AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.SplitWordFileList);
		}

        public static void AddWebpFiles()
        {
            UI.AddFilesToListView("WEBP图片", "*.webp", BodyForm.MainForm.WebpFileList);
        }



        //转换开始
        public static async void ConvertStart(ListView ListViewControl, Label StatusLabelControl, ConvertFileType ConverType, string ExtensionString, bool UseSourcePath = false, Button CallButton = null)
        {
            // Converts the list's rows one at a time, picking the operation by ConverType and its
            // options from BodyForm.MainForm controls. Being async void, it cannot be awaited and
            // hands control back to its caller at the first await that does not complete at once.
            // Only the Html2PDF case awaits; every other case runs synchronously on the calling
            // thread.
            if (ListViewControl.Items.Count > 0)
            {
                string TempFolder = string.Empty;
                // The folder is asked for even with UseSourcePath, because it still holds
                // TempDocx, the split outputs, one CompressImage branch and the final open-folder
                // prompt.
                IEnumerable<string> SelectFolder = Util.ShwoSelectDialog(false, true, "", "");
                var SelectSavePathstring = SelectFolder.FirstOrDefault();
                // Only the first returned path counts. Null or empty ends the method before the
                // button is touched.
                if (SelectSavePathstring != null && SelectSavePathstring != string.Empty)
                {
                    if (CallButton != null)
                        CallButton.Enabled = false;
                    try
                    {
                    // Count is re-read on each pass and rows are looked up by index. Rows added or
                    // removed while Html2PDF awaits therefore shift which row receives the
                    // results.
                    for (int TempIndex = 0; TempIndex < ListViewControl.Items.Count; TempIndex++)
                    {
                        string FileFullPathString = ListViewControl.Items[TempIndex].Text;
                        string NameWithoutExtensionString = System.IO.Path.GetFileNameWithoutExtension(FileFullPathString);
                        string SelfPath = Path.GetDirectoryName(FileFullPathString);
                        DirectoryInfo SelfPathInfo = new DirectoryInfo(FileFullPathString);
                        // The source name gets ExtensionString in place of its extension. For
                        // example, C:\in\report.docx with folder D:\out and ".pdf" gives
                        // D:\out\report.pdf, and UseSourcePath turns it into C:\in\report.pdf.
                        // Same-named sources from different folders map to one output path.
                        string SaveFullPathString = System.IO.Path.Combine(SelectSavePathstring, NameWithoutExtensionString + ExtensionString);
                        StatusLabelControl.Text = string.Format("正在处理第{0}个文件", TempIndex + 1);
                        if(UseSourcePath == true)
                        {
                            SaveFullPathString = System.IO.Path.Combine(SelfPath, NameWithoutExtensionString + ExtensionString);
                        }
                        switch (ConverType)
                        {
                            case ConvertFileType.Word2Pdf:
                                {
                                    // The temp folder is created on every Word2Pdf pass;
                                    // CreateDirectory does nothing if it exists. TempFolder keeps
                                    // the path for the clean-up after the loop.
                                    TempFolder = System.IO.Path.Combine(SelectSavePathstring, "TempDocx");
                                    System.IO.Directory.CreateDirectory(TempFolder);
                                    // The combo text must be a member name of the Aspose enum, or
                                    // Enum.Parse throws. The exception then passes through the
                                    // finally and escapes this async void method. Invalid form
                                    // text given to the other Enum.Parse, int.Parse, float.Parse,
                                    // bool.Parse and Convert.ToInt32 calls below fails the same
                                    // way.
                                    var ComplianceType = Enum.Parse(typeof(Aspose.Words.Saving.PdfCompliance), BodyForm.MainForm.PDFComplianceBox.SelectedItem.ToString());
                                    Util.ConvertWord2Pdf(FileFullPathString, SaveFullPathString, TempFolder, ((Aspose.Words.Saving.PdfCompliance)ComplianceType), (Aspose.Words.Settings.MsWordVersion)Enum.Parse(typeof(Aspose.Words.Settings.MsWordVersion), BodyForm.MainForm.Word2PDFOptimizCombox.SelectedItem.ToString()), BodyForm.MainForm.word2pdf_need_update_fields.Checked, (Aspose.Words.Saving.ColorMode)Enum.Parse(typeof(Aspose.Words.Saving.ColorMode), BodyForm.MainForm.word2pdf_colorMode.SelectedValue.ToString()), BodyForm.MainForm.EmbedFonts.Checked);
                                    break;
                                }
                            case ConvertFileType.Pdf2Word:
                                {
                                    Util.ConvertPdf2Word(FileFullPathString, SaveFullPathString, BodyForm.MainForm.PDF2WORD_UseBullet.Checked, BodyForm.MainForm.PDF2WORD_UseSUbOcr.Checked, (Aspose.Pdf.DocSaveOptions.RecognitionMode)Enum.Parse(typeof(Aspose.Pdf.DocSaveOptions.RecognitionMode), BodyForm.MainForm.PDF2WORD_Mode.SelectedValue.ToString()));
                                    break;
                                }
                            case ConvertFileType.Excel2Pdf:
                                {
                                    /*创建属于PDF文件的Sheet*/
                                    Util.ConvertExcel2Pdf(FileFullPathString, SaveFullPathString, BodyForm.MainForm.ExportEachSheet.Checked);
                                    break;
                                }
                            case ConvertFileType.Word2Image:
                                {
                                    bool IsGray = BodyForm.MainForm.SetGrayCheckBox.Checked;
                                    bool IsPageSplit = BodyForm.MainForm.PageExportCheck.Checked;
                                    int Resoultion = Convert.ToInt32(BodyForm.MainForm.DpiItemList.SelectedValue);
                                    Util.ConvertWord2Image(FileFullPathString, SaveFullPathString, ExtensionString, IsGray, IsPageSplit, Resoultion);
                                    break;
                                }
                            case ConvertFileType.Pdf2Excel:
                                {
                                    bool IsMultipleSheet = BodyForm.MainForm.ExcelSheelMode.Checked;
                                    Util.ConvertPdf2Excel(FileFullPathString, SaveFullPathString, IsMultipleSheet);
                                    break;
                                }
                            case ConvertFileType.WordReplace:
                                {
                                    // With an empty find box nothing is replaced. The row still
                                    // gets the output-path column, and a size column if a file
                                    // already exists there.
                                    if (BodyForm.MainForm.WordReplaceFindTextBox.Text != string.Empty)
                                    {
                                        Util.RelaceDocumentContent(FileFullPathString, SaveFullPathString, "WORD", BodyForm.MainForm.WordReplaceFindTextBox.Text, BodyForm.MainForm.WordReplaceTextBox.Text, BodyForm.MainForm.IgnoreFootContent.Checked, BodyForm.MainForm.IgnoreCase.Checked, false, -1, -1, false, ReplaceWordFontSetting.FontName, ReplaceWordFontSetting.FontSize, BodyForm.MainForm.UseNewStyle.Checked);
                                    }
                                    break;
                                }
                            case ConvertFileType.ExcelReplace:
                                {
                                    // Convert.ToInt32 throws on empty or non-numeric row text, so
                                    // both row boxes need numbers even with row removal off. Font
                                    // arguments are fixed here, while the Word case takes them
                                    // from ReplaceWordFontSetting.
                                    Util.RelaceDocumentContent(FileFullPathString, SaveFullPathString, "EXCEL", BodyForm.MainForm.ExcelFindTextBox.Text, BodyForm.MainForm.ExcelReplaceBox.Text, false, BodyForm.MainForm.ExcelNoIgnoreCase.Checked, BodyForm.MainForm.RemoveRows.Checked, Convert.ToInt32(BodyForm.MainForm.ExcelStartRow.Text), Convert.ToInt32(BodyForm.MainForm.ExcelEndRow.Text), BodyForm.MainForm.UseRegex.Checked, "SimSun", 12f, false);
                                    break;
                                }
                            case ConvertFileType.Image2Ico:
                                {
                                    Util.ConvertImage2Ico(FileFullPathString, SaveFullPathString, Convert.ToInt32(BodyForm.MainForm.IcoSizeDrop.SelectedValue));
                                    break;
                                }
                            case ConvertFileType.Word2Excel:
                                {
                                    Util.ConvertWord2Excel(FileFullPathString, SaveFullPathString);
                                    break;
                                }
                            case ConvertFileType.Excel2Word:
                                {
                                    Util.ConvertExcel2Word(FileFullPathString, SaveFullPathString);
                                    break;
                                }
                            case ConvertFileType.SplitPdf:
                                {
                                    // The chosen folder is passed instead of SaveFullPathString,
                                    // yet SaveFullPathString is still recorded in the row. The
                                    // size column appears only if a file exists at that path; the
                                    // same holds for SplitWord.
                                    Util.SplitPdf(FileFullPathString, SelectSavePathstring, BodyForm.MainForm.SplitPdf_Range.Checked, BodyForm.MainForm.SplitPdfRange_Start.Text.Trim(), BodyForm.MainForm.SplitPdfRange_End.Text.Trim());
                                    break;
                                }
                            case ConvertFileType.AddWaterMarkPdf:
                                {
                                    Util.AddWaterMark2Pdf(FileFullPathString, SaveFullPathString, BodyForm.MainForm.PdfWaterMarkText.Text, float.Parse(BodyForm.MainForm.PdfWaterMarkOpcityNumber.Text.ToString()), BodyForm.MainForm.PdfWaterMarkRotateDegNumber.Text, BodyForm.MainForm.PdfWaterMarkHorSetting.SelectedIndex, BodyForm.MainForm.PDFWaterMarkVerSetting.SelectedIndex, PrivateFontSetting.FontColor, PrivateFontSetting.FontName, PrivateFontSetting.FontSize, BodyForm.MainForm.AddWaterMarkBackGroudImageFileName, BodyForm.MainForm.WaterMarkImageHeight.Text, BodyForm.MainForm.WaterMarkImageWidth.Text);
                                    break;
                                }
                            case ConvertFileType.RemovePdfWaterMark:
                                {
                                    Util.RemovePdfWaterMark(FileFullPathString, SaveFullPathString);
                                    break;
                                }
                            case ConvertFileType.PPT2PDF:
                                {
                                    var NoteExportType = Enum.Parse(typeof(Aspose.Slides.Export.NotesPositions), BodyForm.MainForm.ExportNotePageCombox.SelectedValue.ToString());
                                    Util.ConvertPPT2PDF(FileFullPathString, SaveFullPathString, BodyForm.MainForm.DrawBlackLine.Checked, BodyForm.MainForm.ConvertPPT2PDFPassword.Text.Trim(), BodyForm.MainForm.ExportHiddenPage.Checked, (Aspose.Slides.Export.NotesPositions)NoteExportType);
                                    break;
                                }
                            case ConvertFileType.PDF2PPT:
                                {
                                    Util.ConvertPDF2PPT(FileFullPathString, SaveFullPathString, BodyForm.MainForm.ExtraOcrBox.Checked, BodyForm.MainForm.SplitShapeBox.Checked, BodyForm.MainForm.RenderImageBox.Checked);
                                    break;
                                }
                            case ConvertFileType.ConvertPdfCompliance:
                                {
                                    var TargetVersion = Enum.Parse(typeof(Aspose.Pdf.PdfFormat), BodyForm.MainForm.ConvertPdfComplianceVersion.SelectedItem.ToString());
                                    Util.ConvertPdfCompliance(FileFullPathString, SaveFullPathString, (Aspose.Pdf.PdfFormat)TargetVersion);
                                    break;
                                }
                            case ConvertFileType.CompressPDF:
                                {

                                    Util.CompressPDF(FileFullPathString, SaveFullPathString, BodyForm.MainForm.CompressPDF_WEB.Checked, BodyForm.MainForm.CompressPDF_CompressImage.Checked, int.Parse(BodyForm.MainForm.CompressPDF_ImageQuailty.SelectedItem.ToString()), int.Parse(BodyForm.MainForm.CompressPDF_ImageResoution.SelectedItem.ToString()), (Aspose.Pdf.Optimization.ImageCompressionVersion)Enum.Parse(typeof(Aspose.Pdf.Optimization.ImageCompressionVersion), BodyForm.MainForm.CompressPDF_ImageCompressVersion.SelectedValue.ToString()), BodyForm.MainForm.CompressPDF_CompressImageFlate.Checked, BodyForm.MainForm.CompressPDF_RemoveUnuseStream.Checked, BodyForm.MainForm.CompressPDF_LinkSameStream.Checked, BodyForm.MainForm.CompressPDF_CancelEmbedFont.Checked, BodyForm.MainForm.CompressPDF_RemoveForms.Checked, BodyForm.MainForm.CompressPDF_RemoveUnuseObject.Checked);
                                    break;
                                }
                            case ConvertFileType.CompressImage:
                                {
                                    bool IsNotSelfExt = BodyForm.MainForm.CompressImage_NotUseSelfExt.Checked;
                                    string SelfSaveFullPath = string.Empty;
                                    // Checked uses ExtensionString; unchecked keeps the source
                                    // extension in the chosen folder, ignoring UseSourcePath. For
                                    // example, photo.png with ".jpg" gives D:\out\photo.jpg or
                                    // D:\out\photo.png. The row still records the ExtensionString
                                    // path and looks up its size there.
                                    if (IsNotSelfExt == true)
                                    {
                                        SelfSaveFullPath = SaveFullPathString;
                                    }
                                    else
                                    {
                                        var Ext = System.IO.Path.GetExtension(FileFullPathString);
                                        SelfSaveFullPath = System.IO.Path.Combine(SelectSavePathstring, NameWithoutExtensionString + Ext);
                                    }
                                   Util.CompressImage(FileFullPathString, SelfSaveFullPath, (Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode)Enum.Parse(typeof(Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode), BodyForm.MainForm.CompressJpegMode_Combox.SelectedItem.ToString()), (Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode)Enum.Parse(typeof(Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode), BodyForm.MainForm.CompressJpegColorMode_Combox.SelectedItem.ToString()), int.Parse(BodyForm.MainForm.CompressJpegQuailty_Combox.SelectedItem.ToString()), int.Parse(BodyForm.MainForm.CompressPngLevel_Combox.SelectedItem.ToString()), (Aspose.Imaging.FileFormats.Png.PngColorType)Enum.Parse(typeof(Aspose.Imaging.FileFormats.Png.PngColorType), BodyForm.MainForm.CompressPngColorMode_Combox.SelectedItem.ToString()), (Aspose.Imaging.FileFormats.Bmp.BitmapCompression)Enum.Parse(typeof(Aspose.Imaging.FileFormats.Bmp.BitmapCompression), BodyForm.MainForm.CompressBmpMode_Combox.SelectedItem.ToString()), int.Parse(BodyForm.MainForm.CompressBmpPixeBits_Combox.SelectedItem.ToString()));

                                    break;
                                }
                            case ConvertFileType.Html2PDF:
                                {
                                    // The conversion is awaited before the loop moves on to the
                                    // next file.
                                    await Util.ConvertHtml2PDFAsync(FileFullPathString, SaveFullPathString, BodyForm.MainForm.html2pdf_textbox_chromepath.Text, BodyForm.MainForm.html2pdf_combox_pagesize.SelectedIndex, bool.Parse(BodyForm.MainForm.html2pdf_combox_pagedirect.SelectedValue.ToString()), BodyForm.MainForm.html2pdf_checkbox_usecss.Checked, BodyForm.MainForm.html2pdf_textbox_margin_top.Text,
                                        BodyForm.MainForm.html2pdf_textbox_margin_left.Text,
                                        BodyForm.MainForm.html2pdf_textbox_margin_bottom.Text,
                                    BodyForm.MainForm.html2pdf_textbox_margin_right.Text, BodyForm.MainForm.html2pdf_timeout.Value, BodyForm.MainForm.html2pdf_wait_timeout.Value, BodyForm.MainForm.html2pdf_wait_all_resource.Checked);
                                    break;
                                }
                            case ConvertFileType.Word2Epub:
                                {
                                    // The DPI is 100 when its box is empty; any other text must
                                    // parse as an integer.
                                    int CoverImageDpi = 100;
                                    if (BodyForm.MainForm.CoverImageDpi.Text != string.Empty)
                                    {
                                        CoverImageDpi = int.Parse(BodyForm.MainForm.CoverImageDpi.Text);
                                    }
                                    Util.ConvertWord2EPUB(FileFullPathString, SaveFullPathString, BodyForm.MainForm.Word2EpubAuthorName.Text, BodyForm.MainForm.Word2EpubConverImage.Text, CoverImageDpi);
                                    break;
                                }
                            case ConvertFileType.Epub2Word:
                                {
                                    Util.ConvertEPUB2Word(FileFullPathString, SaveFullPathString);
                                    break;
                                }
                            case ConvertFileType.Epub2Pdf:
                                {
                                    Util.ConvertEPUB2Pdf(FileFullPathString, SaveFullPathString);
                                    break;
                                }
							case ConvertFileType.SplitWord:
								{
                                    Util.SplitWord(FileFullPathString, SelectSavePathstring, BodyForm.MainForm.SplitWord_Single.Checked, BodyForm.MainForm.SplitWord_Range_Start.Text.Trim(), BodyForm.MainForm.SplitWord_Range_End.Text.Trim());
                                    break;
                                }
                            case ConvertFileType.Webp2Image:
                                {
                                        Util.ConvertWebp2Image(FileFullPathString, SaveFullPathString);
                                    break;
                                }
                        }
                        // Appends rather than replaces, so on a first run this becomes
                        // SubItems[2]. Converting the same rows again adds further columns, and
                        // column 2 keeps the first run's path.
                        ListViewControl.Items[TempIndex].SubItems.Add(SaveFullPathString);
                        ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        //获取文件大小
                        if (System.IO.File.Exists(SaveFullPathString))
                        {
                           // The size column exists only when the output file does, so rows can
                           // differ in column count.
                           var FileInfo = new System.IO.FileInfo(SaveFullPathString);
                            ListViewControl.Items[TempIndex].SubItems.Add(Util.GetFileSizeDisplayString(FileInfo.Length));
                            ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        // The lambda captures the for-loop variable TempIndex itself, not its
                        // value at posting time. It therefore reads whatever TempIndex holds when
                        // the posted call actually runs.
                        ListViewControl.BeginInvoke(new Action(() => {
                            ListViewControl.Items[TempIndex - 1].Selected = true;
                            ListViewControl.EnsureVisible(TempIndex - 1);
                            ListViewControl.Focus();
                        }));
                    }
                    }
                    finally
                    {
                        // Re-enables the button on normal completion and on exceptions alike, so a
                        // failing conversion does not leave it disabled.
                        if (CallButton != null)
                            CallButton.Enabled = true;
                    }

                    // Reached only when the loop ends without an exception; a throw skips the
                    // status text, the Word2Pdf steps and the prompt.
                    StatusLabelControl.Text = "处理完毕";
                    if (CallButton != null)
                        CallButton.Enabled = true;
                    if (ConverType == ConvertFileType.Word2Pdf)
                    {
                        if (BodyForm.MainForm.OpenPdfOptions.Checked == true)
                        {

                            // Always reads WordFileListView, whichever list was converted, blocks
                            // on .Result, and passes each column-2 path to Process.Start. An
                            // unconverted row cuts that list short.
                            GetListViewLastItemContent(BodyForm.MainForm.WordFileListView).Result.ForEach(new Action<string>((pdfFileName) => {

                                Process.Start(pdfFileName);

                            }));
                        }
                        //删除临时
                        if (BodyForm.MainForm.RemoveTempDocx.Checked == true && TempFolder != string.Empty)
                        {
                            // Recursively deletes TempDocx and its contents; TempFolder is
                            // non-empty only because the Word2Pdf case set it.
                            System.IO.Directory.Delete(TempFolder, true);
                        }
                    }
                    //提示是否运行
                    BodyForm.MainForm.BeginInvoke(new Action(() => {
                        // Posted through the main form and shown only when ShowOpenTargetDialog is
                        // exactly "on". Yes opens the chosen folder even when UseSourcePath saved
                        // outputs beside the sources.
                        if (BodyForm.MainForm.ShowOpenTargetDialog == "on")
                        {
                            if (MessageBox.Show("处理完毕，是否需要打开转换后目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Process.Start(SelectSavePathstring);
                            }
                        }
                    }));

                }
            }
        }

        //向上移动
        public static void MoveUpListViewItem(ListView ListViewControl)
        {
            // Needs a selection, and only the first selected index moves; the top row cannot move
            // up.
            if (ListViewControl.Items.Count > 0 && ListViewControl.SelectedIndices.Count > 0)
            {
                //被选中的Item的index
                int tempIndex = ListViewControl.SelectedIndices[0];
                //被选中的Item不是第一项，交换
                if (tempIndex > 0)
                {
                    //实现Item上移
                    ListViewItem selItem = ListViewControl.Items[tempIndex];
                    ListViewItem forwardItem = ListViewControl.Items[tempIndex - 1];
                    // Only column 0 text is swapped, so the path moves up while the time, output
                    // and size columns stay put. For example, rows [A, B] with B selected become
                    // [B, A] in column 0, with A's time still on row 0. The upper row is then
                    // selected and scrolled into view within one update.
                    ListViewControl.BeginUpdate();
                    (selItem.Text, forwardItem.Text) = (forwardItem.Text, selItem.Text);
                    //选中上移后的被选中的Item
                    ListViewControl.Items[tempIndex - 1].Selected = true;
                    ListViewControl.EnsureVisible(tempIndex - 1);
                    ListViewControl.EndUpdate();
                }
                // 由于指南中写到需要设 Focus，
                // 但根据我的测试需要在 BeginUpdate 后调用 Focus
                // 否则必须按两次方向键才能完成 Item 的移动操作
                ListViewControl.Focus();
            }
        }

        //向下移动 
        public static void MoveDownListViewItem(ListView ListViewControl)
        {
            // Mirror of the move-up: needs a selection, leaves the last row alone, and swaps only
            // column 0 text with the row below before selecting it.
            if (ListViewControl.Items.Count > 0 && ListViewControl.SelectedIndices.Count > 0)
            {
                //被选中的Item的index，这里由于无法多选，没有判断
                int tempIndex = ListViewControl.SelectedIndices[0];
                //被选中的Item不是最后一项，交换
                if (tempIndex < ListViewControl.Items.Count - 1)
                {
                    //实现Item下移
                    ListViewItem selItem = ListViewControl.Items[tempIndex];
                    ListViewItem forwardItem = ListViewControl.Items[tempIndex + 1];
                    ListViewControl.BeginUpdate();
                    (selItem.Text, forwardItem.Text) = (forwardItem.Text, selItem.Text);
                    //选中下移后的被选中的Item
                    ListViewControl.Items[tempIndex + 1].Selected = true;
                    ListViewControl.EnsureVisible(tempIndex + 1);
                    ListViewControl.EndUpdate();
                }
                ListViewControl.Focus();
            }
        }

        //以ListView控件里的最后一项为准获取文件名
        public static Task<List<string>> GetPdfFileNames()
        {
            // Column 2 output paths of the PDF list, so an unconverted row ends the result early.
            return UI.GetListViewLastItemContent(BodyForm.MainForm.PdfFileListView);
        }
    }
}
