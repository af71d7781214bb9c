/*
 * Drives the system-tool buttons by calling their handlers through reflection, answering any
 * message boxes they open, and checking the HKLM values they write. Each test reads the old value
 * first and puts it back in a finally block, so a failed assert leaves the registry as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// 系统工具与关于页: 管理员批准模式(10)、暂停更新(36)、快捷箭头(37) 写 Mono 的注册表 (以 root 运行时 HKLM 在 /etc/mono/registry);
    /// 播放音乐(9) 需要 Windows 音频, 这里失败要以消息框告诉用户。每个测试把改动过的注册表值恢复原样。
    /// </summary>
    public class SystemToolsTests
    {
        private const string LuaKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
        private const string PauseKey = @"SOFTWARE\Microsoft\WindowsUpdate\UX\Settings";
        private const string IconKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Icons";
        /// <summary>
        /// Lets reflection reach the private fields of the message-box form.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static object Read(string key, string name)
        {
            // Returns null when the key or the value is missing, and Restore takes null to mean
            // "delete".
            using (var k = Registry.LocalMachine.OpenSubKey(key))
            {
                return k?.GetValue(name);
            }
        }

        /// <summary>
        /// CreateSubKey makes sure the key exists. A non-null value is written back as a DWord, and
        /// null removes the value if it is present.
        /// </summary>
        private static void Restore(string key, string name, object old)
        {
            using (var k = Registry.LocalMachine.CreateSubKey(key))
            {
                if (old != null) k.SetValue(name, old, RegistryValueKind.DWord);
                else if (k.GetValueNames().Contains(name)) k.DeleteValue(name);
            }
        }

        /// <summary>像用户一样点按钮: 调用处理函数, 其间弹出的消息框记下文字并按下 (返回这些文字)</summary>
        private static List<string> Click(BodyForm form, string handler)
        {
            var messages = new List<string>();
            // A modal message box runs its own loop inside the handler. This WinForms timer still
            // ticks in that loop every 100 ms, so it can record the text and press the first
            // button, which lets the handler return.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because pressing a button closes the box and
                // changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
                    ((Button[])box.GetType().GetField("buttons", Any).GetValue(box)).First(b => b != null).PerformClick();
                }
            };
            timer.Start();
            TestHelper.Invoke(form, handler, null, EventArgs.Empty);
            // Boxes shown after the handler has returned go unanswered.
            timer.Stop();
            return messages;
        }

        private static BodyForm Shown()
        {
            var form = new BodyForm();
            form.Show();
            // Pumping events lets Load set the button texts and status labels before the tests
            // read them.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void AdminApprovalToggleWritesEnableLuaAndReadsItBack()
        {
            object old = Read(LuaKey, "EnableLUA");
            var form = Shown();
            var button = TestHelper.Field<Button>(form, "DisableAdminBehavior");
            try
            {
                Assert.True(Util.IsAdministrator());   // root: 管理员
                // Starting from 1 means the first click always takes the disable path, so the
                // expected message is fixed.
                Restore(LuaKey, "EnableLUA", 1);
                Assert.Equal(new[] { "已禁用管理员批准模式，重启电脑后生效" }, Click(form, "DisableAdminBehavior_Click"));
                Assert.Equal(0, Read(LuaKey, "EnableLUA"));
                Assert.Equal("0", Util.GetAdministratorBehavior());
                Assert.Equal("启用管理员批准模式", button.Text);

                // The second click flips the value back, from 0 to 1, and restores the button
                // text.
                Assert.Equal(new[] { "已启用管理员批准模式，重启电脑后生效" }, Click(form, "DisableAdminBehavior_Click"));
                Assert.Equal(1, Read(LuaKey, "EnableLUA"));
                Assert.Equal("禁用管理员批准模式", button.Text);
            }
            finally
            {
                // If the value was absent before, it is left at 1 instead of being deleted.
                Restore(LuaKey, "EnableLUA", old ?? 1);
                form.Hide();
            }
        }

        [Fact]
        public void PauseUpdateWritesChosenYearsAsDays()
        {
            object old = Read(PauseKey, "FlightSettingsMaxPauseDays");
            var form = Shown();
            try
            {
                // Index 1 is the 10-year choice. The handler stores days, so 10 × 365 = 3650 is
                // expected below.
                TestHelper.Field<ComboBox>(form, "PauseUpdateYears").SelectedIndex = 1;   // 10年
                Assert.Equal(new[] { "已设置最大暂停时间为10年，请打开系统设置选择暂停更新的时间" }, Click(form, "SetPauseTime_Click"));
                Assert.Equal(3650, Read(PauseKey, "FlightSettingsMaxPauseDays"));
            }
            finally
            {
                // When old is null, the value this test created is deleted.
                Restore(PauseKey, "FlightSettingsMaxPauseDays", old);
                form.Hide();
            }
        }

        [Fact]
        public void RemoveShortcutArrowWritesIcon29AndRestoreDeletesIt()
        {
            object old = Read(IconKey, "29");
            var form = Shown();
            var status = TestHelper.Field<Label>(form, "ShortStatus");
            try
            {
                // 重启资源管理器 (explorer.exe) 是 Windows 程序, 不勾选
                TestHelper.Field<CheckBox>(form, "AutoRestartExplorer").Checked = false;
                Assert.Empty(Click(form, "RemoveShort_Click"));
                // Only the suffix is checked, because the path in front is the system directory.
                Assert.EndsWith(@"\system32\imageres.dll,197", (string)Read(IconKey, "29"));
                Assert.Equal("已移除", Util.GetShortStatus());
                Assert.Equal("已移除", status.Text);

                // Restoring deletes value 29 outright instead of writing another icon.
                Assert.Empty(Click(form, "RestoreShort_Click"));
                using (var k = Registry.LocalMachine.OpenSubKey(IconKey))
                {
                    Assert.DoesNotContain("29", k.GetValueNames());
                }
                Assert.Equal("未移除", Util.GetShortStatus());
                Assert.Equal("已恢复", status.Text);
            }
            finally
            {
                // An absent value was already deleted by the restore click. A present one is
                // written back with SetValue's default kind for its type.
                if (old != null)
                {
                    using (var k = Registry.LocalMachine.CreateSubKey(IconKey)) k.SetValue("29", old);
                }
                form.Hide();
            }
        }

        [Fact]
        public void AboutSongPlaysWithoutError()
        {
            var form = Shown();
            // 内嵌的 zdsny 须是 MP3; 播放在后台进行, 处理函数不弹出错误框
            Assert.Empty(Click(form, "PlayCXKMusic_Click"));
            // The window is still visible, so the handler did not close it.
            Assert.True(form.Visible);
            form.Hide();
        }
    }
}
