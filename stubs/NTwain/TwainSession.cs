// 替身 (stand-in) for NTwain (TWAIN session and data source), not served; there is no TWAIN DSM or
// scanner here. Plain stand-in: the session holds one stand-in device, a sheet-fed duplex scanner with
// 5 sheets in its feeder (front printed, back blank), whose capabilities the TWAIN tab reads and sets.
// A scan delivers page images drawn with System.Drawing at the set resolution and paper size through
// DataTransferred, then raises SourceDisabled, as a TWAIN source does after its last page.
// The device has no driver window: ShowUI scans like NoUI, ShowUIOnly shows a small settings window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NTwain.Data;

namespace NTwain
{
    public enum SourceEnableMode
    {
        NoUI,
        ShowUI,
        ShowUIOnly
    }

    public class TransferReadyEventArgs : EventArgs
    {
    }

    public class DataTransferredEventArgs : EventArgs
    {
        private readonly MemoryStream image;

        internal DataTransferredEventArgs(MemoryStream image)
        {
            this.image = image;
        }

        /// <summary>页面图像 (BMP)</summary>
        public Stream GetNativeImageStream() => new MemoryStream(image.GetBuffer(), 0, (int)image.Length, false);
    }

    /// <summary>一项能力: 可选值, 当前值, 可否设置</summary>
    public class CapWrapper<T>
    {
        private readonly List<T> values;
        private T current;

        internal CapWrapper(IEnumerable<T> values, T current, bool canSet)
        {
            this.values = values.ToList();
            this.current = current;
            CanSet = canSet;
        }

        /// <summary>
        /// IsSupported and CanGet are always true in this stub, whereas NTwain asks the data source
        /// about each capability.
        /// </summary>
        public bool IsSupported => true;

        public bool CanGet => true;

        public bool CanSet { get; }

        public IEnumerable<T> GetValues() => values.ToList();

        public T GetCurrent() => current;

        /// <summary>
        /// Only the stub's own value list and CanSet are checked, whereas NTwain sends the value to
        /// the data source, which decides. A list with a single value accepts any value, so
        /// CapXferCount takes any count.
        /// </summary>
        public ReturnCode SetValue(T value)
        {
            if (!CanSet || (values.Count > 1 && !values.Contains(value)))
            {
                return ReturnCode.Failure;
            }
            current = value;
            return ReturnCode.Success;
        }
    }

    public class Capabilities
    {
        public CapWrapper<TWFix32> ICapXResolution { get; } = Resolutions();
        public CapWrapper<TWFix32> ICapYResolution { get; } = Resolutions();
        public CapWrapper<SupportedSize> ICapSupportedSizes { get; } = new CapWrapper<SupportedSize>((SupportedSize[])Enum.GetValues(typeof(SupportedSize)), SupportedSize.A4, true);
        public CapWrapper<string> CapSerialNumber { get; } = new CapWrapper<string>(new[] { "DT-VS-0001" }, "DT-VS-0001", false);
        public CapWrapper<Duplex> CapDuplex { get; } = new CapWrapper<Duplex>(new[] { Duplex.OnePass }, Duplex.OnePass, false);
        public CapWrapper<BoolType> CapDuplexEnabled { get; } = new CapWrapper<BoolType>(new[] { BoolType.FALSE, BoolType.TRUE }, BoolType.FALSE, true);
        public CapWrapper<BlankPage> ICapAutoDiscardBlankPages { get; } = new CapWrapper<BlankPage>(new[] { BlankPage.Disabled, BlankPage.Auto }, BlankPage.Disabled, true);
        // -1: 传输进纸器里的全部页面
        public CapWrapper<int> CapXferCount { get; } = new CapWrapper<int>(new[] { -1 }, -1, true);
        // 分钟
        public CapWrapper<int> CapPowerSaveTime { get; } = new CapWrapper<int>(new[] { 5, 10, 15, 30, 60, 120 }, 15, true);
        public CapWrapper<BoolType> CapUIControllable { get; } = new CapWrapper<BoolType>(new[] { BoolType.TRUE }, BoolType.TRUE, false);
        public CapWrapper<CapabilityId> CapSupportedCaps { get; } = new CapWrapper<CapabilityId>((CapabilityId[])Enum.GetValues(typeof(CapabilityId)), CapabilityId.CapXferCount, false);

