// 替身 (stand-in) for Microsoft.WindowsAPICodePack.Dialogs (CommonOpenFileDialog), not served.
// Hands the work on to Mono's WinForms OpenFileDialog (files) and FolderBrowserDialog (folders).
// Only the members Util.ShowSelectDialog calls. Mono's folder dialog picks one folder at a time.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None,
        Ok,
        Cancel
    }

    public class CommonFileDialogFilter
    {
        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            DisplayName = displayName;
            // "*.jpg;*png;.bmp" -> *.jpg;*.png;*.bmp
            Extensions = (extensionList ?? "").Split(';', ',').Select(x => x.Trim().TrimStart('*').TrimStart('.'))
                .Where(x => x.Length > 0).Select(x => "*." + x).ToList();
        }

        public string DisplayName { get; }

        public List<string> Extensions { get; }
    }

    public class CommonFileDialogFilterCollection : Collection<CommonFileDialogFilter>
    {
    }

    public class CommonOpenFileDialog
    {
        public bool Multiselect { get; set; }

        public bool IsFolderPicker { get; set; }

        public string InitialDirectory { get; set; }

        public CommonFileDialogFilterCollection Filters { get; } = new CommonFileDialogFilterCollection();

        public IEnumerable<string> FileNames { get; private set; } = new List<string>();

        public CommonFileDialogResult ShowDialog()
        {
            // 所有者: 显示着的窗体优先 (主窗体), 不用已隐藏的
            Form owner = Application.OpenForms.Cast<Form>().OrderBy(f => !f.Visible).FirstOrDefault();
            if (owner == null || !owner.InvokeRequired)
            {
                return Show(owner);
            }
            // 调用方在线程池线程上 (UI.AddFilesToListView). Mono 下两个线程同时运行消息循环会互相抢走窗口事件而卡住,
            // 所以对话框放到界面线程上显示; 界面线程若正等着这个结果 (Task.Result), 半秒内轮不到它,
            // 就像原对话框那样不经界面线程, 在自己的 STA 线程上显示.
            var started = new ManualResetEventSlim();
            object gate = new object();
            bool abandoned = false;
            CommonFileDialogResult result = CommonFileDialogResult.None;
            IAsyncResult call = owner.BeginInvoke(new Action(() =>
            {
                lock (gate)
                {
                    if (abandoned) return;
                    started.Set();
                }
                result = Show(owner);
            }));
            if (!started.Wait(500))
            {
                lock (gate)
                {
                    abandoned = !started.IsSet;
                }
            }
            if (!abandoned)
            {
                owner.EndInvoke(call);
                return result;
            }
            var thread = new Thread(() => result = Show(null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return result;
        }

        private CommonFileDialogResult Show(IWin32Window owner)
        {
            // With IsFolderPicker set, Multiselect has no effect and FileNames receives the single
            // chosen folder. The Windows API Code Pack's folder picker can return several folders
            // when Multiselect is set.
            if (IsFolderPicker)
            {
                using (var dialog = new FolderBrowserDialog())
                {
                    if (!string.IsNullOrEmpty(InitialDirectory))
                    {
                        dialog.SelectedPath = InitialDirectory;
                    }
                    if (dialog.ShowDialog(owner) != DialogResult.OK)
                    {
                        return CommonFileDialogResult.Cancel;
                    }
                    FileNames = new List<string> { dialog.SelectedPath };
                    return CommonFileDialogResult.Ok;
                }
            }
            using (var dialog = new OpenFileDialog())
            {
                dialog.Multiselect = Multiselect;
                if (!string.IsNullOrEmpty(InitialDirectory))
                {
                    dialog.InitialDirectory = InitialDirectory;
                }
                dialog.Filter = string.Join("|", Filters.Where(f => f.Extensions.Count > 0)
                    .Select(f => $"{f.DisplayName} ({string.Join(";", f.Extensions)})|{string.Join(";", f.Extensions)}"));
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }
                FileNames = dialog.FileNames.ToList();
                return CommonFileDialogResult.Ok;
            }
        }
    }
}
