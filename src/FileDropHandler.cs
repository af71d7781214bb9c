/*
 * Lets this process receive files dragged from a lower-privileged Explorer when it runs elevated:
 * on Windows NT, constructing the handler adds the drop-file and copy-data messages to the message
 * filter. On other platforms it does nothing. It keeps no state, so it only needs to be created
 * before drops are expected.
 */
using System;
using System.Runtime.InteropServices;

namespace DocumentTools
{
    /// <summary>
    /// 以管理员身份运行时, 允许资源管理器(普通权限)把文件拖放到本程序窗口
    /// </summary>
    public class FileDropHandler
    {
        private const uint WM_DROPFILES = 0x0233;
        private const uint WM_COPYDATA = 0x004A;
        private const uint WM_COPYGLOBALDATA = 0x0049;
        private const uint MSGFLT_ADD = 1;

        [DllImport("user32.dll")]
        private static extern bool ChangeWindowMessageFilter(uint message, uint dwFlag);

        public FileDropHandler()
        {
            // 仅 Windows 有用户界面特权隔离, 其他系统拖放本来可用
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            ChangeWindowMessageFilter(WM_DROPFILES, MSGFLT_ADD);
            ChangeWindowMessageFilter(WM_COPYDATA, MSGFLT_ADD);
            ChangeWindowMessageFilter(WM_COPYGLOBALDATA, MSGFLT_ADD);
        }
    }
}