        private static CapWrapper<TWFix32> Resolutions() =>
            new CapWrapper<TWFix32>(new float[] { 100, 150, 200, 300, 400, 600 }.Select(x => (TWFix32)x), 200f, true);
    }

    public class DataSource
    {
        private const int SheetsInFeeder = 5;
        private readonly TwainSession session;
        private bool isOpen;
        private Control invoker;

        internal DataSource(TwainSession session)
        {
            this.session = session;
        }

        public string Name => "DocumentTools Virtual Scanner";

        public Capabilities Capabilities { get; } = new Capabilities();

        public ReturnCode Open()
        {
            if (isOpen)
            {
                return ReturnCode.Failure;
            }
            isOpen = true;
            return ReturnCode.Success;
        }

        public ReturnCode Close()
        {
            isOpen = false;
            return ReturnCode.Success;
        }

        /// <summary>
        /// The stub ignores modal and windowHandle, whereas NTwain passes them to the source as the
        /// modality and parent window of its user interface.
        /// </summary>
        public ReturnCode Enable(SourceEnableMode mode, bool modal, IntPtr windowHandle)
        {
            if (!isOpen)
            {
                return ReturnCode.Failure;
            }
            if (mode == SourceEnableMode.ShowUIOnly)
            {
                ShowSettings();
                return ReturnCode.Success;
            }
            // 与 TWAIN 一样, 页面在 Enable 返回之后才经调用线程 (界面线程) 的消息循环到达
            if (invoker == null)
            {
                invoker = new Control();
                invoker.CreateControl();
            }
            invoker.BeginInvoke(new Action(Scan));
            return ReturnCode.Success;
        }

        private void Scan()
        {
            var caps = Capabilities;
            bool duplex = caps.CapDuplexEnabled.GetCurrent() == BoolType.TRUE;
            bool discardBlank = caps.ICapAutoDiscardBlankPages.GetCurrent() == BlankPage.Auto;
            int count = caps.CapXferCount.GetCurrent();
            int sent = 0;
            for (int sheet = 1; sheet <= SheetsInFeeder; sheet++)
            {
                foreach (bool back in duplex ? new[] { false, true } : new[] { false })
                {
                    // 背面是空白页
                    if (back && discardBlank)
                    {
                        continue;
                    }
                    if (count > 0 && sent >= count)
                    {
                        session.RaiseSourceDisabled();
                        return;
                    }
                    session.RaiseTransferReady();
                    session.RaiseDataTransferred(new DataTransferredEventArgs(DrawPage(sheet, back)));
                    sent++;
                }
            }
            session.RaiseSourceDisabled();
        }

        private MemoryStream DrawPage(int sheet, bool back)
        {
            float dpiX = Capabilities.ICapXResolution.GetCurrent(), dpiY = Capabilities.ICapYResolution.GetCurrent();
            SizeF mm = PaperMillimetres(Capabilities.ICapSupportedSizes.GetCurrent());
            using (var page = new Bitmap((int)(mm.Width / 25.4f * dpiX), (int)(mm.Height / 25.4f * dpiY), PixelFormat.Format24bppRgb))
            {
                page.SetResolution(dpiX, dpiY);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    if (!back)
                    {
                        g.PageUnit = GraphicsUnit.Millimeter;
                        using (var title = new Font(FontFamily.GenericSansSerif, 8f, GraphicsUnit.Millimeter))
                        using (var text = new Font(FontFamily.GenericSansSerif, 4f, GraphicsUnit.Millimeter))
                        using (var pen = new Pen(Color.Black, 0.3f))
                        {
                            g.DrawString($"Page {sheet}", title, Brushes.Black, 20, 20);
                            g.DrawString($"{Name}  {Capabilities.ICapSupportedSizes.GetCurrent()}  {dpiX}x{dpiY} dpi  {DateTime.Now:yyyy-MM-dd HH:mm:ss}", text, Brushes.Black, 20, 35);
                            for (float y = 50; y < mm.Height - 20; y += 8)
                            {
                                g.DrawLine(pen, 20, y, mm.Width - 20, y);
                            }
                        }
                    }
                }
                var stream = new MemoryStream();
                page.Save(stream, ImageFormat.Bmp);
                return stream;
            }
        }

