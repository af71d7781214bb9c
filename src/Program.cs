/*
 * Collects file paths into the main form's ListView controls and runs batch conversions over them.
 * Each Add wrapper passes a display label, a semicolon-separated pattern list and a target list to
 * AddFilesToListView. That method gets paths from Util.ShowSelectDialog on a worker task and adds
 * rows holding the path and a timestamp through BeginInvoke. AddFilesToListViewWithNotDialog does
 * the same for paths it is given and descends into folders. ConvertStart walks one list row by
 * row, dispatches on ConvertFileType to a Util method with options read from BodyForm.MainForm
 * controls, and appends an output-path column and, when the file exists, a size column.
 * GetListViewLastItemContent depends on that row layout (column 0 source, 1 time added, 2 output
 * path, 3 size), so output paths can be read only after ConvertStart has run on a list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace DocumentTools
{
    /// <summary>
    /// Holds only static helpers and keeps no state of its own: everything lives in the ListView
    /// passed in or in BodyForm.MainForm, so each method works on whatever list it is handed.
    /// </summary>
    internal class UI
    {
        /// <summary>
        /// Like most Add wrappers below, it discards the task that AddFilesToListView returns, so
        /// it returns at once and the new rows appear later, when the queued UI update runs.
        /// </summary>
        public static void AddCompressImageFiles()
        {
            AddFilesToListView("PDF文档", "*.jpg;*.jpeg;*.png;*.bmp", BodyForm.MainForm.CompressImageFileList);
        }

        public static void AddCompressPDFFiles()
        {
            AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.CompressPdfFileList);
        }

        public static void AddConvertComplicePdfFiles()
        {
            AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.ConvertPdfComplianceFileList);
        }

        public static void AddConvertImage2PDFFiles()
        {
            AddFilesToListView("图片文件", "*.jpg;*.jpeg;*.png;*.bmp", BodyForm.MainForm.ConvertImage2PDFFileList);
        }

        public static void AddDataMatrixWordFiles()
        {
            AddFilesToListView("WORD文档|PDF文档", "*.doc;*.docx;*.pdf", BodyForm.MainForm.DecodeMatrixWordListView);
        }

        public static void AddEPUB2PDFFiles()
        {
            AddFilesToListView("EPUB文件", "*.epub", BodyForm.MainForm.EPUB2PDFFileList);
        }

        public static void AddEPUB2WORDFiles()
        {
            AddFilesToListView("EPUB文件", "*.epub", BodyForm.MainForm.EPUB2WORDFileList);
        }

        public static void AddExcel2WordFiles()
        {
            AddFilesToListView("EXCEL文档", "*.xls;*.xlsx", BodyForm.MainForm.Excel2WordFileList);
        }

        public static void AddExcelFiles()
        {
            AddFilesToListView("EXCEL文档", "*.xls;*.xlsx;*.et", BodyForm.MainForm.ExcelFileListView);
        }

        public static void AddExcelReplaceFiles()
        {
            AddFilesToListView("EXCEL文档", "*.xls;*.xlsx", BodyForm.MainForm.ReplaceExcelFileView);
        }

        /// <summary>
        /// 添加文件到视图列表
        /// </summary>
        /// <param name="DisplayFilterString">显示类型字符串</param>
        /// <param name="FilterArgs">类型过滤符</param>
        public static System.Threading.Tasks.Task<int> AddFilesToListView(string DisplayFilterString, string FilterArgs, ListView ListViewControl)
        {
            // The dialog call and the row building both run on a thread-pool task; the ListView
            // itself is touched only inside the BeginInvoke callback, which marshals the insertion
            // onto the control's own thread.
            return System.Threading.Tasks.Task.Run(() =>
            {
                // 获取文件列表
                var FileList = Util.ShowSelectDialog(true, false, DisplayFilterString, FilterArgs, "");
                // Rows are built off-screen first so the control gets one AddRange batch instead
                // of one insertion per file.
                List<ListViewItem> itemsToAdd = new List<ListViewItem>();
                // The try covers only row building and queueing. If ShowSelectDialog returns null,
                // the foreach throws here, the exception is swallowed and the task yields 0. If
                // ShowSelectDialog itself throws, the task faults, because that call sits outside
                // the try.
                try
                {
                    foreach (var item in FileList)
                    {
                        var itemListView = new ListViewItem { Text = item };
                        // The second column of every row is the time it was added; ConvertStart
                        // later appends the output path as column 2 and the size as column 3.
                        itemListView.SubItems.Add(Util.GetNowDateTime());
                        itemsToAdd.Add(itemListView);
                    }

                    // BeginInvoke queues the callback and returns without waiting, so the count
                    // returned below can be observed before the rows are actually in the list.
                    ListViewControl.BeginInvoke(new Action(() =>
                    {

                        // An empty selection skips BeginUpdate, AddRange, the resize and EndUpdate
                        // altogether.
                        if (itemsToAdd.Count > 0)
                        {
                            ListViewControl.BeginUpdate();
                            ListViewControl.Items.AddRange(itemsToAdd.ToArray());
                            // The column resize sits between BeginUpdate and EndUpdate so the list
                            // repaints once for the whole batch.
                            ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            ListViewControl.EndUpdate();
                        }
                    }));
                }
                catch (Exception)
                {


                }


                // Returns the number of rows built, e.g. 3 for a three-file selection, whether or
                // not the UI callback has run yet. Paths already in the list are not filtered, so
                // adding the same file twice gives two rows.
                return itemsToAdd.Count();
            });
        }

        /// <summary>
        /// Adds the given paths, files or folders, without showing a dialog. A file's extension as
        /// returned by Path.GetExtension, with its leading dot, must equal one FileFilters entry
        /// exactly and case-sensitively: a filter of ".pdf" accepts a.pdf but not a.PDF, and a
        /// pattern like "*.pdf" matches nothing. Folders are expanded recursively, and an exception
        /// inside one call is swallowed without affecting the other calls.
        /// </summary>
        public static void AddFilesToListViewWithNotDialog(string[] FileList, ListView ListviewControl, string[] FileFilters)
        {
            // Runs fire-and-forget and returns nothing, so callers cannot tell when all the
            // recursive tasks have finished.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    // An empty array does nothing; a null array throws inside the try and is
                    // swallowed.
                    if (FileList.Length > 0)
                    {
                        List<ListViewItem> itemsToAdd = new List<ListViewItem>();

                        foreach (var item in FileList)
                        {
                            // Both info objects are created for every path, but only the one that
                            // matches the kind of entry has its attributes read below.
                            var FileObject = new FileInfo(item);
                            var DirObject = new DirectoryInfo(item);
                            // The directory test comes first, so a path that is a folder is never
                            // tested as a file.
                            if (System.IO.Directory.Exists(item))
                            {
                                // 排除 符号链接

                                if ((DirObject.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                                {
                                    // Skipping reparse-point folders keeps the recursion from
                                    // following links. Files and subfolders go to two separate
                                    // recursive calls, each with its own task and its own
                                    // BeginInvoke batch, so rows from different folders arrive
                                    // independently and in no guaranteed order.
                                    AddFilesToListViewWithNotDialog(
                                        System.IO.Directory.GetFiles(item),
                                        ListviewControl, FileFilters
                                    );
                                    AddFilesToListViewWithNotDialog(
                                        System.IO.Directory.GetDirectories(item),
                                        ListviewControl, FileFilters
                                    );
                                }




                            }
                            else if (System.IO.File.Exists(item))
                            {
                                // Each filter is checked in turn; if FileFilters lists the same
                                // extension twice, a matching file is added twice.
                                foreach (string extension in FileFilters)
                                {
                                    // Reparse-point files are skipped just as linked folders are
                                    // above.
                                    if (System.IO.Path.GetExtension(item) == extension && (FileObject.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                                    {
                                        var itemListView = new ListViewItem { Text = item };
                                        itemListView.SubItems.Add(Util.GetNowDateTime());
                                        itemsToAdd.Add(itemListView);
                                    }
                                }
                            }

                        }

                        // As in AddFilesToListView, the insertion is marshalled to the control's
                        // thread and skipped when nothing matched. That is the case for a
                        // recursive call that received only subfolders.
                        ListviewControl.BeginInvoke(new Action(() =>
                        {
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

        public static void AddHtml2PdfFiles()
        {
            AddFilesToListView("HTML文档", "*.html;*.htm;*.mhtml;*.mht", BodyForm.MainForm.HTML2PDFFileList);
        }

        public static void AddIcoConvertFiles()
        {
            AddFilesToListView("图片文件", "*.jpg;*.png;*.bmp", BodyForm.MainForm.IcoFileView);
        }

        public static void AddMergePdfFiles()
        {
            AddFilesToListView("支持的文件", "*.pdf;*.jpg;*.png;*.bmp;*.tif", BodyForm.MainForm.MergePdfFileView);
        }

        public static void AddMergeWordFiles()
        {
            AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.MergeWordFileList);
        }

        public static void AddPdf2ExcelFiles()
        {
            AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.PDF2ExcelFileView);
        }

        public static void AddPdf2PPTFiles()
        {
            AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.PDF2PPTFileList);
        }

        public static void AddPdfFiles()
        {
            AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.PdfFileListView);
        }

        public static void AddPPT2PdfFiles()
        {
            AddFilesToListView("演示文稿", "*.ppt;*.pptx", BodyForm.MainForm.PPT2PdfFileList);
        }

        public static void AddRemoveWaterFiles()
        {
            AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.RemovePdfWaterMarkFileList);
        }

        public static void AddSplitPdfFiles()
        {
            AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.SplitPdfFileList);
        }

        public static void AddSplitWordFiles()
        {
            AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.SplitWordFileList);
        }

        public static void AddWaterMarkPdfFiles()
        {
            AddFilesToListView("PDF文档", "*.pdf", BodyForm.MainForm.PdfWaterMarkFileList);
        }

        public static void AddWeBpFiles()
        {
            AddFilesToListView("WEBP图片", "*.webp", BodyForm.MainForm.WebpFileList);
        }

        public static void AddWord2EPUBFiles()
        {
            AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.Word2EPUBFileList);
        }

        public static void AddWord2ExcelFiles()
        {
            AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.Word2ExcelFileList);
        }

        public static void AddWord2ImageFiles()
        {
            AddFilesToListView("支持的文档", "*.docx;*.doc;*.xls;*.xlsx;*.pdf", BodyForm.MainForm.DocumentsListView);
        }

        public static System.Threading.Tasks.Task<int> AddWordFiles()
        {
            // Unlike the other wrappers, this one returns the task, so a caller can await the
            // number of rows added.
            return AddFilesToListView("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.WordFileListView);
        }

        public static void AddWordReplaceFiles()
        {
            AddFilesToListView("WORD文档", "*.docx;*.doc;*.wps", BodyForm.MainForm.ReplaceWordFileList);
        }

        public static void AddSplitPPTFiles()
        {
            AddFilesToListView("演示文稿", "*.ppt;*.pptx", BodyForm.MainForm.SplitPPTFilesList);
        }

        /// <summary>
        /// 开始线程转换
        /// </summary>
        public static void ConvertStart(ListView ListViewControl, System.Windows.Forms.Label StatusLabelControl, ConvertFileType ConverType, string ExtensionString, bool UseSourcePath = false, Button CallButton = null)
        {
            // An empty list returns at once without asking for a save folder. Otherwise the rows
            // are processed strictly one after another inside this call: each Util call finishes
            // before the next row starts.
            if (ListViewControl.Items.Count > 0)
            {
                // It is set only inside the Word2Pdf case, so after the loop it holds that case's
                // folder, or stays empty for every other conversion type.
                string TempDocxPath = string.Empty; //Word转PDF的时候临时文件
                // Only the first returned path is used. FirstOrDefault gives null when nothing
                // comes back, and null or an empty string ends the method without touching the
                // list.
                var SelectSavePathLists = Util.ShowSelectDialog(false, true, string.Empty, string.Empty, "");
                string SelectSavePathstring = SelectSavePathLists.FirstOrDefault();
                if (SelectSavePathstring != null && SelectSavePathstring != string.Empty && SelectSavePathstring != null)
                {
                    // The calling button stays disabled for the whole batch and is re-enabled
                    // after the last row. If a Util call throws, the loop exits before the
                    // re-enable line runs.
                    CallButton.Enabled = false;
                    for (int ConvertLoops = 0; ConvertLoops < ListViewControl.Items.Count; ConvertLoops++)
                    {
                        // Column 0 always holds the source path. MoveUp and MoveDown swap only
                        // this text, so the order shown is the order converted.
                        var SourceFilePath = ListViewControl.Items[ConvertLoops].Text;

                        //获取文件名
                        string SourceFileNameOnly = Path.GetFileNameWithoutExtension(SourceFilePath);

                        var ParentDirOfSource = Path.GetDirectoryName(SourceFilePath);
                        var ContainerDir = new DirectoryInfo(SourceFilePath);

                        // Example: source C:\in\report.docx, folder D:\out and ExtensionString
                        // ".pdf" give D:\out\report.pdf. Sources with the same base name from
                        // different folders therefore map to the same target path.
                        var TargetSaveFilePath = Path.Combine(SelectSavePathstring, SourceFileNameOnly + ExtensionString);

                        // Shows a 1-based counter: the row at index 0 reads as the first file.
                        StatusLabelControl.Text = string.Format("正在处理第{0}个文件", ConvertLoops + 1);
                        //设置状态栏提示

                        if (UseSourcePath == true)
                        {
                            // With UseSourcePath the file is written beside its source, e.g.
                            // C:\in\report.pdf. The chosen folder is still used by the split
                            // cases, by TempDocx, by the CompressImage branch that keeps the
                            // source extension, and by the open-folder prompt at the end.
                            TargetSaveFilePath = Path.Combine(ParentDirOfSource, SourceFileNameOnly + ExtensionString);
                        }

                        //转换


                        switch (ConverType)
                        {
                            case ConvertFileType.Word2Pdf:

                                //创建临时文件夹
                                TempDocxPath = Path.Combine(SelectSavePathstring, "TempDocx");
                                // CreateDirectory does nothing when TempDocx already exists, so
                                // repeating it for every row needs no existence check. The folder
                                // is removed only after the loop, and only when RemoveTempDocx is
                                // checked.
                                Directory.CreateDirectory(TempDocxPath);
                                // Each Enum.Parse needs the combo box text to equal an enum member
                                // name; any other text throws ArgumentException and stops the
                                // batch at this row. The same holds for every Enum.Parse below.
                                Util.ConvertWord2Pdf
                                    (SourceFilePath, TargetSaveFilePath, TempDocxPath,
                                    (Aspose.Words.Saving.PdfCompliance)Enum.Parse(typeof(Aspose.Words.Saving.PdfCompliance), BodyForm.MainForm.PDFComplianceBox.SelectedItem.ToString()),
                                    (Aspose.Words.Settings.MsWordVersion)Enum.Parse(typeof(Aspose.Words.Settings.MsWordVersion), BodyForm.MainForm.Word2PDFOptimizCombox.SelectedItem.ToString()),
                                    BodyForm.MainForm.word2pdf_need_update_fields.Checked,
                                    (Aspose.Words.Saving.ColorMode)Enum.Parse(typeof(Aspose.Words.Saving.ColorMode), BodyForm.MainForm.word2pdf_colorMode.SelectedValue.ToString()),
                                    BodyForm.MainForm.EmbedFonts.Checked,
                                    BodyForm.MainForm.WORD2PDF_LoadPassword.Text
                                    );
                                break;
                            case ConvertFileType.Pdf2Word:
                                // RecognitionMode is parsed from SelectedValue rather than
                                // SelectedItem, so that combo box's bound values must be member
                                // names.
                                Util.ConvertPdf2Word(SourceFilePath, TargetSaveFilePath,
                                    BodyForm.MainForm.PDF2WORD_UseBullet.Checked, BodyForm.MainForm.PDF2WORD_UseSUbOcr.Checked,
                                    (Aspose.Pdf.DocSaveOptions.RecognitionMode)Enum.Parse(typeof(Aspose.Pdf.DocSaveOptions.RecognitionMode), BodyForm.MainForm.PDF2WORD_Mode.SelectedValue.ToString()),
                                    BodyForm.MainForm.PDF2WORD_LoadPassword.Text
                                    );
                                break;
                            case ConvertFileType.Excel2Pdf:
                                Util.ConvertExcel2Pdf(SourceFilePath, TargetSaveFilePath, BodyForm.MainForm.ExportEachSheet.Checked);
                                break;
                            case ConvertFileType.Word2Image:
                                // The extension goes to Util both inside the target path and on
                                // its own. Convert.ToInt32 on the DPI selection throws on
                                // non-numeric text and gives 0 for a null value.
                                Util.ConvertWord2Image(
                                    SourceFilePath, TargetSaveFilePath,
                                    ExtensionString, BodyForm.MainForm.SetGrayCheckBox.Checked,
                                    BodyForm.MainForm.PageExportCheck.Checked, //是否按页面转换
                                    Convert.ToInt32(BodyForm.MainForm.DpiItemList.SelectedValue)
                                    );
                                break;
                            case ConvertFileType.Pdf2Excel:
                                Util.ConvertPdf2Excel(SourceFilePath, TargetSaveFilePath, BodyForm.MainForm.ExcelSheelMode.Checked);
                                break;
                            case ConvertFileType.WordReplace:
                                // Empty search text skips the replacement, so no file is written
                                // for this row. The row still gets its output-path column below,
                                // but the size column only if a file with that name already
                                // exists.
                                if (BodyForm.MainForm.WordReplaceFindTextBox.Text != string.Empty)
                                {
                                    // The literals false, -1, -1, false sit in the positions that
                                    // the Excel call below fills from RemoveRows, the start and
                                    // end rows, and UseRegex.
                                    Util.ReplaceDocumentContent
                                        (SourceFilePath, TargetSaveFilePath, "WORD",
                                        BodyForm.MainForm.WordReplaceFindTextBox.Text,
                                        BodyForm.MainForm.WordReplaceTextBox.Text,
                                        BodyForm.MainForm.IgnoreFootContent.Checked,
                                        BodyForm.MainForm.IgnoreCase.Checked,
                                        false,
                                        -1,
                                        -1,
                                        false,
                                        ReplaceWordFontSetting.FontName,
                                        ReplaceWordFontSetting.FontSize,
                                        BodyForm.MainForm.UseNewStyle.Checked
                                        );
                                }
                                break;
                            case ConvertFileType.ExcelReplace:
                                // Start and end rows are read from text boxes with
                                // Convert.ToInt32, so blank or non-numeric text throws
                                // FormatException. This path fixes the font to SimSun at 12,
                                // whereas the Word path takes ReplaceWordFontSetting.
                                Util.ReplaceDocumentContent(SourceFilePath, TargetSaveFilePath,
                                    "EXCEL", BodyForm.MainForm.ExcelFindTextBox.Text, BodyForm.MainForm.ExcelReplaceBox.Text,
                                    false,
                                    BodyForm.MainForm.ExcelNoIgnoreCase.Checked,
                                    BodyForm.MainForm.RemoveRows.Checked,
                                    Convert.ToInt32(BodyForm.MainForm.ExcelStartRow.Text),
                                    Convert.ToInt32(BodyForm.MainForm.ExcelEndRow.Text),
                                    BodyForm.MainForm.UseRegex.Checked,
                                    "SimSun",
                                    12f,
                                    false
                                    );

                                break;
                            case ConvertFileType.Image2Ico:
                                Util.ConvertImage2Ico(SourceFilePath, TargetSaveFilePath, Convert.ToInt32(BodyForm.MainForm.IcoSizeDrop.SelectedValue));
                                break;
                            case ConvertFileType.Word2Excel:
                                Util.ConvertWord2Excel(SourceFilePath, TargetSaveFilePath);
                                break;
                            case ConvertFileType.Excel2Word:
                                Util.ConvertExcel2Word(SourceFilePath, TargetSaveFilePath);
                                break;
                            case ConvertFileType.SplitPdf:
                                // Split operations receive the chosen folder rather than
                                // TargetSaveFilePath. Column 2 still records TargetSaveFilePath,
                                // and the size column appears only if a file exists at that exact
                                // path.
                                Util.SplitPdf(SourceFilePath, SelectSavePathstring,
                                    BodyForm.MainForm.SplitPdf_Range.Checked,
                                    BodyForm.MainForm.SplitPdfRange_Start.Text.Trim(),
                                    BodyForm.MainForm.SplitPdfRange_End.Text.Trim(),
                                    int.Parse(BodyForm.MainForm.SplitPdf_PerPageCount.Value.ToString()),
                                    BodyForm.MainForm.SplitPdf_ByBookMark.Checked,
                                    BodyForm.MainForm.SplitPdf_Single.Checked);
                                break;
                            case ConvertFileType.AddWaterMarkPdf:
                                // Opacity is parsed by float.Parse under the current culture, so
                                // its decimal separator must match that culture. Font colour, name
                                // and size come from the shared PrivateFontSetting.
                                Util.AddWaterMark2Pdf(
                                    SourceFilePath,
                                    TargetSaveFilePath,
                                    BodyForm.MainForm.PdfWaterMarkText.Text,
                                    float.Parse(BodyForm.MainForm.PdfWaterMarkOpcityNumber.Text),
                                    BodyForm.MainForm.PdfWaterMarkRotateDegNumber.Text,
                                    BodyForm.MainForm.PdfWaterMarkHorSetting.SelectedIndex,
                                    BodyForm.MainForm.PDFWaterMarkVerSetting.SelectedIndex,
                                    PrivateFontSetting.FontColor, //字体颜色
                                    PrivateFontSetting.FontName, //字体名称
                                    PrivateFontSetting.FontSize, //字体大小
                                    BodyForm.MainForm.AddWaterMarkBackGroundImageFileName, //背景文件名/GIF文件名
                                    BodyForm.MainForm.WaterMarkImageHeight.Text, //高度
                                    BodyForm.MainForm.WaterMarkImageWidth.Text
                                    );
                                break;
                            case ConvertFileType.RemovePdfWaterMark:
                                Util.RemovePdfWaterMark(SourceFilePath, TargetSaveFilePath);
                                break;
                            case ConvertFileType.PPT2PDF:
                                Util.ConvertPPT2PDF(
                                    SourceFilePath,
                                    TargetSaveFilePath,
                                    BodyForm.MainForm.DrawBlackLine.Checked,
                                    BodyForm.MainForm.ConvertPPT2PDFPassword.Text.Trim(),
                                    BodyForm.MainForm.ExportHiddenPage.Checked,
                                    (Aspose.Slides.Export.NotesPositions)Enum.Parse(typeof(Aspose.Slides.Export.NotesPositions), BodyForm.MainForm.ExportNotePageCombox.SelectedValue.ToString())
                                    );
                                break;
                            case ConvertFileType.PDF2PPT:
                                Util.ConvertPDF2PPT(
                                    SourceFilePath,
                                    TargetSaveFilePath,
                                    BodyForm.MainForm.ExtraOcrBox.Checked,
                                    BodyForm.MainForm.SplitShapeBox.Checked,
                                    BodyForm.MainForm.RenderImageBox.Checked
                                    );
                                break;
                            case ConvertFileType.ConvertPdfCompliance:
                                Util.ConvertPdfCompliance(
                                    SourceFilePath,
                                    TargetSaveFilePath,
                                    (Aspose.Pdf.PdfFormat)Enum.Parse(typeof(Aspose.Pdf.PdfFormat), BodyForm.MainForm.ConvertPdfComplianceVersion.SelectedItem.ToString())
                                    );
                                break;
                            case ConvertFileType.CompressPDF:
                                // Image quality and resolution go through int.Parse on the
                                // selected item text, so those lists must hold plain integers.
                                Util.CompressPDF(
                                    SourceFilePath,
                                    TargetSaveFilePath,
                                    BodyForm.MainForm.CompressPDF_WEB.Checked,
                                    BodyForm.MainForm.CompressPDF_CompressImage.Checked,
                                    int.Parse(BodyForm.MainForm.CompressPDF_ImageQuailty.SelectedItem.ToString()),
                                    int.Parse(BodyForm.MainForm.CompressPDF_ImageResoution.SelectedItem.ToString()),
                                    (Aspose.Pdf.Optimization.ImageCompressionVersion)
                                    Enum.Parse(typeof(Aspose.Pdf.Optimization.ImageCompressionVersion), BodyForm.MainForm.CompressPDF_ImageCompressVersion.SelectedValue.ToString()),

                                    BodyForm.MainForm.CompressPDF_CompressImageFlate.Checked,
                                    BodyForm.MainForm.CompressPDF_RemoveUnuseStream.Checked,
                                    BodyForm.MainForm.CompressPDF_LinkSameStream.Checked,
                                    BodyForm.MainForm.CompressPDF_CancelEmbedFont.Checked,
                                    BodyForm.MainForm.CompressPDF_RemoveForms.Checked,
                                    BodyForm.MainForm.CompressPDF_RemoveUnuseObject.Checked
                                    );
                                break;
                            case ConvertFileType.CompressImage:
                                // When CompressImage_NotUseSelfExt is checked, the caller's
                                // ExtensionString decides the output name; otherwise the source
                                // extension is kept.
                                bool UseChosenExtension = BodyForm.MainForm.CompressImage_NotUseSelfExt.Checked;
                                var FilePath = string.Empty;
                                if (UseChosenExtension)
                                {

                                    FilePath = TargetSaveFilePath;
                                }
                                else
                                {
                                    //扩展名跟随原文件
                                    var SourceExtension = Path.GetExtension(SourceFilePath);
                                    // Example: D:\photos\cat.png with folder D:\out gives
                                    // D:\out\cat.png. This path is built from the chosen folder
                                    // even when UseSourcePath is set.
                                    FilePath = Path.Combine(SelectSavePathstring, SourceFileNameOnly + SourceExtension);
                                    //列表中显示实际写入的文件
                                    TargetSaveFilePath = FilePath;
                                }
                                // JPEG, PNG and BMP settings are all passed on every call,
                                // whatever the source format.
                                Util.CompressImage(
                                    SourceFilePath,
                                    FilePath,
                                    (Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode)Enum.Parse(typeof(Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode), BodyForm.MainForm.CompressJpegMode_Combox.SelectedItem.ToString()),
                                    (Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode)Enum.Parse(typeof(Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode), BodyForm.MainForm.CompressJpegColorMode_Combox.SelectedItem.ToString()),
                                    int.Parse(BodyForm.MainForm.CompressJpegQuailty_Combox.SelectedItem.ToString()),
                                    int.Parse(BodyForm.MainForm.CompressPngLevel_Combox.SelectedItem.ToString()),
                                    (Aspose.Imaging.FileFormats.Png.PngColorType)Enum.Parse(typeof(Aspose.Imaging.FileFormats.Png.PngColorType), BodyForm.MainForm.CompressPngColorMode_Combox.SelectedItem.ToString()),
                                    (Aspose.Imaging.FileFormats.Bmp.BitmapCompression)Enum.Parse(typeof(Aspose.Imaging.FileFormats.Bmp.BitmapCompression), BodyForm.MainForm.CompressBmpMode_Combox.SelectedItem.ToString()),
                                    int.Parse(BodyForm.MainForm.CompressBmpPixeBits_Combox.SelectedItem.ToString())
                                    );
                                break;
                            case ConvertFileType.Html2PDF:

                                // The async HTML conversion is blocked on with
                                // GetAwaiter().GetResult(), which keeps the one-file-at-a-time
                                // order and rethrows its exception directly rather than wrapped in
                                // an AggregateException. The page-direction combo's value must
                                // parse as a bool.
                                Util.ConvertHtml2PDFAsync(
                                    SourceFilePath,
                                    TargetSaveFilePath,
                                    BodyForm.MainForm.html2pdf_textbox_chromepath.Text,
                                    BodyForm.MainForm.html2pdf_combox_pagesize.SelectedIndex,
                                    bool.Parse(BodyForm.MainForm.html2pdf_combox_pagedirect.SelectedValue.ToString()),
                                    BodyForm.MainForm.html2pdf_checkbox_usecss.Checked,
                                    BodyForm.MainForm.html2pdf_textbox_margin_top.Text,
                                    BodyForm.MainForm.html2pdf_textbox_margin_left.Text,
                                    BodyForm.MainForm.html2pdf_textbox_margin_bottom.Text,
                                    BodyForm.MainForm.html2pdf_textbox_margin_right.Text,
                                    BodyForm.MainForm.html2pdf_timeout.Value,
                                    BodyForm.MainForm.html2pdf_wait_timeout.Value,
                                    BodyForm.MainForm.html2pdf_wait_all_resource.Checked
                                    ).GetAwaiter().GetResult();
                                break;
                            case ConvertFileType.Word2EPUB:
                                // 100 is the fallback when the cover DPI box is blank; any other
                                // non-integer text makes int.Parse throw.
                                int int_dpi = 100;
                                if (BodyForm.MainForm.CoverImageDpi.Text != string.Empty)
                                {
                                    int_dpi = int.Parse(BodyForm.MainForm.CoverImageDpi.Text);
                                }
                                Util.ConvertWord2EPUB(
                                    SourceFilePath,
                                    TargetSaveFilePath,
                                    BodyForm.MainForm.Word2EpubAuthorName.Text,
                                    BodyForm.MainForm.Word2EpubConverImage.Text,
                                    int_dpi);
                                break;
                            case ConvertFileType.EPUB2Word:
                                Util.ConvertEPUB2Word(SourceFilePath, TargetSaveFilePath);
                                break;
                            case ConvertFileType.EPUB2Pdf:
                                Util.ConvertEPUB2Pdf(SourceFilePath, TargetSaveFilePath);
                                break;
                            case ConvertFileType.SplitWord:
                                Util.SplitWord(
                                    SourceFilePath, SelectSavePathstring,
                                    BodyForm.MainForm.SplitWord_Single.Checked,
                                    BodyForm.MainForm.SplitWord_Range_Start.Text.Trim(),
                                    BodyForm.MainForm.SplitWord_Range_End.Text.Trim(),
                                    int.Parse(BodyForm.MainForm.SplitWord_PageCount.Value.ToString()),
                                    BodyForm.MainForm.SplitWordReUpdatePageNumber.Checked
                                    );
                                break;
                            case ConvertFileType.WeBp2Image:
                                Util.ConvertWeBp2Image(SourceFilePath, TargetSaveFilePath);
                                break;
                            case ConvertFileType.SplitPPT:
                                // Slide size is parsed from SplitPdfSizeCombox's item text and
                                // scale from SplitPdfScaleCombox's bound value.
                                Util.SplitPPT(
                                    SourceFilePath,
                                    SelectSavePathstring,
                                    BodyForm.MainForm.SplitPPT_SignleExport.Checked,
                                    BodyForm.MainForm.SplitPPT_RangeExport_Start.Text,
                                    BodyForm.MainForm.SplitPPT_RangeExport_End.Text,
                                    (Aspose.Slides.SlideSizeType)Enum.Parse(typeof(Aspose.Slides.SlideSizeType), BodyForm.MainForm.SplitPdfSizeCombox.SelectedItem.ToString()),
                                    (Aspose.Slides.SlideSizeScaleType)Enum.Parse(typeof(Aspose.Slides.SlideSizeScaleType), BodyForm.MainForm.SplitPdfScaleCombox.SelectedValue.ToString())
                                    );
                                break;
                        }
                        //转换完成，添加到输出那一列


                        ListViewControl.Items[ConvertLoops].SubItems.Add(TargetSaveFilePath);
                        // The output path just appended becomes column 2 of every row, whether the
                        // row was converted or skipped, and GetListViewLastItemContent reads it
                        // from there. Running the batch again appends more columns, so column 2
                        // keeps the first run's path.
                        ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                        // The size column is added only when a file exists at TargetSaveFilePath,
                        // so a row ends with either three or four columns.
                        if (File.Exists(TargetSaveFilePath))
                        {
                            ListViewControl.Items[ConvertLoops].SubItems.Add(Util.GetFileSizeDisplayString(new FileInfo(TargetSaveFilePath).Length));
                            ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }

                        // Selection and scrolling are queued with BeginInvoke and do not hold up
                        // the loop. The lambda captures the shared ConvertLoops variable and reads
                        // its value at the moment it runs, not when it was queued.
                        ListViewControl.BeginInvoke(new Action(() =>
                        {
                            ListViewControl.Items[ConvertLoops - 1].Selected = true;
                            ListViewControl.EnsureVisible(ConvertLoops - 1);
                            ListViewControl.Focus();
                        }));
                    }
                    // Reached only when every row finished without an exception.
                    StatusLabelControl.Text = "处理完毕";

                    CallButton.Enabled = true;
                    //转换完毕，查看WORD选项卡的选项

                    if (ConverType == ConvertFileType.Word2Pdf)
                    {
                        // Only for Word2Pdf. Output paths are read from column 2 of
                        // WordFileListView, not from the ListViewControl argument, and .Result
                        // blocks until that task has collected them. Each path is then handed to
                        // Process.Start, which opens it with the program the shell associates with
                        // it.
                        if (BodyForm.MainForm.OpenPdfOptions.Checked == true)
                        {
                            //异步获取路径

                            GetListViewLastItemContent(BodyForm.MainForm.WordFileListView).Result.ForEach(pdfFileName =>
                            {
                                System.Diagnostics.Process.Start(pdfFileName); //逐个打开
                            });

                        }


                        // ConverType is Word2Pdf and the list had at least one row, so
                        // TempDocxPath was set in the loop; this removes the TempDocx folder and
                        // all its contents when RemoveTempDocx is checked.
                        if (BodyForm.MainForm.RemoveTempDocx.Checked == true && TempDocxPath != string.Empty)
                        {
                            Directory.Delete(TempDocxPath, true);
                        }

                    }
                    // The prompt is queued on the main form's thread and shown only when
                    // ShowOpenTargetDialog is exactly the string "on". Yes opens the chosen
                    // folder, even if files were written beside their sources.
                    BodyForm.MainForm.BeginInvoke(new Action(() =>
                    {
                        //转换完成，检查是否要打开文件夹
                        if (BodyForm.MainForm.ShowOpenTargetDialog == "on" && MessageBox.Show("处理完毕，是否需要打开转换后目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(SelectSavePathstring);
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Collects column 0, the source path, of every row in order. An exception stops collection
        /// and returns what was gathered so far; an empty list yields an empty result.
        /// </summary>
        public static System.Threading.Tasks.Task<List<string>> GetListViewFirstItemContent(ListView ListViewControl)
        {

            return System.Threading.Tasks.Task.Run(() =>
            {
                //WINFORM线程中获取数据内容，应通过异步的方式来执行。

                List<string> FilesAll = new List<string>();
                try
                {
                    if (ListViewControl.Items.Count > 0)
                    {
                        for (int i = 0; i < ListViewControl.Items.Count; i++)
                        {
                            FilesAll.Add(ListViewControl.Items[i].Text);
                        }
                    }
                }
                catch { }

                return FilesAll;
            });

        }

        /// <summary>
        /// Collects column 2, the output path appended by ConvertStart, for every row. A row not
        /// yet converted has no column 2, so SubItems[2] throws and the catch returns only the
        /// earlier rows: with rows 0 and 1 converted and row 2 not, two paths come back.
        /// </summary>
        public static System.Threading.Tasks.Task<List<string>> GetListViewLastItemContent(ListView ListViewControl)
        {

            return System.Threading.Tasks.Task.Run(() =>
            {
                //WINFORM线程中获取数据内容，应通过异步的方式来执行。

                List<string> FilesAll = new List<string>();
                try
                {
                    if (ListViewControl.Items.Count > 0)
                    {
                        for (int i = 0; i < ListViewControl.Items.Count; i++)
                        {
                            FilesAll.Add(ListViewControl.Items[i].SubItems[2].Text);
                        }
                    }
                }
                catch { }

                return FilesAll;
            });
        }

        public static System.Threading.Tasks.Task<List<string>> GetPdfFileNames()
        {
            // Returns output paths from PdfFileListView, so it has content only after a conversion
            // has filled column 2 of that list.
            return GetListViewLastItemContent(BodyForm.MainForm.PdfFileListView);
        }

        /// <summary>
        /// 下移选择项目
        /// </summary>
        public static void MoveDownListViewItem(ListView ListViewControl)
        {

            // Requires a selection; with several rows selected, only the first selected index
            // moves.
            if (ListViewControl.Items.Count > 0 && ListViewControl.SelectedIndices.Count > 0)
            {
                var Index = ListViewControl.SelectedIndices[0];

                // The last row cannot move down, but the list still regains focus below.
                if (Index < ListViewControl.Items.Count - 1)
                {

                    var SelectedRow = ListViewControl.Items[Index];
                    var RowBelow = ListViewControl.Items[Index + 1];

                    // Only the Text of the two rows is exchanged, by tuple assignment; their other
                    // columns stay at their positions. Example: texts A and B at rows 0 and 1
                    // become B and A, and row 1 is selected.
                    ListViewControl.BeginUpdate();
                    (SelectedRow.Text, RowBelow.Text) = (RowBelow.Text, SelectedRow.Text);
                    // Selection follows the moved text to its new row, and EnsureVisible scrolls
                    // to it.
                    ListViewControl.Items[Index + 1].Selected = true;

                    ListViewControl.Items[Index + 1].EnsureVisible();

                    ListViewControl.EndUpdate();
                }

                ListViewControl.Focus();
            }
        }

        /// <summary>
        /// 上移选择项目
        /// </summary>
        public static void MoveUpListViewItem(ListView ListViewControl)
        {
            // Mirror of MoveDownListViewItem: the first row cannot move up, and only the first
            // selected index is used.
            if (ListViewControl.Items.Count > 0 && ListViewControl.SelectedIndices.Count > 0)
            {

                var Index = ListViewControl.SelectedIndices[0];

                if (Index > 0)
                {

                    var SelectedRow = ListViewControl.Items[Index];
                    var RowAbove = ListViewControl.Items[Index - 1];
                    // As in the downward move, only the column 0 text is exchanged, inside
                    // BeginUpdate and EndUpdate.
                    ListViewControl.BeginUpdate();

                    //调换行
                    (SelectedRow.Text, RowAbove.Text) = (RowAbove.Text, SelectedRow.Text);

                    ListViewControl.Items[Index - 1].Selected = true;

                    ListViewControl.Items[Index - 1].EnsureVisible();
                    ListViewControl.EndUpdate();
                }

                ListViewControl.Focus();

            }
        }

        /// <summary>
        /// ClearAllItems empties the list; otherwise only the focused row, which need not be a
        /// selected one, is removed. An empty list returns without changing focus.
        /// </summary>
        public static void RemoveListViewItem(bool ClearAllItems, ListView ListViewControl)
        {

            if (ListViewControl.Items.Count > 0)
            {
                if (ClearAllItems == true)
                {
                    ListViewControl.Items.Clear();
                }
                else
                {
                    if (ListViewControl.FocusedItem != null && ListViewControl.FocusedItem.Index >= 0)
                    {
                        ListViewControl.Items.RemoveAt(ListViewControl.FocusedItem.Index);
                        // If the control still reports a focused row after the removal, that row
                        // is selected, so a repeated removal has a target without another click.
                        if (ListViewControl.FocusedItem != null)
                        {
                            ListViewControl.Items[ListViewControl.FocusedItem.Index].Selected = true;
                        }
                    }
                }
                ListViewControl.Focus();
            }
        }

    }
}
