/*
 * Event handlers for a Windows Forms window that runs batch document jobs: image to PDF, PDF and
 * image compression, Word/EPUB/HTML conversions, Word splitting, MSS3 vote data, and helpers such
 * as keyboard locking and shortcut removal or restore. Most conversion buttons follow one pattern.
 * A file list is first filled through a UI.Add... helper. Then UI.ConvertStart runs inside
 * Task.Run with the list view, status label, job type, output extension and the clicked button,
 * and a catch marshals an error box back through BeginInvoke and re-enables that button. Context
 * menu handlers read paths from whichever ListView opened the menu, and menu bar handlers only
 * switch the main tab by its caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.IO;
using Aspose.Words;
using Aspose.Cells;
using System.Threading.Tasks;
using System.Security.Principal;
using Aspose.Slides;
using System.Windows.Forms.VisualStyles;
using Aspose.Pdf.Text;
using Aspose.Words.Saving;
using Aspose.Slides.Export;
using Aspose.BarCode.BarCodeRecognition;
using NTwain.Data;
using NTwain;
using Gma.System.MouseKeyHook;
using System.Runtime.InteropServices;
using Aspose.Cells.Rendering;
using NAudio.Wave;
using System.Net.Mime;
using Microsoft.VisualBasic.FileIO;

namespace DocumentTools
{
	public partial class BodyForm : Form
	{

		/// <summary>
		/// 图片转PDF
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConvertImage2PDF_Click(object sender, EventArgs e)
		{
			//取得文件
			var ImageFiles = UI.GetListViewFirstItemContent(ConvertImage2PDFFileList);
			// Nothing happens when the list is empty; the button is neither disabled nor is a
			// dialog shown.
			if (ImageFiles.Result.Count > 0)
			{
				// The checkbox picks between two modes: one PDF per image written into a chosen
				// folder, or every image merged into a single named PDF.
				if (ExportSignlePDF.Checked)
				{
					// The folder dialog runs here on the UI thread, before the task starts, so the
					// background work only receives the chosen paths.
					var SavePaths = Util.ShowSelectDialog(true, true, "", "");
					// The conversion runs on a pool thread so the window stays responsive, and
					// each control update is marshalled back with Invoke or BeginInvoke.
					Task.Run(() =>
					{
						try
						{
							// FirstOrDefault yields null when the dialog returned no paths.
							string SavePath = SavePaths.FirstOrDefault();
							if (SavePath != string.Empty || SavePath != null)
							{
								// The type test is false for null, so a null path skips the whole
								// conversion without disabling the button.
								if (SavePath is string)
								{
									// The button is disabled for the duration of the batch and is
									// re-enabled only in the completion box or the catch block.
									this.Invoke(new Action(() => (sender as Button).Enabled = false));
									// Counter captured by the lambda; it is incremented inside a
									// synchronous Invoke, so the label shows 第1个, 第2个, 第3个 in
									// order for three files.
									int ImageCount = 0;
									ImageFiles.Result.ForEach(TempFile =>
									{
										// Invoke blocks until the label is updated, so the status
										// text always matches the file being converted.
										this.Invoke(new Action(() => COnvertImage2PDFStatusText.Text = $"正在转换第{++ImageCount}个文件"));
										// Output name is the source base name plus .pdf in the
										// chosen folder, e.g. folder D:\out and source
										// C:\pics\a.png give D:\out\a.pdf; a.png and a.jpg both
										// map to the same output path.
										string TempSavePath = Path.Combine(SavePath, Path.GetFileNameWithoutExtension(TempFile) + ".pdf") ?? string.Empty;
										// Single-file mode passes the current file and false; the
										// four margins are parsed from text boxes, so non-numeric
										// text throws FormatException, which the catch below
										// reports.
										Util.ConvertImage2PDF(TempFile,
																TempSavePath,
																false,
																ImageFiles.Result,
																Image2PDFCombox.SelectedIndex,
																Image2PDFOptiomize.Checked,
																Image2PDFCOmpressImage.Checked,
																double.Parse(ImagePdfPageSIze_UP.Text),
																double.Parse(ImagePdfPageSIze_LEFT.Text),
																double.Parse(ImagePdfPageSIze_BOTTOM.Text),
																double.Parse(ImagePdfPageSIze_RIGHT.Text)
															 );
										// Set after every file, so between files the label briefly
										// reads 转换完毕 before the next counter text replaces it.
										this.Invoke(new Action(() => COnvertImage2PDFStatusText.Text = $"转换完毕"));
									});
									// BeginInvoke queues the completion dialog on the UI thread
									// without making the pool thread wait for the user's answer.
									this.BeginInvoke(new Action(() =>
									{
										// The button is re-enabled only after the user dismisses
										// this question.
										DialogResult result = MessageBox.Show($"转换完毕，是否需要打开文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
										(sender as Button).Enabled = true;
										if (result == DialogResult.Yes)
										{
											// Opens the output folder itself, since SavePath is a
											// directory in this mode.
											Process.Start(SavePath);
										}
									}));
								}
							}
						}
						catch (Exception ex)
						{
							// Any failure, including a margin parse error, ends the whole batch;
							// files converted before the error stay written.
							this.BeginInvoke(new Action(() =>
							{
								MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
								(sender as Button).Enabled = true;
							}));
						}
					}
					);
				}
				else
				{
					// The save dialog is shown on the UI thread before the task starts; its result
					// decides whether the merge runs at all.
					string MeregePdfFileName = Util.ShowSaveFileDialog("PDF文档|.pdf", "设置文件名称");
					Task.Run(() =>
					{
						try
						{
							// An empty file name skips the merge and leaves the button enabled.
							if (MeregePdfFileName != string.Empty)
							{
								// Disabling the button and setting the status text happen in one
								// synchronous call, before the long merge begins.
								this.Invoke(new Action(() =>
								{
									(sender as Button).Enabled = false;
									COnvertImage2PDFStatusText.Text = "正在合并中...";
								}));
								// Merge mode passes an empty source path and true, so all files in
								// ImageFiles.Result go into the single target file with the same
								// page options as single mode.
								Util.ConvertImage2PDF("",
									  MeregePdfFileName,
									  true,
									  ImageFiles.Result,
									  Image2PDFCombox.SelectedIndex,
									  Image2PDFOptiomize.Checked,
									  Image2PDFCOmpressImage.Checked,
									  double.Parse(ImagePdfPageSIze_UP.Text),
									  double.Parse(ImagePdfPageSIze_LEFT.Text),
									  double.Parse(ImagePdfPageSIze_BOTTOM.Text),
									  double.Parse(ImagePdfPageSIze_RIGHT.Text)
								 );
								// Invoke waits for the label update, so the status is 合并完毕 before
								// the completion dialog is queued.
								this.Invoke(new Action(() => COnvertImage2PDFStatusText.Text = "合并完毕"));
								// Unlike single mode, the button is re-enabled before the question
								// box appears.
								this.BeginInvoke(new Action(() =>
								{
									(sender as Button).Enabled = true;
									DialogResult result = MessageBox.Show($"合并完毕，是否需要打开合并文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
									if (result == DialogResult.Yes)
									{
										// MeregePdfFileName is a full file path here, so its
										// directory is opened rather than the file.
										Process.Start(Path.GetDirectoryName(MeregePdfFileName));
									}
								}));
							}
						}
						catch (Exception ex)
						{
							// Errors are reported on the UI thread, and the button is re-enabled
							// so the user can retry.
							this.BeginInvoke(new Action(() =>
							{
								MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
								(sender as Button).Enabled = true;
							}));
						}
					}
					);
				}
			}
		}

		/// <summary>
		/// 开始选择要压缩的PDF文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectCompressPDFFiles_Click(object sender, EventArgs e)
		{
			// Only fills the compression list; the work starts from CompressPDF_Click.
			UI.AddCompressPDFFiles();
		}

		/// <summary>
		/// 执行PDF压缩
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CompressPDF_Click(object sender, EventArgs e)
		{
			// ConvertStart receives the clicked button so it can manage its enabled state while it
			// works; this catch re-enables it only if ConvertStart throws.
			Task.Run(() =>
			{
				try
				{
					// The extension is fixed to .pdf, so compressed output keeps the PDF format.
					UI.ConvertStart(CompressPdfFileList, CompressPDFStatusText, ConvertFileType.CompressPDF, ".pdf", false, sender as Button);
				}
				catch (Exception ex)
				{
					// The message box and button reset are queued to the UI thread because this
					// code runs on a pool thread.
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						(sender as Button).Enabled = true;
					}));
				}
			}
			);
		}

		/// <summary>
		/// 选择要压缩的图片
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectCompressImageFile_Click(object sender, EventArgs e)
		{
			// Only fills the image compression list; CompressImage_Click starts the work.
			UI.AddCompressImageFiles();
		}

		/// <summary>
		/// 开始压缩图片
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CompressImage_Click(object sender, EventArgs e)
		{
			// Same background pattern as PDF compression, with the output extension taken from the
			// format combo box.
			Task.Run(() =>
			{
				try
				{
					// SelectedValue supplies the output extension; if it is null, ToString throws
					// and the catch shows the error.
					UI.ConvertStart(CompressImageFileList, CompressImageStatusText, ConvertFileType.CompressImage, CompressImage_OutPutImageFormat.SelectedValue.ToString(), false, sender as Button);
				}
				catch (Exception ex)
				{
					// Restores the button after a failure so another run can be started.
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						(sender as Button).Enabled = true;
					}));
				}
			}
			);
		}
		//是否允许修改图片属性
		private void CompressImage_NotUseSelfExt_CheckedChanged(object sender, EventArgs e)
		{
			// The output format combo box is usable only while the checkbox is ticked; unticking
			// disables it again.
			if (CompressImage_NotUseSelfExt.Checked)
			{
				CompressImage_OutPutImageFormat.Enabled = true;
			}
			else
			{
				CompressImage_OutPutImageFormat.Enabled = false;
			}
		}

		//播放音乐
		private void PlayCXKMusic_Click(object sender, EventArgs e)
		{
			// Runs on the UI thread; any failure from the player is shown as an error box instead
			// of ending the event.
			try
			{
				// Passes the name "zdsny" to Util.PlayMp3WithStream unchanged.
				Util.PlayMp3WithStream("zdsny");
			}
			catch (Exception ex)
			{
				// Playback errors are reported but change no other state.
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// 关闭或开启正则
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void NameReplaceRegexMode_Click(object sender, EventArgs e)
		{
			// NameReplaceMode is the shared flag; the label text and colour only mirror it, red
			// when off and green when on.
			if (NameReplaceMode)
			{
				// Turning the mode off happens when the flag is currently true, so each click
				// flips it.
				NameReplaceMode = false;
				NameReplaceRegexMode.Text = "[正则模式：关]";
				NameReplaceRegexMode.ForeColor = Color.Red;
			}
			else
			{
				// Turning the mode on sets both the flag and the green label text in the same
				// click.
				NameReplaceMode = true;
				NameReplaceRegexMode.Text = "[正则模式：开]";
				NameReplaceRegexMode.ForeColor = Color.ForestGreen;
			}
		}

		#region 辅助功能

		/// <summary>
		/// 锁定键盘
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LockKeyBoard_Click(object sender, EventArgs e)
		{
			// GlobalHook is a system-wide keyboard hook; handlers that set Handled to true stop
			// key presses from reaching any window, while the mouse still works for the unlock
			// button.
			GlobalHook.KeyDown += new KeyEventHandler(this.HookKeyboard_KeyDown);
			GlobalHook.KeyUp += new KeyEventHandler(HookKeyboard_KeyUp);
			this.KeyBoardLockStatus.Text = "已锁定";
			this.KeyBoardLockStatus.ForeColor = Color.Red;
			// Disabling the lock button stops a second click from subscribing the handlers twice,
			// which one unlock click would then not fully undo.
			this.LockKeyBoard.Enabled = false;
		}



		/// <summary>
		/// 解锁键盘
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UnlockKeyBoard_Click(object sender, EventArgs e)
		{
			// Removing a new delegate works because delegates compare equal by target and method,
			// so this removes the subscription added in LockKeyBoard_Click.
			GlobalHook.KeyDown -= new KeyEventHandler(this.HookKeyboard_KeyDown);
			GlobalHook.KeyUp -= new KeyEventHandler(HookKeyboard_KeyUp);
			this.KeyBoardLockStatus.Text = "已解锁";
			this.KeyBoardLockStatus.ForeColor = Color.Green;
			// Re-enables locking only after the handlers are detached.
			this.LockKeyBoard.Enabled = true;
		}

		/// <summary>
		/// 处理键盘按下按下事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HookKeyboard_KeyDown(object sender, KeyEventArgs e)
		{
			// Setting Handled swallows every key down while the lock is on.
			e.Handled = true;
		}
		/// <summary>
		/// 处理键盘抬起事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HookKeyboard_KeyUp(object sender, KeyEventArgs e)
		{
			// Key up events are swallowed as well, so no half key stroke gets through.
			e.Handled = true;
		}

		/// <summary>
		/// 移除快捷方式
		/// </summary>
		private void RemoveShort_Click(object sender, EventArgs e)
		{
			try
			{
				// Both the remove and restore actions need administrator rights; without them only
				// a warning box is shown.
				if (Util.IsAdministrator())
				{
					// Status text changes only after Util.RemoveShort returns; if it throws, the
					// catch reports the error and the label keeps its old text.
					Util.RemoveShort();
					ShortStatus.Text = "已移除";
					ShortStatus.ForeColor = Color.Red;
					// When the restart option is ticked, every process named explorer is killed
					// and a new shell is started so the change shows.
					if (AutoRestartExplorer.Checked)
					{
						Process.GetProcesses().ToList().ForEach(p =>
						{
							// ProcessName has no .exe suffix, so it is compared to "explorer".
							if (p.ProcessName == "explorer")
							{
								p.Kill();
							}
						});
						// Starts a fresh explorer.exe after all old instances were killed.
						Process.Start("explorer.exe");
					}
				}
				else
				{
					// Shown when the process lacks administrator rights; nothing else changes.
					MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 恢复快捷方式
		/// </summary>
		private void RestoreShort_Click(object sender, EventArgs e)
		{
			try
			{
				// Mirrors RemoveShort_Click, calling Util.RestoreShort and showing green status
				// text instead.
				if (Util.IsAdministrator())
				{
					Util.RestoreShort();
					this.ShortStatus.Text = "已恢复";
					this.ShortStatus.ForeColor = Color.Green;
					// Same shell restart as in RemoveShort_Click, done only when the checkbox is
					// ticked.
					if (this.AutoRestartExplorer.Checked)
					{
						Process.GetProcesses().ToList().ForEach(p =>
						{
							if (p.ProcessName == "explorer")
							{
								p.Kill();
							}
						});
						Process.Start("explorer.exe");
					}
				}
				else
				{
					// Without administrator rights the restore is skipped and only this warning
					// appears.
					MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion


		#region WORD转EPUB
		/// <summary>
		/// 选择要转换的WORD文件路径
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectWord2EpubFiles_Click(object sender, EventArgs e)
		{
			// Fills the Word list used by ConvertWord2Epub_Click.
			UI.AddWord2EPUBFiles();
		}


		/// <summary>
		/// 执行转换操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConvertWord2Epub_Click(object sender, EventArgs e)
		{
			// Runs the EPUB conversion off the UI thread with the shared ConvertStart pattern.
			Task.Run(() =>
			{
				try
				{
					// Output extension .epub; the cover image path chosen in
					// SetWord2EpubCoverImage_Click sits in a form text box.
					UI.ConvertStart(Word2EPUBFileList, ConvertWord2EpubStatusText, ConvertFileType.Word2EPUB, ".epub", false, sender as Button);
				}
				catch (Exception ex)
				{
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						(sender as Button).Enabled = true;
					}));

				}

			});
		}
		#endregion

		#region EPUB转WORD
		/// <summary>
		/// 选择要转换的Epub文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectEpub2WordFiles_Click(object sender, EventArgs e)
		{
			// Fills the EPUB list used by ConvertEpub2Word_Click.
			UI.AddEPUB2WORDFiles();
		}

		/// <summary>
		/// 转换Epub到Word
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConvertEpub2Word_Click(object sender, EventArgs e)
		{
			// Null reference and index errors are turned into a fixed message about a malformed
			// EPUB; other errors show their own message.
			Task.Run(() =>
			{
				try
				{
					// Output extension is .docx.
					UI.ConvertStart(EPUB2WORDFileList, ConvertEpub2WordStatusText, ConvertFileType.EPUB2Word, ".docx", false, sender as Button);
				}
				catch (NullReferenceException)
				{
					// The same message is used for both exception types, and the button is
					// re-enabled after it.
					MessageBox.Show("EPUB格式不正确，请移除错误文件后重试", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					(sender as Button).Enabled = true;
				}
				catch (IndexOutOfRangeException)
				{
					MessageBox.Show("EPUB格式不正确，请移除错误文件后重试", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					(sender as Button).Enabled = true;
				}
				catch (Exception ex)
				{
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						(sender as Button).Enabled = true;
					}));
				}
			});
		}
		#endregion


		#region EPUB转PDF
		/// <summary>
		/// 选择要转换的EPUB文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectEPUB2PDFFiles_Click(object sender, EventArgs e)
		{
			// Fills the EPUB list used by ConvertEPUB2PDF_Click.
			UI.AddEPUB2PDFFiles();
		}

		/// <summary>
		/// 开始将EPUB转换为PDF格式
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConvertEPUB2PDF_Click(object sender, EventArgs e)
		{
			// Same error mapping as the EPUB to Word handler, with PDF output.
			Task.Run(() =>
			{
				try
				{
					// Output extension is .pdf.
					UI.ConvertStart(EPUB2PDFFileList, ConvertEPUB2PDFStatusText, ConvertFileType.EPUB2Pdf, ".pdf", false, sender as Button);
				}
				catch (NullReferenceException)
				{
					MessageBox.Show("EPUB格式不正确，请移除错误文件后重试", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					(sender as Button).Enabled = true;
				}
				catch (IndexOutOfRangeException)
				{
					MessageBox.Show("EPUB格式不正确，请移除错误文件后重试", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					(sender as Button).Enabled = true;
				}
				catch (Exception ex)
				{
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						(sender as Button).Enabled = true;
					}));
				}

			});
		}
		#endregion
		#region 右键列表菜单动作响应

		/// <summary>
		/// 打开源文件目录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 打开源文件目录ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// SourceControl is the control the context menu was opened on; the exact type test
			// accepts a plain ListView only, not a derived type.
			if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
			{
				ListView TempListView = ListViewRightMenu.SourceControl as ListView;
				// The item's Text column holds the source path; the folder opens only if that file
				// still exists.
				if (TempListView.FocusedItem != null && File.Exists(TempListView.FocusedItem.Text))
				{
					Process.Start(Path.GetDirectoryName(TempListView.FocusedItem.Text));
				}
			}
		}

		/// <summary>
		/// 打开源文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 打开源文件ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
			{
				ListView TempListView = ListViewRightMenu.SourceControl as ListView;
				// Opens the source file with its associated program, only when an item is focused
				// and the file exists.
				if (TempListView.FocusedItem != null && File.Exists(TempListView.FocusedItem.Text))
				{
					Process.Start(TempListView.FocusedItem.Text);
				}
			}
		}

		/// <summary>
		/// 打开转换后的文件目录
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 打开转换后目录ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
			{
				ListView TempListView = ListViewRightMenu.SourceControl as ListView;
				// Converted-file actions need at least four columns; column index 2 holds the
				// converted file path.
				if (TempListView.FocusedItem != null && TempListView.FocusedItem.SubItems.Count >= 4)
				{
					if (File.Exists(TempListView.FocusedItem.SubItems[2].Text))
					{
						// Opens the folder of the converted file, not the file itself.
						Process.Start(Path.GetDirectoryName(TempListView.FocusedItem.SubItems[2].Text));
					}
				}
			}
		}

		/// <summary>
		/// 打开转换后的文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 打开转换后文件ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
			{
				ListView TempListView = ListViewRightMenu.SourceControl as ListView;
				// Same column rule as the folder action, opening the converted file itself.
				if (TempListView.FocusedItem != null && TempListView.FocusedItem.SubItems.Count >= 4)
				{
					if (File.Exists(TempListView.FocusedItem.SubItems[2].Text))
					{
						Process.Start(TempListView.FocusedItem.SubItems[2].Text);
					}
				}
			}
		}

		/// <summary>
		/// 获取文件版本信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 获取PDF文件版本信息ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
			{
				ListView TempListView = ListViewRightMenu.SourceControl as ListView;
				// Reading document details can take a while, so it runs on a pool thread and only
				// the message box is queued back to the UI.
				Task.Run(() =>
				{
					// The path comes from the focused item's first column.
					string OriginFilePath = TempListView.FocusedItem.Text;
					string Information = string.Empty;
					if (File.Exists(OriginFilePath))
					{
						// The extension match is case-sensitive, e.g. report.PDF falls to the
						// default text 暂不支持获取该文件信息.
						Information = Path.GetExtension(OriginFilePath) switch
						{
							".pdf" => Util.GetPdfVersion(OriginFilePath),
							".doc" => Util.GetWordInformation(OriginFilePath),
							".docx" => Util.GetWordInformation(OriginFilePath),
							".xls" => Util.GetExcelInformation(OriginFilePath),
							".xlsx" => Util.GetExcelInformation(OriginFilePath),
							".ppt" => Util.GetPPtInformation(OriginFilePath),
							".pptx" => Util.GetPPtInformation(OriginFilePath),
							_ => "暂不支持获取该文件信息"
						};
						// BeginInvoke shows the collected information on the UI thread.
						this.BeginInvoke(new Action(() =>
						{
							MessageBox.Show(Information, "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}));
					}
					else
					{
						MessageBox.Show("所选文件不存在", "信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				});
			}
		}

		#endregion

		#region HTML转换

		/// <summary>
		/// 选择要转换的HTML文件路径
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectHtml2PDFFiles_Click_1(object sender, EventArgs e)
		{
			// Fills the HTML list used by ConvertHtml2Pdf_Click_1.
			UI.AddHtml2PdfFiles();
		}



		/// <summary>
		/// 执行转换操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConvertHtml2Pdf_Click_1(object sender, EventArgs e)
		{
			Task.Run(() =>
			{
				try
				{
					// When no browser path is set, nothing happens: no conversion runs and no
					// message is shown.
					if (html2pdf_textbox_chromepath.Text != string.Empty)
					{
						// The HTML conversion uses the browser path kept in the form's text box.
						UI.ConvertStart(HTML2PDFFileList, ConvertHtml2PdfStatusText, ConvertFileType.Html2PDF, ".pdf", false, sender as Button);
					}
				}
				catch (Exception ex)
				{
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						(sender as Button).Enabled = true;
					}));

				}

			});
		}
		#endregion

		/// <summary>
		/// 设置封面图片
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SetWord2EpubCoverImage_Click(object sender, EventArgs e)
		{
			// FirstOrDefault yields null when nothing was picked; both null and empty leave the
			// current cover path unchanged.
			string ImagePath = Util.ShowSelectDialog(false, false, "图片文件", "*.jpg;*.jpeg;*.png;*.bmp").FirstOrDefault();
			if (ImagePath != null && !string.IsNullOrEmpty(ImagePath))
			{
				Word2EpubConverImage.Text = ImagePath;
			}
		}


		#region 拆分WORD
		/// <summary>
		/// 选择要拆分的WORD文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectSplitWordFiles_Click(object sender, EventArgs e)
		{
			// Fills the list used by StartSplitWord_Click.
			UI.AddSplitWordFiles();
		}

		/// <summary>
		/// 开始执行将WORD拆分操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void StartSplitWord_Click(object sender, EventArgs e)
		{
			// Runs the split job off the UI thread with the shared ConvertStart pattern.
			Task.Run(() =>
			{
				try
				{
					// The split job produces .docx output.
					UI.ConvertStart(SplitWordFileList, StartSplitWordStatusText, ConvertFileType.SplitWord, ".docx", false, sender as Button);
				}
				catch (Exception ex)
				{
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						(sender as Button).Enabled = true;
					}));

				}

			});
		}
		#endregion


		/// <summary>
		/// 下载链接响应
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens a fixed web address with the system's default handler.
			Process.Start("https://commondatastorage.googleapis.com/chromium-browser-snapshots/index.html?prefix=Win_x64/999988/");
		}

		/// <summary>
		/// 设置谷歌浏览器路径
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Html2pdf_button_set_chrome_path_Click(object sender, EventArgs e)
		{
			// The picked executable path is copied to both the text box and the menu entry only
			// when a file was chosen.
			string ChromPath = Util.ShowSelectDialog(false, false, "chrome浏览器", "*.exe").FirstOrDefault();
			if (ChromPath != string.Empty && ChromPath != null && ChromPath != null)
			{
				html2pdf_textbox_chromepath.Text = ChromPath;
				menu_chrome_path.Text = ChromPath; //菜单中的路径随之更新，保存设置时写入ChromeDriverPath
			}
		}

		/// <summary>
		/// 显示谷歌浏览器路径
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Html2pdf_textbox_chromepath_MouseHover(object sender, EventArgs e)
		{
			// Shows the full path as a tooltip, since a long path may not fit in the text box.
			MainToolsTip.SetToolTip(html2pdf_textbox_chromepath, html2pdf_textbox_chromepath.Text);
		}




		#region 获取MSS3投票信息
		/// <summary>
		/// Loads vote data from a picked MSS3 file into the grid; the local variable Mss3Path hides
		/// the form's Mss3Path text box, so this.Mss3Path is used to reach the control.
		/// </summary>
		private void SelectMss3_Click(object sender, EventArgs e)
		{
			// The file dialog runs on the UI thread before the task starts.
			string Mss3Path = Util.ShowSelectDialog(false, false, "MSS3文件", "*.mss3").FirstOrDefault();
			Task.Run(() =>
			{
				try
				{
					if (Mss3Path != string.Empty && Mss3Path != null && Mss3Path != null)
					{
						// Invoke waits until the chosen path is shown before the data load is
						// queued.
						this.Invoke(new Action(() => this.Mss3Path.Text = Mss3Path));
						// The vote data is read inside BeginInvoke, so Util.GetMss3VoteInfo runs
						// on the UI thread, not on the pool thread.
						this.BeginInvoke(new Action(() =>
						{
							var VoteData = Util.GetMss3VoteInfo(Mss3Path);
							if (VoteData != null)
							{
								// Only a non-empty table is bound; a null or empty result leaves
								// the grid showing whatever it had before.
								if (VoteData.Rows.Count > 0)
								{
									votedataview.DataSource = VoteData;
								}
							}
						}));
					}
				}
				catch (Exception ex)
				{
					// Errors are shown without touching any button, since this handler never
					// disables one.
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}));

				}
			});
		}

		/// <summary>
		/// 开始执行投票替换
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void StartInsert_Click(object sender, EventArgs e)
		{
			// Writes the picked vote picture and vote fields into the MSS3 file shown in the path
			// text box.
			Task.Run(() =>
			{
				try
				{
					// The button is disabled synchronously before the insert starts, so a second
					// click cannot start a parallel run.
					this.Invoke(new Action(() => (sender as Button).Enabled = false));
					// votestatustext is passed in so Util.InsertVotePicContent can report progress
					// on that label; both combo boxes must have a selected value or ToString
					// throws.
					Util.InsertVotePicContent(
											  Mss3Path.Text,
											  VotePicture.ImageLocation,
											  votestatustext,
											  voteid.Text,
											  votename.Text,
											  voteindex.Text,
											  votepageIndexCombox.SelectedValue.ToString(),
											  votepage_type_combox.SelectedValue.ToString()
											 );
					// The button is re-enabled here on success and in the catch on failure.
					this.Invoke(new Action(() => (sender as Button).Enabled = true));
				}
				catch (Exception ex)
				{
					this.BeginInvoke(new Action(() =>
					{
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						(sender as Button).Enabled = true;
					}));
				}
			});
		}

		/// <summary>
		/// 选择图片
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SelectVotePic_Click(object sender, EventArgs e)
		{
			// A null or empty pick leaves the current picture unchanged.
			string FilePath = Util.ShowSelectDialog(false, false, "图片文件", "*.jpg;*.bmp;*.png;*.tif;*.tiff").FirstOrDefault();
			if (FilePath != string.Empty && FilePath != null && FilePath != null)
			{
				// Setting ImageLocation makes the picture box load the image from that path.
				VotePicture.ImageLocation = FilePath;
			}
		}


		#endregion




		/// <summary>
		/// Restricts the font dialog to family and size, then stores the choice in
		/// ReplaceWordFontSetting.
		/// </summary>
		private void WordReplaceFontSeeting_Click(object sender, EventArgs e)
		{
			FontSelectDialog.ShowEffects = false;
			FontSelectDialog.AllowScriptChange = false;
			FontSelectDialog.AllowSimulations = false;
			FontSelectDialog.AllowVerticalFonts = false;
			if (FontSelectDialog.ShowDialog() == DialogResult.OK)
			{
				// GetName(1033) returns the family name for the en-US culture, so the stored name
				// is the English one, not a localised one.
				ReplaceWordFontSetting.FontName = FontSelectDialog.Font.FontFamily.GetName(1033);
				// Size is kept in the font's own unit as reported by the dialog.
				ReplaceWordFontSetting.FontSize = FontSelectDialog.Font.Size;
			}
		}

		/// <summary>
		/// Each menu handler below selects a main tab by its caption through GetTabPageIndex; the
		/// caption must match the tab text exactly.
		/// </summary>
		private void wORD转PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("WORD转PDF");
		}

		private void wORD转EXCELToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("WORD转EXCEL");
		}

		private void wORDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("WORD转EPUB");
		}

		private void wORD内容批量替换ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("WORD内容批量替换");
		}

		private void eXCEL转PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("EXCEL转PDF");
		}

		private void eXCEL转WORDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("EXCEL转WORD");
		}

		private void eXCEL内容批量替换ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("EXCEL内容批量替换");
		}

		private void pPT转PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("PPT转PDF");
		}


		/// <summary>
		/// Selects the tab captioned PDF转WORD.
		/// </summary>
		private void pDF转EXCELToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("PDF转WORD");
		}

		/// <summary>
		/// Selects the tab captioned PDF转EXCEL.
		/// </summary>
		private void pDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("PDF转EXCEL");
		}

		private void pDF转PPTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("PDF转PPT");
		}

		private void ePUB转WORDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("EPUB转WORD");
		}

		private void ePUB转PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("EPUB转PDF");
		}

		private void hTML转PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("HTML转PDF");
		}

		private void 拆分WORDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("拆分WORD");
		}

		private void 拆分PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("拆分PDF");
		}

		private void 合并WORDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("合并WORD");
		}

		private void 合并PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("合并PDF");
		}

		private void 压缩PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("压缩PDF");
		}

		private void 压缩图片ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("压缩图片");
		}

		private void wORDEXCELPDF转图片ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The caption contains slashes and must match the tab text character for character.
			MainTabPage.SelectedIndex = GetTabPageIndex("WORD/PDF/EXCEL转图片");
		}

		private void 图片转PDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("图片转PDF");
		}

		private void 姓名横转竖列ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("姓名横转竖列");
		}

		private void 特殊二维码校验ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("特殊二维码校验");
		}

		private void twain扫描仪调试ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("Twain扫描仪调试");
		}

		private void mSS3模板修改ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("MSS3模板修改");
		}

		private void 其他功能ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("其他功能");
		}

		private void 系统工具ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = GetTabPageIndex("系统工具");
		}

		private void 关于软件ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Selects the about tab by caption, like the other menu handlers.
			MainTabPage.SelectedIndex = GetTabPageIndex("关于软件");
		}
	}
}