        private static SizeF PaperMillimetres(SupportedSize size)
        {
            switch (size)
            {
                case SupportedSize.A3: return new SizeF(297, 420);
                case SupportedSize.A5: return new SizeF(148, 210);
                case SupportedSize.JISB5: return new SizeF(182, 257);
                case SupportedSize.USLetter: return new SizeF(215.9f, 279.4f);
                case SupportedSize.USLegal: return new SizeF(215.9f, 355.6f);
                default: return new SizeF(210, 297);
            }
        }

        // 设置窗口 (非模态): 关闭后写回能力项并触发 SourceDisabled
        private void ShowSettings()
        {
            var caps = Capabilities;
            var form = new Form { Text = Name, FormBorderStyle = FormBorderStyle.FixedDialog, Width = 360, Height = 250, StartPosition = FormStartPosition.CenterScreen };
            var dpi = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 140, Top = 15, Width = 180 };
            dpi.Items.AddRange(caps.ICapXResolution.GetValues().Cast<object>().ToArray());
            dpi.SelectedItem = caps.ICapXResolution.GetCurrent();
            var size = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 140, Top = 50, Width = 180 };
            size.Items.AddRange(caps.ICapSupportedSizes.GetValues().Cast<object>().ToArray());
            size.SelectedItem = caps.ICapSupportedSizes.GetCurrent();
            var duplex = new CheckBox { Text = "双面 (Duplex)", Left = 20, Top = 85, Width = 300, Checked = caps.CapDuplexEnabled.GetCurrent() == BoolType.TRUE };
            var blank = new CheckBox { Text = "跳过空白页 (Discard blank pages)", Left = 20, Top = 115, Width = 300, Checked = caps.ICapAutoDiscardBlankPages.GetCurrent() == BlankPage.Auto };
            var ok = new Button { Text = "OK", Left = 140, Top = 160 };
            ok.Click += (s, e) => { form.DialogResult = DialogResult.OK; form.Close(); };
            form.Controls.AddRange(new Control[] { new Label { Text = "DPI", Left = 20, Top = 18 }, dpi, new Label { Text = "Paper", Left = 20, Top = 53 }, size, duplex, blank, ok });
            form.AcceptButton = ok;
            form.FormClosed += (s, e) =>
            {
                if (form.DialogResult == DialogResult.OK)
                {
                    caps.ICapXResolution.SetValue((TWFix32)dpi.SelectedItem);
                    caps.ICapYResolution.SetValue((TWFix32)dpi.SelectedItem);
                    caps.ICapSupportedSizes.SetValue((SupportedSize)size.SelectedItem);
                    caps.CapDuplexEnabled.SetValue(duplex.Checked ? BoolType.TRUE : BoolType.FALSE);
                    caps.ICapAutoDiscardBlankPages.SetValue(blank.Checked ? BlankPage.Auto : BlankPage.Disabled);
                }
                session.RaiseSourceDisabled();
            };
            form.Show();
        }
    }

    public class TwainSession
    {
        private readonly DataSource source;

        public TwainSession(TWIdentity appId)
        {
            source = new DataSource(this);
        }

        public event EventHandler<DataTransferredEventArgs> DataTransferred;

        public event EventHandler SourceDisabled;

        public event EventHandler<TransferReadyEventArgs> TransferReady;

        public DataSource DefaultSource => source;

        /// <summary>
        /// This always returns Success and loads no data source manager, whereas in NTwain this
        /// call opens the TWAIN data source manager and can fail.
        /// </summary>
        public ReturnCode Open() => ReturnCode.Success;

        /// <summary>只有一台 (替身) 扫描仪, 直接选中它</summary>
        public DataSource ShowSourceSelector() => source;

        internal void RaiseTransferReady() => TransferReady?.Invoke(this, new TransferReadyEventArgs());

        internal void RaiseDataTransferred(DataTransferredEventArgs e) => DataTransferred?.Invoke(this, e);

        internal void RaiseSourceDisabled() => SourceDisabled?.Invoke(this, EventArgs.Empty);
    }
}
