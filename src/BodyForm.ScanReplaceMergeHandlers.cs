/*
 * Event handlers of the main form for TWAIN scanning, the document conversion tabs, DataMatrix
 * reading, memory display and a few utility actions. Scanning runs through one TwainSession opened
 * in InitTwain. SelectTwainDevice_LinkClicked picks and probes a source, and StartScanButton_Click
 * opens it, applies the form's settings and enables it. Each transferred page then arrives in
 * Twain_Scanning, which saves it as a JPEG in the chosen folder, and the SourceDisabled handler
 * closes the source when the run ends. The fields dataSource, ImageIndex, TempImageCount,
 * TotalTempImageCount, ScanSeconds and ScanStopWatch carry state between these handlers. Every
 * conversion button except Word merge passes a file list, a status label, a ConvertFileType, a
 * target extension, a boolean and itself to UI.ConvertStart on a worker task.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using NTwain;
using NTwain.Data;
using Microsoft.VisualBasic.Devices;
using System.IO.Compression;
using System.Security.Policy;
using System.Text.RegularExpressions;
using System.Runtime.Remoting.Contexts;
using System.Drawing.Imaging;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        /// <summary>
        /// Must run before any TWAIN handler here, because they all use twainSession. The identity
        /// comes from the executing assembly and declares the Image data group, and the session is
        /// opened at once so that DefaultSource and ShowSourceSelector can be used later.
        /// </summary>
        private void InitTwain()
        {
            TWIdentity AppIdentity = TWIdentity.CreateFromAssembly(NTwain.Data.DataGroups.Image, System.Reflection.Assembly.GetExecutingAssembly());
            twainSession = new TwainSession(AppIdentity);
            twainSession.Open();

            // Every page the source hands over goes to Twain_Scanning.
            twainSession.DataTransferred += Twain_Scanning;

            // Runs when the source is disabled. The time label is written only when at least one
            // page added time to ScanSeconds. The source is then closed, so the next handler that
            // calls Open starts from a closed source.
            twainSession.SourceDisabled += (twainSender, twainArgs) =>
            {
                if (ScanSeconds > 0)
                {
                    ScanSpendTime.Text = $"本次扫描时间：{ScanSeconds}秒";
                }
                dataSource.Close();
                GC.Collect();
            };
            // The handler leaves the event arguments untouched, so no transfer is cancelled and
            // every ready image is accepted.
            twainSession.TransferReady += (twainSender, twainArgs) => { };
        }

        /// <summary>
        /// Lets the user pick a source, opens it briefly to load its capabilities into the form
        /// controls, then closes it again; StartScanButton_Click and SetTwainDevice_LinkClicked
        /// reopen it. When the selector returns null, dataSource becomes null and those handlers
        /// fall back to the session's DefaultSource.
        /// </summary>
        private void SelectTwainDevice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.dataSource = twainSession.ShowSourceSelector();

            if (dataSource != null && dataSource.Open() == ReturnCode.Success)
            {
                // Power-save values fill the sleep-time list. When the capability is unsupported,
                // the list shows one placeholder entry and its set button is disabled.
                if (dataSource.Capabilities.CapPowerSaveTime.IsSupported == true)
                {
                    this.TwainSleepTimeSet.DataSource = dataSource.Capabilities.CapPowerSaveTime.GetValues().ToList();
                    this.TwainSleepTimeSet.SelectedItem = dataSource.Capabilities.CapPowerSaveTime.GetCurrent();
                    this.TwainSetDeviceSaveTime.Enabled = true;
                }
                else
                {
                    this.TwainSleepTimeSet.DataSource = new string[] { "不支持" };
                    this.TwainSetDeviceSaveTime.Enabled = false;
                }
                // The DPI list is filled from the X resolution values. StartScanButton_Click later
                // writes the chosen item to both the X and Y resolution.
                if (dataSource.Capabilities.ICapXResolution.IsSupported == true || dataSource.Capabilities.ICapYResolution.IsSupported == true)
                {
                    this.TwainDpi.DataSource = dataSource.Capabilities.ICapXResolution.GetValues().ToList();
                    this.TwainDpi.SelectedItem = dataSource.Capabilities.ICapXResolution.GetCurrent();
                }

                if (dataSource.Capabilities.ICapSupportedSizes.IsSupported)
                {
                    this.TwainPaperSizeBox.DataSource = dataSource.Capabilities.ICapSupportedSizes.GetValues().ToList();
                    this.TwainPaperSizeBox.SelectedItem = dataSource.Capabilities.ICapSupportedSizes.GetCurrent();
                }
                if (this.dataSource.Capabilities.CapSerialNumber.CanGet)
                {
                    // Takes the first serial number the source reports, or an empty string when it
                    // reports none. Sources that do not allow reading it show a placeholder.
                    ScanSerialNumberTextBox.Text = dataSource.Capabilities.CapSerialNumber.GetValues().FirstOrDefault() ?? "";
                }
                else
                {
                    ScanSerialNumberTextBox.Text = "无";
                }
                if (this.ExportCaps.Checked)
                {
                    // The capability list goes to a text file in the current working directory,
                    // named after the source. An existing file is deleted first so the new list is
                    // not appended to an old one.
                    var DebugName = dataSource.Name + "_Support_Capabilities.txt";
                    if (File.Exists(DebugName))
                    {
                        File.Delete(DebugName);
                    }
                    // Each supported capability is written on its own line, and the file is opened
                    // and closed once for each entry.
                    dataSource.Capabilities.CapSupportedCaps.GetValues().ToList().ForEach(x =>
                    {
                        var sw = File.AppendText(DebugName);
                        sw.WriteLine(x);
                        sw.Close();
                    });
                }
                // The source is left closed, because the scan and settings handlers open it
                // themselves.
                dataSource.Close();
            }
        }

        /// <summary>
        /// Opens the picked source, or the session default when none was picked, and shows only the
        /// driver's settings UI, so no pages are transferred. The SourceDisabled handler closes the
        /// source afterwards.
        /// </summary>
        private void SetTwainDevice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataSource == null)
            {
                dataSource = twainSession.DefaultSource;
            }
            if (dataSource.Open() == ReturnCode.Success)
            {
                dataSource.Enable(SourceEnableMode.ShowUIOnly, false, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Does nothing without a save folder. It resets the per-run counters and sets ImageIndex
        /// to the number of files already in the folder so that new names continue from there. With
        /// 5 files present, the first page is tried as ScanImage_6.jpg.
        /// </summary>
        private void StartScanButton_Click(object sender, EventArgs e)
        {
            if (ScanPictureSavePathBox.Text != string.Empty)
            {
                TempImageCount = 0;
                ScanSeconds = 0;
                if (dataSource == null)
                {
                    dataSource = twainSession.DefaultSource;
                }
                ImageIndex = Directory.GetFiles(ScanPictureSavePathBox.Text).Length;

                // Capabilities can only be written to an open source, so every setting below
                // depends on this Open. When Open fails, the handler ends without starting a scan.
                if (dataSource.Open() == ReturnCode.Success)
                {
                    //支持DPI
                    if (dataSource.Capabilities.ICapXResolution.CanSet && dataSource.Capabilities.ICapYResolution.CanSet && TwainDpi.Items.Count > 0)
                    {
                        // The selected item is cast to TWFix32, the type of the values
                        // SelectTwainDevice_LinkClicked loaded. The Items.Count test skips this
                        // step when the list was never filled.
                        dataSource.Capabilities.ICapXResolution.SetValue((TWFix32)TwainDpi.SelectedItem);
                        dataSource.Capabilities.ICapYResolution.SetValue((TWFix32)TwainDpi.SelectedItem);
                    }

                    //双面扫描
                    if (DoubleScanBox.Checked && dataSource.Capabilities.CapDuplex.IsSupported == true)
                    {
                        // Duplex is turned on only when the box is checked and the source supports
                        // it. Otherwise this step leaves the source's duplex setting as it is.
                        dataSource.Capabilities.CapDuplexEnabled.SetValue(BoolType.TRUE);
                    }

                    //跳过空白页
                    if (SkipBlankPage.Checked && dataSource.Capabilities.ICapAutoDiscardBlankPages.IsSupported)
                    {
                        // Asks the source to discard blank pages itself, so they never reach
                        // Twain_Scanning.
                        dataSource.Capabilities.ICapAutoDiscardBlankPages.SetValue(BlankPage.Auto);
                    }
                    //输入了扫描数量
                    if (TwainScanNumberSet.Text != string.Empty && int.TryParse(TwainScanNumberSet.Text, out int ScanNumber) && dataSource.Capabilities.CapXferCount.CanSet)
                    {
                        //扫描数量大于0，禁用双面扫描，防止无限扫描
                        if (ScanNumber > 0)
                        {
                            // With a positive count, duplex is set off explicitly when the box is
                            // unchecked. For example, entering 10 with duplex unchecked turns
                            // duplex off and sets a transfer count of 10.
                            if (dataSource.Capabilities.CapDuplex.IsSupported == true && DoubleScanBox.Checked == false)
                            {
                                dataSource.Capabilities.CapDuplexEnabled.SetValue(BoolType.FALSE);
                            }
                            dataSource.Capabilities.CapXferCount.SetValue(ScanNumber);
                        }
                        else
                        {
                            // Zero or a negative entry sets the TWAIN transfer count to -1, which
                            // lets the source transfer every page it has. Text that does not parse
                            // as an integer leaves the source's own count unchanged.
                            dataSource.Capabilities.CapXferCount.SetValue(-1);
                        }
                    }
                    //使用界面时异步执行
                    if (UseInterfaceUi.Checked)
                    {
                        (sender as Button).Enabled = false;
                        // The button is disabled while Enable runs and re-enabled right after it.
                        // Pages are delivered later through DataTransferred into Twain_Scanning.
                        dataSource.Enable(SourceEnableMode.ShowUI, false, System.IntPtr.Zero);
                        (sender as Button).Enabled = true;
                        // A new stopwatch is created for each run. Twain_Scanning restarts it for
                        // every page and adds that page's time to ScanSeconds.
                        ScanStopWatch = new Stopwatch();
                    }
                    else
                    {
                        //支持
                        if (dataSource.Capabilities.CapUIControllable.IsSupported)
                        {
                            (sender as Button).Enabled = false;
                            // Without the driver UI, scanning starts only when the source reports
                            // CapUIControllable. Otherwise nothing is enabled and the source is
                            // closed again.
                            dataSource.Enable(SourceEnableMode.NoUI, false, System.IntPtr.Zero);
                            (sender as Button).Enabled = true;
                            // Same stopwatch setup as the driver-UI branch, so Twain_Scanning has
                            // a timer in both modes.
                            ScanStopWatch = new Stopwatch();
                        }
                        else
                        {
                            dataSource.Close();
                        }

                    }
                }
            }
        }

        //TWAIN扫描过程函数
        private void Twain_Scanning(object sender, DataTransferredEventArgs e)
        {
            // Decodes each transferred page from the native image stream and disposes the image
            // once the block ends. When no save folder is set, the page is decoded but nothing is
            // saved or counted.
            using (var ScanImage = Image.FromStream(e.GetNativeImageStream()))
            {
                if (ScanPictureSavePathBox.Text != string.Empty)
                {
                    // Only this page's save and label updates are timed. The sum across pages
                    // builds up in ScanSeconds, which the SourceDisabled handler displays.
                    ScanStopWatch.Restart();
                    // TempImageCount counts the current run and is reset by StartScanButton_Click.
                    // TotalTempImageCount spans all runs until ResetTotalScanNumber_Click clears
                    // it.
                    TempImageCount++;
                    TotalTempImageCount++;

                    // Names advance from ImageIndex and skip any file that already exists. With
                    // ImageIndex at 5 and ScanImage_6.jpg already present, the page is saved as
                    // ScanImage_7.jpg and ImageIndex ends at 7.
                    var SavePathName = Path.Combine(ScanPictureSavePathBox.Text, string.Format("ScanImage_{0}.jpg", ++ImageIndex));
                    while (File.Exists(SavePathName))
                    {
                        SavePathName = Path.Combine(ScanPictureSavePathBox.Text, string.Format("ScanImage_{0}.jpg", ++ImageIndex));
                    }
                    // The page is always stored as JPEG, whatever format the source delivered.
                    ScanImage.Save(SavePathName, ImageFormat.Jpeg);
                    PreviewPictureName.Text = $"图片名称：{Path.GetFileName(SavePathName)}";
                    NowScanNumber.Text = "本次扫描数量：" + TempImageCount;
                    ScannTotalNumber.Text = "扫描总数量：" + TotalTempImageCount;
                    // Counts every file in the folder, not only the scanned images.
                    SavedPathFileCount.Text = $"扫描路径内文件数量：{Directory.GetFiles(ScanPictureSavePathBox.Text).Length}";
                    ScanStopWatch.Stop();
                    ScanSeconds += ScanStopWatch.Elapsed.TotalSeconds;
                }
            }
        }

        /// <summary>
        /// Takes the first entry from the folder dialog. When the dialog yields no entry, the path
        /// and the count label stay unchanged.
        /// </summary>
        private void SelectScanPath_Click(object sender, EventArgs e)
        {
            var FolderList = Util.ShowSelectDialog(false, true, string.Empty, string.Empty, "");
            var Result = FolderList.FirstOrDefault();
            if (Result != null)
            {
                ScanPictureSavePathBox.Text = Result;
                SavedPathFileCount.Text = $"扫描路径内文件数量：{Directory.GetFiles(Result).Length}";
            }
        }

        /// <summary>
        /// UseMemorySize is in bytes, since it is divided by 1024 twice to print megabytes, while
        /// TotalMemory and FreeMemory are printed as gigabytes. The ratio therefore converts the
        /// used bytes to gigabytes first: 2 GB used of 16 GB total gives 12.5.
        /// </summary>
        private void MemoryTimer_Tick(object sender, EventArgs e)
        {
            var Result = Util.GetProcessUsedMemory();
            var MemoryUsedRatio = Math.Round(Util.Byte2GB((long)Result.UseMemorySize) / Result.TotalMemory * 100, 2);
            MemoryStatusLabel.Text = $"占用内存：{Result.UseMemorySize / 1024 / 1024:f2}MB|可用内存：{Result.FreeMemory:f2}GB|总内存：{Result.TotalMemory:f2}GB|程序占用比例（{MemoryUsedRatio}%）";

            // The progress bar works in whole gigabytes, with both the maximum and the value cut
            // down to int.
            MemoryProgressBar.Maximum = (int)Result.TotalMemory;
            MemoryProgressBar.Value = (int)Util.Byte2GB((long)Result.UseMemorySize);
            MemoryProgressBar.ToolTipText = $"程序占用比例：{MemoryUsedRatio}%";
        }

        /// <summary>
        /// Deletes every file in the scan folder and returns at once when the folder is empty.
        /// Before deleting, it disposes the bitmaps held in TempScannedImageBmpList and the preview
        /// image, and clears the list.
        /// </summary>
        private void RemoveAllFiles_Click(object sender, EventArgs e)
        {
            if (ScanPictureSavePathBox.Text != string.Empty)
            {
                var CurrentFileList = Directory.GetFiles(ScanPictureSavePathBox.Text);
                if (CurrentFileList.Length == 0) return;
                else if (TempScannedImageBmpList.Count > 0)
                {
                    TempScannedImageBmpList.ForEach(ScannBmp =>
                    {
                        ScannBmp.Dispose();
                    });

                    // This step expects the preview box to hold an image whenever the bitmap list
                    // is not empty.
                    this.PreviewPictureBox.Image.Dispose();
                    this.PreviewPictureBox.Image = null;

                    TempScannedImageBmpList.Clear();
                }
                foreach (var FileName in CurrentFileList)
                {
                    File.Delete(FileName);
                    // The count label is refreshed after each deletion, so it counts down as the
                    // files go.
                    SavedPathFileCount.Text = $"扫描路径内文件数量：{ Directory.GetFiles(ScanPictureSavePathBox.Text).Length}";
                }
            }
        }

        /// <summary>
        /// Clears only the running total. The per-run count is reset when the next scan starts.
        /// </summary>
        private void ResetTotalScanNumber_Click(object sender, EventArgs e)
        {
            TotalTempImageCount = 0;
            ScannTotalNumber.Text = $"扫描总数量：0";
        }

        private void SelectReplaceWordFilesButton_Click(object sender, EventArgs e)
        {
            UI.AddWordReplaceFiles();
        }

        /// <summary>
        /// Runs the Word replace job on a worker task. An exception is caught on that worker, so
        /// the message box and the button re-enable are sent to the UI thread through BeginInvoke.
        /// </summary>
        private void ReplaceWordContentButton_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // The target extension is .docx and the boolean argument is false.
                    UI.ConvertStart(ReplaceWordFileList, ReplaceWordContentStatusText, ConvertFileType.WordReplace, ".docx", false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void TurialRegex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Process.Start with a web address opens it in the default browser.
        /// </summary>
        private void OnlineRegextTool_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://c.runoob.com/front-end/854/");
        }

        private void SelectRelaceExcelButton_Click(object sender, EventArgs e)
        {
            UI.AddExcelReplaceFiles();
        }

        /// <summary>
        /// Same worker pattern as the Word replace button, but for the Excel replace list, with
        /// .xlsx as the target.
        /// </summary>
        private void ReplaceExcelContentButton_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    UI.ConvertStart(ReplaceExcelFileView, ReplaceExcelStatusText, ConvertFileType.ExcelReplace, ".xlsx", false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void ExcelRegexReadMe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://c.runoob.com/front-end/854/");
        }

        private void TabPage_12_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Clears the tree on the UI thread, then reads the files on a worker task. The task's
        /// Result blocks only that worker until the file names are available.
        /// </summary>
        private void DecodeDataMarix_Click(object sender, EventArgs e)
        {
            var DecodeCount = 0;
            DecodeDataMatrixView.Nodes.Clear();
            Task.Run(() =>
            {
                UI.GetListViewFirstItemContent(DecodeMatrixWordListView).Result.ForEach(FileName =>
                {
                    // Invoke waits for the UI thread, so the label shows file n before file n is
                    // read. For three files it shows 1, 2 and 3, then the finished text.
                    Invoke(new Action(() => DecodeDataMatixStatusText.Text = $"正在解析第{++DecodeCount}个文件"));
                    // Each file's results are added to DecodeDataMatrixView by
                    // Util.ReadDocumentDataMatrix.
                    Util.ReadDocumentDataMatrix(FileName, DecodeDataMatrixView);
                });
                Invoke(new Action(() => DecodeDataMatixStatusText.Text = "处理完毕"));
            });
        }

        private void SelectDataMatrixWord_Click(object sender, EventArgs e)
        {
            UI.AddDataMatrixWordFiles();
        }

        private void 展开折叠本节点全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expands only the selected node and its subtree, and does nothing when no node is
            // selected.
            DecodeDataMatrixView.SelectedNode?.ExpandAll();
        }

        private void 展开折叠全部节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expands every root node together with all of its descendants.
            foreach (TreeNode Node in DecodeDataMatrixView.Nodes)
            {
                Node.ExpandAll();
            }
        }

        private void 打开文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The node text is treated as a file path. Nodes whose text is not an existing file
            // are ignored.
            if (DecodeDataMatrixView.SelectedNode != null && File.Exists(DecodeDataMatrixView.SelectedNode.Text))
            {
                Process.Start(DecodeDataMatrixView.SelectedNode.Text);
            }
        }

        //.NET 3.5 离线包的原下载地址（配置文件Netfx35DownloadUrl的默认值）
        private const string Netfx35DefaultUrl = "http://runtime-mirror.example:3002/directlink/default/Windows%E8%BD%AF%E4%BB%B6/GorunTime%E8%BF%90%E8%A1%8C%E5%BA%93%E5%90%88%E9%9B%86/GoRuntime_DotNetFramework_3.x.zip";

        /// <summary>
        /// The download is saved as Net35.zip, with progress reported through Downloadfx35Progress
        /// and ProcessLabel.
        /// </summary>
        private void DownloadNetfx35_Click(object sender, EventArgs e)
        {
            // 下载地址取配置文件的Netfx35DownloadUrl，没有该项时为原地址
            Util.DownloadFile(System.Configuration.ConfigurationManager.AppSettings["Netfx35DownloadUrl"] ?? Netfx35DefaultUrl,
                "Net35.zip", Downloadfx35Progress, ProcessLabel);
        }

        private void LanzouNetfx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://share.example/netfx35");
        }

        /// <summary>
        /// An empty path from the save dialog means the user cancelled, and nothing is written.
        /// </summary>
        private void ReleaseRegistry_Click(object sender, EventArgs e)
        {
            var SavePATH = Util.ShowSaveFileDialog("注册表文件|*.reg", "保存文件");
            if (SavePATH != string.Empty)
            {
                var ReagestyContent = Util.GetEmbedResourceObj("注册");
                // The embedded resource is written as text in Encoding.Default, which on .NET
                // Framework is the system's ANSI code page.
                File.WriteAllText(SavePATH, ReagestyContent.ToString(), Encoding.Default);
                MessageBox.Show("释放完成，请用管理员身份运行本文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Double-clicking the label turns the registry export button on or off.
        /// </summary>
        private void Label9_DoubleClick(object sender, EventArgs e)
        {
            if (ReleaseRegistry.Enabled)
            {
                ReleaseRegistry.Enabled = false;
            }
            else
            {
                ReleaseRegistry.Enabled = true;
            }
        }

        private void SelectFilesIco_Click(object sender, EventArgs e)
        {
            UI.AddIcoConvertFiles();
        }

        /// <summary>
        /// Same worker pattern as the other conversion buttons, producing .ico files from the
        /// IcoFileView list.
        /// </summary>
        private void ConvertImage2Ico_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    UI.ConvertStart(IcoFileView, Image2IcoStatusText, ConvertFileType.Image2Ico, ".ico", false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// Environment.Exit ends the whole process, including any worker task still converting, not
        /// just this form.
        /// </summary>
        private void BodyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Environment.Exit(0);
        }

        private void MainTabPage_DoubleClick(object sender, EventArgs e)
        {
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.52pojie.cn/thread-1769111-1-1.html");
        }

        private void SelectMergeWordFiles_Click(object sender, EventArgs e)
        {
            UI.AddMergeWordFiles();
        }

        /// <summary>
        /// Word merging calls Util.MergeWordFile instead of UI.ConvertStart, so this handler
        /// manages the button and status label itself. An empty list returns before the save dialog
        /// opens, and an empty name from the dialog stops the merge.
        /// </summary>
        private void MergeWordFile_Click(object sender, EventArgs e)
        {
            string MergeWordFileName;
            // Reading Result here blocks the UI thread until the list contents are ready.
            var MergeWordFiles = UI.GetListViewFirstItemContent(MergeWordFileList);
            if (MergeWordFiles.Result.Count <= 0) return;
            else
            {
                MergeWordFileName = Util.ShowSaveFileDialog("WORD文档|.docx", "设置文件名称");
                if (MergeWordFileName != string.Empty)
                {
                    Task.Run(() =>
                    {
                        try
                        {
                            // Invoke is used so the button is disabled and the status text set
                            // before the merge begins.
                            Invoke(new Action(() => (sender as Button).Enabled = false));
                            string MeregeDirectory = System.IO.Path.GetDirectoryName(MergeWordFileName);
                            Invoke(new Action(() => MeregeWordStatusText.Text = "正在合并中..."));
                            Util.MergeWordFile(MergeWordFiles.Result, MergeWordFileName);
                            Invoke(new Action(() =>
                            {
                                MeregeWordStatusText.Text = "合并完毕，右键名称可移除文件";
                                (sender as Button).Enabled = true;
                            }));
                            // BeginInvoke queues the open-folder question, so the worker is not
                            // held up by the modal box.
                            BeginInvoke(new Action(() =>
                            {
                                if (MessageBox.Show("合并完毕，是否需要打开合并文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    // Opens the folder that holds the merged file, not the file
                                    // itself.
                                    Process.Start(MeregeDirectory);
                                }
                            }));
                        }
                        catch (Exception ex)
                        {
                            BeginInvoke(new Action(() =>
                            {
                                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                (sender as Button).Enabled = true;
                            }));
                        }
                    });
                }
            }
        }

        private void SelectWord2ExcelFiles_Click(object sender, EventArgs e)
        {
            UI.AddWord2ExcelFiles();
        }

        private void ConvertWord2Excel_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // The boolean argument comes from the word2excel_save_source checkbox.
                    UI.ConvertStart(Word2ExcelFileList, ConverWord2ExcelStatusText, ConvertFileType.Word2Excel, ".xlsx", word2excel_save_source.Checked, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectExcel2WordFiles_Click(object sender, EventArgs e)
        {
            UI.AddExcel2WordFiles();
        }

        private void ConvertExcel2Word_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // The boolean argument comes from the excel2word_save_source checkbox.
                    UI.ConvertStart(Excel2WordFileList, ConvertExcel2WordStatusText, ConvertFileType.Excel2Word, ".docx", excel2word_save_source.Checked, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectSplitPdf_Click(object sender, EventArgs e)
        {
            UI.AddSplitPdfFiles();
        }

        private void StartSplitPdf_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // Target extension .pdf, with the boolean argument false.
                    UI.ConvertStart(SplitPdfFileList, SplitPdfStatusText, ConvertFileType.SplitPdf, ".pdf", false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectWaterMarkPdfFiles_Click(object sender, EventArgs e)
        {
            UI.AddWaterMarkPdfFiles();
        }

        /// <summary>
        /// Stores the family name for language ID 1033, US English, and the point size in
        /// PrivateFontSetting for the PDF watermark job.
        /// </summary>
        private void PDFWaterMarkTextFontSetting_Click(object sender, EventArgs e)
        {
            if (FontSelectDialog.ShowDialog() == DialogResult.OK)
            {
                PrivateFontSetting.FontName = FontSelectDialog.Font.FontFamily.GetName(1033);
                PrivateFontSetting.FontSize = FontSelectDialog.Font.Size;
            }
        }

        private void PdfWaterMarkFontColorSettings_Click(object sender, EventArgs e)
        {
            if (ColorSelectDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the color is stored. The font name and size set by the font dialog are
                // kept.
                PrivateFontSetting.FontColor = ColorSelectDialog.Color;
            }
        }

        private void AddWaterMark2Pdf_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // Same worker pattern, using the font and background image settings chosen on
                    // this tab through PrivateFontSetting and AddWaterMarkBackGroundImageFileName.
                    UI.ConvertStart(PdfWaterMarkFileList, AddWaterMark2PdfStatusText, ConvertFileType.AddWaterMarkPdf, ".pdf", false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectRemovePdfWaterMarkFiles_Click(object sender, EventArgs e)
        {
            UI.AddRemoveWaterFiles();
        }

        private void RemovePdfWaterMark_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // Same worker pattern as the add-watermark button, writing .pdf output from
                    // RemovePdfWaterMarkFileList.
                    UI.ConvertStart(RemovePdfWaterMarkFileList, RemovePdfWaterMarkStatusText, ConvertFileType.RemovePdfWaterMark, ".pdf", false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// Keeps the chosen path for the watermark job and shows the image with its pixel width and
        /// height. Image.FromFile keeps the file open while the preview holds the image.
        /// </summary>
        private void AddBackGroudImage_Click(object sender, EventArgs e)
        {
            var SelectImageFile = Util.ShowSelectDialog(false, false, "图片文件", "*.jpg;*png;*.jpeg;*.bmp", "");
            if (SelectImageFile.FirstOrDefault() != null)
            {
                AddWaterMarkBackGroundImageFileName = SelectImageFile.FirstOrDefault();
                var AddBackGroundImage = Image.FromFile(AddWaterMarkBackGroundImageFileName);
                this.WaterMarkImage.Image = AddBackGroundImage;
                this.WaterMarkImageHeight.Text = AddBackGroundImage.Height.ToString();
                this.WaterMarkImageWidth.Text = AddBackGroundImage.Width.ToString();
            }
        }

        /// <summary>
        /// Validating handler: setting e.Cancel keeps focus in the box until its text passes
        /// IsNumber, and the error provider marks the box meanwhile.
        /// </summary>
        private void ValidTextBoxContent(object sender, CancelEventArgs e)
        {
            TextBox TempTextBox = (TextBox)sender;
            string TempText = TempTextBox.Text;
            if (!IsNumber(TempText))
            {
                e.Cancel = true;
                MainFormError.SetError(TempTextBox, "请输入正确的数字");
            }
        }

        /// <summary>
        /// Validated handler: clears every error mark the provider shows, not only this box's.
        /// </summary>
        private void ValidedTextBoxContent(object sender, EventArgs e)
        {
            MainFormError.Clear();
        }

        /// <summary>
        /// Accepts only ASCII digits 0 to 9. Because of the star, an empty string also matches, so
        /// "" and "12" pass while "-3" and "1.5" fail.
        /// </summary>
        private bool IsNumber(string InputString)
        {
            Regex r = new Regex(@"^[0-9]*$");
            return r.IsMatch(InputString);
        }

        /// <summary>
        /// Owner-draws each tab header. The selected tab gets red text over a control-colored brush
        /// whose two gradient ends are the same color, and the other tabs get black text.
        /// </summary>
        private void MainTabPage_DrawItem(object sender, DrawItemEventArgs e)
        {
            Font currentFont;
            Brush BackGroundBrush;
            Brush tabTextBrush;

            Rectangle TabTextArea = e.Bounds;
            // The text is moved down 4 pixels and shortened to match. Bounds at Y 2 with height 20
            // give a text area at Y 6 with height 16.
            TabTextArea = new Rectangle(TabTextArea.X, TabTextArea.Y + 4, TabTextArea.Width, TabTextArea.Height - 4);
            if (e.Index == this.MainTabPage.SelectedIndex)
            {
                currentFont = new Font(e.Font, FontStyle.Regular);
                BackGroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds, SystemColors.Control, SystemColors.Control, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);
                tabTextBrush = Brushes.Red;
            }
            else
            {
                currentFont = e.Font;
                BackGroundBrush = new SolidBrush(SystemColors.Control);
                tabTextBrush = new SolidBrush(Color.Black);
            }
            string tabTitle = this.MainTabPage.TabPages[e.Index].Text;
            StringFormat sf = new StringFormat();
            e.Graphics.FillRectangle(BackGroundBrush, e.Bounds);
            e.Graphics.DrawString(tabTitle, currentFont, tabTextBrush, TabTextArea, sf);
        }

        private void SelectPPT2PdfFile_Click(object sender, EventArgs e)
        {
            UI.AddPPT2PdfFiles();
        }

        private void ConvertPPT2PDF_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // The boolean argument comes from the ppt2pdf_save_source checkbox.
                    UI.ConvertStart(PPT2PdfFileList, ConvertPPT2PDFStatusText, ConvertFileType.PPT2PDF, ".pdf", ppt2pdf_save_source.Checked, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// Sorts only on the first column. Each click switches between the descending and ascending
        /// comparers, starting with descending when no sorter is set. Assigning ListViewItemSorter
        /// makes the ListView sort right away.
        /// </summary>
        private void ListviewSortHandler(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                var ListViewCtl = sender as ListView;
                if (ListViewCtl.ListViewItemSorter == null || ListViewCtl.ListViewItemSorter is ListViewItemComparer_ASC)
                {
                    ListViewCtl.ListViewItemSorter = new ListViewItemComparer_DSC();
                }
                else
                {
                    ListViewCtl.ListViewItemSorter = new ListViewItemComparer_ASC();
                }
            }
        }

        private void ConvertPDF2PPT_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // Target extension .pptx, with the boolean argument taken from
                    // pdf2ppt_save_source.
                    UI.ConvertStart(PDF2PPTFileList, Pdf2PPTStatusText, ConvertFileType.PDF2PPT, ".pptx", pdf2ppt_save_source.Checked, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectConvertPDF2PPT_Click(object sender, EventArgs e)
        {
            UI.AddPdf2PPTFiles();
        }

        private void SelectConvertComplaincePdf_Click(object sender, EventArgs e)
        {
            UI.AddConvertComplicePdfFiles();
        }

        private void ConvertPdfCompliance_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // Same worker pattern, producing .pdf output for the compliance conversion
                    // list.
                    UI.ConvertStart(ConvertPdfComplianceFileList, ConvertPdfComplianceStatusText, ConvertFileType.ConvertPdfCompliance, ".pdf", false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                   {
                       MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                       (sender as Button).Enabled = true;
                   }));
                }
            });
        }

        private void SelectConvertImage2PDF_Click(object sender, EventArgs e)
        {
            UI.AddConvertImage2PDFFiles();
        }
    }
}
