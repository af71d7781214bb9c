/*
 * Holds three pieces: the xUnit collection that runs form tests one at a time, FormUi (the harness
 * around the one main form shared by the whole test process), and the device tests. FormUi starts
 * the form lazily on its own STA thread running Application.Run. Tests hand work to that thread
 * with Get (Invoke) or Run (BeginInvoke plus polling), and Run closes any modal box that appears
 * and returns its captions. When the collection ends, the fixture parks the form. The network
 * tests need root and a connected IPv4 card. They read settings back through
 * ManagementObjectSearcher.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// 这些测试共用 FormUi 的主窗体和它的界面线程: 不与其他测试类并行.
    /// </summary>
    [CollectionDefinition("FormJobs", DisableParallelization = true)]
    public class FormJobsCollection : ICollectionFixture<FormJobsCollection.Fixture>
    {
        /// <summary>
        /// xUnit creates one Fixture for the collection and disposes it after the collection's last
        /// test. That is the only place Park is called.
        /// </summary>
        public class Fixture : IDisposable
        {
            public void Dispose() => FormUi.Park();
        }
    }

    /// <summary>
    /// 整个测试进程共用的一个主窗体, 运行在自己的 UI 线程的消息循环里 (与程序一样: Application.Run).
    /// 它不被释放: 在 Mono 下, 释放后的窗体留下的控件在终结时会使进程崩溃 (XplatUIX11.DestroyOffscreenDrawable).
    /// 测试经 Run 把操作交给 UI 线程, 并关闭期间弹出的提示框.
    /// </summary>
    internal static class FormUi
    {
        /// <summary>
        /// Set only from the Shown handler on the UI thread. Readers get it through the Form
        /// getter, which waits for that handler.
        /// </summary>
        private static BodyForm form;

        public static BodyForm Form
        {
            get
            {
                if (form == null)
                {
                    var ready = new ManualResetEventSlim();
                    var thread = new Thread(() =>
                    {
                        var main = new BodyForm();
                        // Assigning the form in Shown means callers never receive it before its
                        // handle exists and its message loop is running. Invoke and BeginInvoke
                        // both depend on that.
                        main.Shown += (s, e) => { form = main; ready.Set(); };
                        Application.Run(main);
                    }) { IsBackground = true };
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    // Waits up to 60 seconds for the first Shown. If the form does not appear in
                    // time, the test fails with the message instead of hanging.
                    Assert.True(ready.Wait(60000), "主窗体没有显示");
                }
                // 别的测试新建的窗体会改写 MainForm (Util 经它回到界面线程)
                BodyForm.MainForm = form;
                return form;
            }
        }

        /// <summary>
        /// 这一组测试结束: 隐藏窗体并让界面线程停下 (不再读 X 事件). Mono 的 X11 驱动下两个线程同时运行消息循环
        /// 会互相抢走对方窗口的事件而卡住, 之后别的测试在自己的线程上建窗体也就不受影响.
        /// </summary>
        public static void Park()
        {
            if (form != null)
            {
                // Hide runs synchronously. The queued callback then waits on an event that is
                // never set, so the UI thread stays inside it and stops pumping messages. Any Get
                // or Run after Park would block forever, which is why Park runs only once the
                // collection is finished.
                form.Invoke(new Action(form.Hide));
                form.BeginInvoke(new Action(() => new ManualResetEventSlim().Wait()));
            }
        }

        /// <summary>在 UI 线程上取值</summary>
        public static T Get<T>(Func<T> func) => (T)Form.Invoke(func);

        public static T Field<T>(string name) => Get(() => TestHelper.Field<T>(form, name));

        /// <summary>触发控件的 Click (设计器挂接的处理函数), 不论所在页是否可见</summary>
        public static void Click(Control control)
        {
            // A LinkLabel's handlers are reached through OnLinkClicked with link-click arguments,
            // while other controls use OnClick with EventArgs.Empty. The lookup matches the exact
            // argument type, and calling the protected method raises the designer-attached
            // handlers directly.
            string method = control is LinkLabel ? "OnLinkClicked" : "OnClick";
            object args = control is LinkLabel ? (object)new LinkLabelLinkClickedEventArgs(null) : EventArgs.Empty;
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new[] { args });
        }

        /// <summary>
        /// 在 UI 线程上运行 action, 等它 (和 until) 完成; 期间弹出的模态提示框被关闭, 返回它们的标题.
        /// </summary>
        public static List<string> Run(Action action, Func<bool> until = null, int timeoutMs = 30000)
        {
            BodyForm main = Form;
            var captions = new List<string>();
            Exception error = null;
            // BeginInvoke is used rather than Invoke because the action may block in a modal box.
            // While it blocks, the box's own message loop still runs the Get calls below, which is
            // how those boxes get found and closed.
            IAsyncResult done = main.BeginInvoke(new Action(() =>
            {
                // Exceptions are kept and rethrown on the test thread only after the polling ends,
                // wrapped as the inner exception.
                try { action(); } catch (Exception ex) { error = ex; }
            }));
            var watch = Stopwatch.StartNew();
            int settled = 0;
            // settled counts consecutive polls that found the action finished and until true.
            // Three in a row, each at least 50 ms apart, gives work queued just after the handler
            // returns a chance to run, and any box it opens a chance to be closed.
            while (settled < 3)
            {
                Thread.Sleep(50);
                bool finished = Get(() =>
                {
                    // The snapshot is copied with ToList because closing a form changes
                    // Application.OpenForms. Only modal forms other than the main form are closed,
                    // so modeless windows stay open.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main && f.Modal).ToList())
                    {
                        captions.Add(f.Text);
                        f.Close();
                    }
                    return done.IsCompleted && (until == null || until());
                });
                settled = finished ? settled + 1 : 0;
                // The timeout is checked on every poll, so a handler that never finishes fails
                // after 30 s by default instead of hanging the run.
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "超时");
            }
            if (error != null) throw new Exception("处理函数出错", error);
            return captions;
        }

        public static void Click(string controlName) => Run(() => Click(TestHelper.Field<Control>(form, controlName)));

        /// <summary>
        /// 模拟键盘: 把 WM_KEYDOWN 放进 Mono WinForms 的消息队列 (Xvfb 没有窗口管理器, SendKeys 无处可发).
        /// </summary>
        public static void PostKeyDown(Control target, Keys key)
        {
            Assembly winforms = typeof(Control).Assembly;
            // Looks up Mono's internal XplatUI.PostMessage by name and parameter count. This works
            // only with Mono's WinForms assembly. target.Handle must be read on the UI thread,
            // which is why callers run this inside FormUi.Run.
            MethodInfo post = winforms.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
                .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            post.Invoke(null, new object[] { target.Handle, Enum.ToObject(winforms.GetType("System.Windows.Forms.Msg"), 0x0100), (IntPtr)(int)key, IntPtr.Zero });
        }
    }

    /// <summary>扫描仪 (作业12-16)、锁定键盘 (38)、网卡设置 (56-59): 经主窗体的处理函数.</summary>
    [Collection("FormJobs")]
    public class DeviceJobsTests : IDisposable
    {
        /// <summary>
        /// As in the other test class, each instance scans into its own folder and removes it in
        /// Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "devicejobs_" + Guid.NewGuid().ToString("N"));

        public DeviceJobsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private static T F<T>(string name) => TestHelper.Field<T>(FormUi.Form, name);

        private static string Text(string control) => FormUi.Get(() => F<Control>(control).Text);

        private static string[] Items(string combo) => FormUi.Get(() => F<ComboBox>(combo).Items.Cast<object>().Select(x => x.ToString()).ToArray());

        // 页面上是否有深色 (印刷) 像素
        private static bool HasInk(string imageFile)
        {
            // Samples every fourth pixel in both directions; any pixel with brightness below 0.5
            // counts as ink. For an 826×1169 page that is 207×293 samples, and the scan stops at
            // the first dark one.
            using (var bmp = new Bitmap(imageFile))
            {
                for (int y = 0; y < bmp.Height; y += 4)
                    for (int x = 0; x < bmp.Width; x += 4)
                        if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) return true;
            }
            return false;
        }

        /// <summary>
        /// Clicking SelectTwainDevice rereads the device settings into the form. Tests that check a
        /// saved value click it again to force a fresh read.
        /// </summary>
        private static void SelectScanner() => FormUi.Click("SelectTwainDevice");

        // 扫描设置: 保存目录、双面、跳过空白页、数量, 是否用驱动界面
        private void ScanSettings(bool duplex, bool skipBlank, string count, bool driverUi = false) => FormUi.Run(() =>
        {
            F<TextBox>("ScanPictureSavePathBox").Text = dir;
            F<CheckBox>("DoubleScanBox").Checked = duplex;
            F<CheckBox>("SkipBlankPage").Checked = skipBlank;
            F<CheckBox>("UseInterfaceUi").Checked = driverUi;
            F<TextBox>("TwainScanNumberSet").Text = count;
        });

        [Fact]
        public void SelectScannerReadsCapabilities()
        {
            // With ExportCaps checked, selecting the scanner writes a capabilities file into the
            // current directory. The finally block deletes that file and unchecks the box so later
            // tests leave no file behind.
            FormUi.Run(() => F<CheckBox>("ExportCaps").Checked = true);
            SelectScanner();
            Assert.Equal(new[] { "100", "150", "200", "300", "400", "600" }, Items("TwainDpi"));
            Assert.Contains(Text("TwainDpi"), Items("TwainDpi"));
            Assert.Equal(new[] { "A4", "A3", "A5", "JISB5", "USLetter", "USLegal" }, Items("TwainPaperSizeBox"));
            Assert.Equal(new[] { "5", "10", "15", "30", "60", "120" }, Items("TwainSleepTimeSet"));
            Assert.True(FormUi.Get(() => F<Button>("TwainSetDeviceSaveTime").Enabled));
            Assert.NotEqual("", Text("ScanSerialNumberTextBox"));
            string caps = Path.GetFullPath("DocumentTools Virtual Scanner_Support_Capabilities.txt");
            try
            {
                Assert.Contains("ICapXResolution", File.ReadAllLines(caps));
            }
            finally
            {
                File.Delete(caps);
                FormUi.Run(() => F<CheckBox>("ExportCaps").Checked = false);
            }
        }

        [Fact]
        public void DriverSettingsWindowChangesResolution()
        {
            FormUi.Click("SetTwainDevice");
            // The settings window is found by its title. Single fails if none or more than one is
            // open.
            Form settings = FormUi.Get(() => Application.OpenForms.Cast<Form>().Single(f => f.Text == "DocumentTools Virtual Scanner"));
            FormUi.Run(() =>
            {
                // The window's first combo is taken as the resolution list and its only button as
                // the one that saves and closes. 963 checks that the window has gone.
                ComboBox dpi = settings.Controls.OfType<ComboBox>().First();
                dpi.SelectedItem = dpi.Items.Cast<object>().Single(x => x.ToString() == "300");
                settings.Controls.OfType<Button>().Single().PerformClick();
            });
            Assert.False(FormUi.Get(() => Application.OpenForms.Cast<Form>().Contains(settings)));
            // 关闭设置窗口后数据源已关闭, 可再次打开读取
            SelectScanner();
            Assert.Equal("300", Text("TwainDpi"));
        }

        [Fact]
        public void ScanDuplexPagesToNumberedJpegs()
        {
            File.WriteAllText(Path.Combine(dir, "a.txt"), "");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "");
            SelectScanner();
            // Index 0 of TwainDpi is 100, per the list asserted at 934. At 100 dpi an A4 sheet of
            // 210×297 mm is 8.27×11.69 in, giving the 826×1169 pixels checked at 983.
            FormUi.Run(() => F<ComboBox>("TwainDpi").SelectedIndex = 0);
            ScanSettings(true, false, "3");
            // The wait needs 5 files (the 2 text files plus 3 pages) and the counter label ending
            // in 3.
            FormUi.Run(() => FormUi.Click(F<Button>("StartScanButton")), () => Directory.GetFiles(dir).Length == 5 && F<Label>("NowScanNumber").Text.EndsWith("3"));
            // 编号接在目录已有的2个文件之后: 第1张纸正反面, 第2张纸正面
            string[] pages = { "ScanImage_3.jpg", "ScanImage_4.jpg", "ScanImage_5.jpg" };
            Assert.All(pages, p => Assert.True(File.Exists(Path.Combine(dir, p))));
            using (var page = Image.FromFile(Path.Combine(dir, pages[0])))
            {
                Assert.Equal(new Size(826, 1169), page.Size); // A4, 100 dpi
            }
            Assert.True(HasInk(Path.Combine(dir, pages[0])));
            // ScanImage_4 is the back of the first sheet, which is blank.
            Assert.False(HasInk(Path.Combine(dir, pages[1])));
            Assert.Equal("扫描路径内文件数量：5", Text("SavedPathFileCount"));

            // 跳过空白页, 数量0 = 全部: 进纸器的5张纸只留正面
            ScanSettings(true, true, "0");
            // The folder already holds 5 files, so this run's five kept front sides are numbered 6
            // to 10, for 10 files in all.
            FormUi.Run(() => FormUi.Click(F<Button>("StartScanButton")), () => Directory.GetFiles(dir).Length == 10 && F<Label>("NowScanNumber").Text.EndsWith("5"));
            Assert.Equal("本次扫描数量：5", Text("NowScanNumber"));
            Assert.All(Enumerable.Range(6, 5), i => Assert.True(HasInk(Path.Combine(dir, $"ScanImage_{i}.jpg"))));
        }

        [Fact]
        public void EmptyScanFolderAndResetCounter()
        {
            SelectScanner();
            // driverUi true checks UseInterfaceUi, so the scan also goes through the driver's own
            // window. Two pages are requested.
            ScanSettings(false, false, "2", driverUi: true);
            FormUi.Run(() => FormUi.Click(F<Button>("StartScanButton")), () => Directory.GetFiles(dir).Length == 2 && F<Label>("NowScanNumber").Text.EndsWith("2"));
            // 删去第1张后再扫: 编号越过仍在的 ScanImage_2, 不覆盖它
            File.Delete(Path.Combine(dir, "ScanImage_1.jpg"));
            FormUi.Run(() => FormUi.Click(F<Button>("StartScanButton")), () => Directory.GetFiles(dir).Length == 3);
            // After the delete, only ScanImage_2 remains. Numbering from the file count alone
            // would give 2 and 3 and overwrite it. The expected names instead are 3 and 4.
            Assert.Equal(new[] { "ScanImage_2.jpg", "ScanImage_3.jpg", "ScanImage_4.jpg" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            FormUi.Click("RemoveAllFiles");
            Assert.Empty(Directory.GetFiles(dir));
            FormUi.Click("ResetTotalScanNumber");
            Assert.Equal("扫描总数量：0", Text("ScannTotalNumber"));
        }

        [Fact]
        public void SetScannerSleepTime()
        {
            SelectScanner();
            // The item is set as an int. Setting 5 afterwards means the 30 read at 1021 must come
            // from SelectScanner rereading the device, not from the combo keeping its last value.
            FormUi.Run(() => F<ComboBox>("TwainSleepTimeSet").SelectedItem = 30);
            var boxes = FormUi.Run(() => FormUi.Click(F<Button>("TwainSetDeviceSaveTime")));
            Assert.Equal(new[] { "提示" }, boxes);
            FormUi.Run(() => F<ComboBox>("TwainSleepTimeSet").SelectedItem = 5);
            SelectScanner();
            Assert.Equal("30", Text("TwainSleepTimeSet"));
        }

        [Fact]
        public void LockKeyboardSwallowsKeys()
        {
            // A new text box is added to the shared form on the UI thread to receive the posted
            // keys. It stays on the form after this test.
            TextBox box = FormUi.Get(() =>
            {
                var target = new TextBox();
                FormUi.Form.Controls.Add(target);
                target.BringToFront();
                return target;
            });
            FormUi.Click("LockKeyBoard");
            Assert.Equal("已锁定", Text("KeyBoardLockStatus"));
            // The key-down is posted while the keyboard is locked. Run only returns after three
            // settled polls, giving the message time to be handled before the text is checked.
            FormUi.Run(() => FormUi.PostKeyDown(box, Keys.A));
            Assert.Equal("", FormUi.Get(() => box.Text));
            FormUi.Click("UnlockKeyBoard");
            Assert.Equal("已解锁", Text("KeyBoardLockStatus"));
            // After unlocking, the wait lasts until the text box shows something. Keys.A without
            // Shift is expected to type "a".
            FormUi.Run(() => FormUi.PostKeyDown(box, Keys.A), () => box.Text != "");
            Assert.Equal("a", FormUi.Get(() => box.Text));
        }

        // 本机一块已连接、有 IPv4 地址的网卡
        private static NetworkInterface UpCard() => NetworkInterface.GetAllNetworkInterfaces().First(n =>
            n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up
            && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork));

        [Fact]
        public void ViewNetworkAdapterDetails()
        {
            // 详情由 GetCard_Information 直接读本机网卡: 每台机器都有的回环网卡
            NetworkInterface card = NetworkInterface.GetAllNetworkInterfaces().First(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback);
            // Positions 1, 2 and 6 of the returned tuple are the addresses, the masks and the MAC.
            // The MAC must match BitConverter.ToString's form: hex pairs joined by dashes.
            var (ips, masks, _, _, _, mac, _) = Util.GetCard_Information(card.Description);
            Assert.Contains("127.0.0.1", ips);
            Assert.Contains("255.0.0.0", masks);
            Assert.Equal(BitConverter.ToString(card.GetPhysicalAddress().GetAddressBytes()), mac);
        }

        [Fact]
        public void DisableAndEnableNetworkAdapter()
        {
            // Without root the test fails with this message rather than being skipped.
            Assert.True(Util.IsAdministrator(), "网卡作业需要管理员 (root)");
            string card = UpCard().Description;
            // With network_info_show_normal checked, a disabled card drops out of the list (1069).
            // The box is unchecked so the card can be selected again for Enable_NetworkCard.
            FormUi.Run(() => F<CheckBox>("network_info_show_normal").Checked = true);
            FormUi.Click("update_network_info");
            FormUi.Run(() => F<ComboBox>("network_info_card_list").SelectedItem = card);
            FormUi.Click("Disable_NetworkCard");
            Assert.DoesNotContain(card, Items("network_info_card_list"));
            FormUi.Run(() =>
            {
                F<CheckBox>("network_info_show_normal").Checked = false;
                F<ComboBox>("network_info_card_list").SelectedItem = card;
            });
            FormUi.Click("Enable_NetworkCard");
            FormUi.Run(() => F<CheckBox>("network_info_show_normal").Checked = true);
            Assert.Contains(card, Items("network_info_card_list"));
        }

        [Fact]
        public void NetworkConnectionsWindowIsWindowsOnly()
        {
            // ncpa.cpl 是 Windows 控制面板的一项: 这里没有, 处理函数显示错误提示而不崩溃
            Assert.Equal(new[] { "错误" }, FormUi.Run(() => FormUi.Click(F<Button>("network_open_ncap"))));
        }

        private static ManagementBaseObject Configuration(string card)
        {
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE Description='" + card + "'"))
            {
                // Single expects exactly one configuration whose Description matches. Two cards
                // with the same description would fail here.
                return searcher.Get().Single();
            }
        }

        [Fact]
        public void SetStaticAddressThenDhcp()
        {
            Assert.True(Util.IsAdministrator(), "网卡作业需要管理员 (root)");
            string card = UpCard().Description;
            FormUi.Click("update_network_info");
            FormUi.Run(() => F<ComboBox>("set_interface_name_list").SelectedItem = card);
            // 新地址: 本机地址的最后一段换一个值
            string[] octets = Text("set_interface_ipaddress").Split('.');
            // Worked example: a last octet of 10 becomes 10 % 250 + 2 = 12, and 250 becomes 2. The
            // result always lies in 2 to 251 and never equals the old value.
            octets[3] = ((int.Parse(octets[3]) % 250) + 2).ToString();
            string newIp = string.Join(".", octets);
            string gateway = Text("set_interface_gateway");
            FormUi.Run(() =>
            {
                F<RadioButton>("set_interface_mode_static").Checked = true;
                F<TextBox>("set_interface_ipaddress").Text = newIp;
                // Copying dns1 into dns2 fills the second DNS box with the same server for the
                // static setting.
                F<TextBox>("set_interface_dns2").Text = F<TextBox>("set_interface_dns1").Text;
            });
            var boxes = FormUi.Run(() => FormUi.Click(F<Button>("set_interface_start")));
            Assert.Equal(new[] { "提示" }, boxes);
            var config = Configuration(card);
            // Reading back through the searcher must show only the new address, the gateway left
            // unchanged from the form, and DHCP turned off.
            Assert.Equal(new[] { newIp }, (string[])config["IPAddress"]);
            Assert.Equal(new[] { gateway }, (string[])config["DefaultIPGateway"]);
            Assert.Equal(false, config["DHCPEnabled"]);
            // 只记在程序里, 不改本机的设置
            Assert.DoesNotContain(newIp, UpCard().GetIPProperties().UnicastAddresses.Select(a => a.Address.ToString()));

            FormUi.Run(() => F<RadioButton>("set_interface_mode_auto").Checked = true);
            FormUi.Click("set_interface_start");
            config = Configuration(card);
            // After switching to automatic, DHCPEnabled is true and the static address is gone
            // from the reported list.
            Assert.Equal(true, config["DHCPEnabled"]);
            Assert.DoesNotContain(newIp, (string[])config["IPAddress"]);
        }
    }
}
