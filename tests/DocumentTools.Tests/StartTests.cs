/*
 * Drives the main window as a user would: build it, show it, and pump the message loop so the load
 * work runs, with private controls read through TestHelper. The drop test hands a folder to the
 * drag-drop handler and polls until the file list fills.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DocumentTools.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsWithAllTabs()
        {
            // 与 Main 相同: 构造窗体, 然后显示(触发 Load); 关闭窗体会 Environment.Exit, 所以只隐藏
            var form = new BodyForm();
            form.Show();
            Application.DoEvents();
            var tabs = TestHelper.Field<TabControl>(form, "MainTabPage");
            Assert.StartsWith("坤_Tools", form.Text);
            // 41 pins the whole tab set, so adding or removing a tab breaks this assert.
            Assert.Equal(41, tabs.TabPages.Count);
            Assert.Contains(tabs.TabPages.Cast<TabPage>(), t => t.Text == "拆分PPT");
            // 每个文件列表由 InitListView 配好四列
            Assert.Equal(4, form.WordFileListView.Columns.Count);
            form.Hide();
        }

        [Fact]
        public void DroppedFolderAddsItsWordFilesOnly()
        {
            var form = new BodyForm();
            form.Show();
            string dir = Path.Combine(Path.GetTempPath(), "dt_drop_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.docx"), "");
            File.WriteAllText(Path.Combine(dir, "sub", "b.doc"), "");
            File.WriteAllText(Path.Combine(dir, "c.txt"), "");
            File.WriteAllText(Path.Combine(dir, "D.DOCX"), "");   // 扩展名区分大小写, 不加入

            var data = new DataObject(DataFormats.FileDrop, new[] { dir });
            // The handler is called directly with one folder path; the sub folder checks that the
            // scan descends into subdirectories.
            TestHelper.Invoke(form, "ListviewDragDrop", form.WordFileListView, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            var watch = Stopwatch.StartNew();
            // Files arrive after the handler returns, so events are pumped until two items appear
            // or ten seconds pass.
            while (form.WordFileListView.Items.Count < 2 && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
            }
            // One more pump lets any late extra item land before the exact-match assert.
            Application.DoEvents();
            var names = form.WordFileListView.Items.Cast<ListViewItem>().Select(i => Path.GetFileName(i.Text)).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "a.docx", "b.doc" }, names);
            form.Hide();
        }
    }
}
