/*
 * Drives the main window, BodyForm, the way a user would. One shown form is shared by every
 * OwnToolsTests test through a class fixture; it runs its own STA message loop and answers modal
 * message boxes and file or folder dialogs from a timer. Tests set controls and call the
 * designer-wired handlers by reflection on the UI thread through Ui and Click, then read labels,
 * lists and files, using WaitFor when a handler finishes on a background task. Scenarios that save
 * configuration or restart run in a child mono process built by OwnToolsChild, which reports what
 * it saw as lines of a text file ending in "done".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using Emit = System.Reflection.Emit;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// 一个显示着的主窗体, 整个测试类共用: 在自己的界面线程上创建并运行消息循环 (关闭窗体会 Environment.Exit, 所以不关闭).
    /// 定时器像用户一样应答本线程的模态对话框: 消息框记下文字并按 Yes/OK (AnswerNo 时按 No), 保存/打开文件对话框填入 SaveAs 并确定, 文件夹对话框选 SaveAs 并确定.
    /// </summary>
    public class OwnToolsForm : IDisposable
    {
        /// <summary>
        /// Created on the ui thread; its controls may only be used inside Ui.
        /// </summary>
        public BodyForm Form;
        /// <summary>
        /// The thread that owns Form and pumps its messages.
        /// </summary>
        private readonly Thread ui;
        /// <summary>
        /// Volatile, so the pump loop on the ui thread sees the flag Dispose sets from the test
        /// thread.
        /// </summary>
        private volatile bool stopped;
        /// <summary>
        /// Filled by the timer on the ui thread and read by tests on other threads, so every access
        /// locks the list; it is never cleared between tests.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The path typed into the next file dialog or chosen in the next folder dialog; tests set
        /// it before clicking.
        /// </summary>
        public string SaveAs;
        /// <summary>
        /// Read by the timer on every tick; OwnToolsTests resets it to false in each constructor.
        /// </summary>
        public bool AnswerNo;

        public OwnToolsForm()
        {
            // The constructor blocks on this until the form is shown and the timer runs, so the
            // first Ui call finds a window to invoke on.
            var ready = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                Form = new BodyForm();
                Form.Show();
                // A WinForms timer ticks on the thread that pumps its messages, also inside a
                // modal dialog's own loop, so boxes opened by a handler still get answered.
                var answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += (s, e) => Answer();
                answer.Start();
                ready.Set();
                // A hand-made pump instead of Application.Run: DoEvents plus a 5 ms sleep, ending
                // when stopped is set without closing the form.
                while (!stopped)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
            }) { IsBackground = true };
            // STA is needed for the clipboard and the common dialogs.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Returns only once Form is set and shown.
            ready.Wait();
        }

        /// <summary>结束界面线程的消息循环 (窗体留着, 隐藏): 其他测试类也在别的线程上建窗体, 几个线程同时处理消息时 Mono 的 WinForms 会卡住</summary>
        public void Dispose()
        {
            // Hides the form before stopping the loop, because Invoke needs the loop still
            // running; in the reverse order this call would block.
            Ui(() => Form.Hide());
            stopped = true;
            // Waits at most 10 seconds and does not fail if the thread is still running.
            ui.Join(10000);
        }

        /// <summary>
        /// Reaches private fields of BodyForm and of Mono's dialog classes.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Runs on every tick. It records the text of each visible message box from its private
        /// field and clicks Yes, or No when AnswerNo is set, falling back to the first button for
        /// boxes that have neither, such as OK-only ones. File dialogs get SaveAs typed in and
        /// confirmed; folder dialogs get SaveAs as the selected path.
        /// </summary>
        private void Answer()
        {
            // InvokeRequired filters out boxes owned by other threads, and ToList copies the forms
            // because clicking closes a box and changes OpenForms while it is being enumerated.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.InvokeRequired && f.GetType().Name == "MessageBoxForm").ToList())
            {
                lock (Messages) Messages.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
                var buttons = ((Button[])box.GetType().GetField("buttons", Any).GetValue(box)).Where(b => b != null).ToList();
                (buttons.FirstOrDefault(b => b.Text == (AnswerNo ? "No" : "Yes")) ?? buttons[0]).PerformClick();
            }
            // Mono shows FileDialog and FolderBrowserDialog inside a DialogForm whose private
            // owner field holds the dialog object.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "DialogForm").ToList())
            {
                object dialog = box.GetType().GetField("owner", Any).GetValue(box);
                // File dialogs are answered only on this thread, by typing the name and pressing
                // the open or save button.
                if (dialog is FileDialog && !box.InvokeRequired)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = SaveAs;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
                }
                else if (dialog is FolderBrowserDialog && box.Tag == null)
                {
                    // 处理函数在线程池线程上选文件夹: 对话框可能在替身自己的线程上 (其他测试类的窗体排在 OpenForms 前面时), 只应答一次
                    box.Tag = SaveAs;
                    // The path is written straight into the dialog's private field, so no folder
                    // tree needs to be browsed.
                    typeof(FolderBrowserDialog).GetField("selectedPath", Any).SetValue(dialog, SaveAs);
                    // BeginInvoke posts the click to whichever thread owns the box; the Tag set
                    // above keeps later ticks from answering it again while the click is pending.
                    box.BeginInvoke(new Action(((Button)typeof(FolderBrowserDialog).GetField("okButton", Any).GetValue(dialog)).PerformClick));
                }
            }
        }

        /// <summary>在界面线程上运行 (程序的 Util 通过 BodyForm.MainForm 找窗体)</summary>
        public T Ui<T>(Func<T> work) => (T)Form.Invoke(new Func<T>(() => { BodyForm.MainForm = Form; return work(); }));
        /// <summary>
        /// The Action form of Ui; both block the caller until the work has run on the ui thread.
        /// </summary>
        public void Ui(Action work) => Ui(() => { work(); return 0; });

        /// <summary>
        /// Only the field reference is read on the calling thread; using the control must still
        /// happen inside Ui.
        /// </summary>
        public T Get<T>(string name, BodyForm form = null) => (T)typeof(BodyForm).GetField(name, Any).GetValue(form ?? Form);

        /// <summary>像设计器挂接的那样调用处理函数 (sender 为控件)</summary>
        public void Click(string handler, object sender = null, BodyForm form = null) =>
            Ui(() => typeof(BodyForm).GetMethod(handler, Any).Invoke(form ?? Form, new object[] { sender, EventArgs.Empty }));

        /// <summary>等待后台任务把结果交回界面线程</summary>
        public void WaitFor(Func<bool> done, int seconds = 20)
        {
            // Polls done on the ui thread every 100 ms and fails with "timed out" once the given
            // seconds (20 by default) have passed.
            var until = DateTime.Now.AddSeconds(seconds);
            while (!Ui(done))
            {
                Assert.True(DateTime.Now < until, "timed out");
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Returns null when no message box has been seen yet; the child's download scenario relies
        /// on that.
        /// </summary>
        public string LastMessage() { lock (Messages) return Messages.LastOrDefault(); }
    }

    /// <summary>Mono 的 WinForms 在几个线程同时建窗体时会卡住: 本类在其他测试都结束后单独运行</summary>
    [CollectionDefinition("OwnTools", DisableParallelization = true)]
    public class OwnToolsCollection { }

    /// <summary>
    /// Runs in the non-parallel OwnTools collection; the class fixture gives all tests one form, so
    /// control values, Messages and SaveAs carry over from test to test.
    /// </summary>
    [Collection("OwnTools")]
    public class OwnToolsTests : IClassFixture<OwnToolsForm>, IDisposable
    {
        private readonly OwnToolsForm fx;
        /// <summary>
        /// Each test gets its own temporary folder for the files it creates.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "owntools_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Resets only AnswerNo; Messages and SaveAs persist, so tests check LastMessage or count
        /// specific messages.
        /// </summary>
        public OwnToolsTests(OwnToolsForm fixture)
        {
            fx = fixture;
            fx.AnswerNo = false;
            Directory.CreateDirectory(dir);
        }

        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        private string P(string name) => Path.Combine(dir, name);

        // ---- 姓名横转竖列 ----

        /// <summary>按选项设置姓名页并点“转换”, 返回处理后的各行</summary>
        private string[] ConvertNames(string text, bool digits = false, bool brackets = false, bool sort = false, string search = "", string replace = "", bool regex = false, bool align = false, bool copy = false, bool mark = false, bool multi = false)
        {
            // Every option is set on every call, so values left by earlier tests or calls cannot
            // change the result.
            fx.Ui(() =>
            {
                fx.Get<CheckBox>("RemoveNumberCheck").Checked = digits;
                fx.Get<CheckBox>("RemoveSquareCheck").Checked = brackets;
                fx.Get<CheckBox>("NameStorkeChcek").Checked = sort;
                // Replacing is switched on exactly when a search text is given.
                fx.Get<CheckBox>("NameReplaceWord").Checked = search != "";
                fx.Get<TextBox>("NameReplaceWord_Search").Text = search;
                fx.Get<TextBox>("NameReplaceWord_Target").Text = replace;
                fx.Get<CheckBox>("DoubleTextAlignCheck").Checked = align;
                fx.Get<CheckBox>("NameAutoCopy").Checked = copy;
                fx.Get<CheckBox>("MarkDupName").Checked = mark;
                // Red is the colour the duplicate test expects as the selection background.
                fx.Get<ComboBox>("NameMarkColor").SelectedValue = Color.Red.Name;
                // Regex mode is a toggle behind a label click, so it is clicked only when the
                // form's current mode differs from the wanted one.
                if (fx.Form.NameReplaceMode != regex) fx.Click("NameReplaceRegexMode_Click", fx.Get<Label>("NameReplaceRegexMode"));
                fx.Get<CheckBox>("MutilLineMode").Checked = multi;
                // The source text is set after the options.
                fx.Get<RichTextBox>("SourceTextBox").Text = text;
            });
            // The handler runs to completion on the ui thread before the target lines are read.
            fx.Click("ConvertTextButton_Click", fx.Get<Button>("ConvertTextButton"));
            return fx.Ui(() => fx.Get<RichTextBox>("TargetTextBox").Lines);
        }

        [Fact]
        public void NamesRowToColumnWithEachOption()
        {
            // Tab-separated cells with a CRLF row break; 王 五 has an inner space, and there are
            // both full-width and half-width brackets.
            string row = "张三1\t李四（组长）\t王 五\r\n赵六(2)\t钱七七";
            // With no option set, inner whitespace is still removed, while digits and brackets
            // stay, one name per line.
            Assert.Equal(new[] { "张三1", "李四（组长）", "王五", "赵六(2)", "钱七七" }, ConvertNames(row));
            // Only digits go; the brackets stay even when left empty, so 赵六(2) becomes 赵六().
            Assert.Equal(new[] { "张三", "李四（组长）", "王五", "赵六()", "钱七七" }, ConvertNames(row, digits: true));
            // Bracketed text is removed together with the brackets, for full-width and half-width
            // brackets alike.
            Assert.Equal(new[] { "张三", "李四", "王五", "赵六", "钱七七" }, ConvertNames(row, digits: true, brackets: true));
            // Two-character names get two spaces between the characters; the three-character 钱七七
            // is left as it is.
            Assert.Equal(new[] { "张  三", "李  四", "王  五", "赵  六", "钱七七" }, ConvertNames(row, digits: true, brackets: true, align: true));
            // The two positional trues switch on digit and bracket removal.
            Assert.Equal(new[] { "张三", "李四", "王五", "赵六", "钱八八" }, ConvertNames(row, true, true, search: "七", replace: "八"));
            // The pattern matches only two-character names and swaps them, so 钱七七 is unchanged.
            Assert.Equal(new[] { "三张", "四李", "五王", "六赵", "钱七七" }, ConvertNames(row, true, true, search: "^(.)(.)$", replace: "$2$1", regex: true));
            // 多行模式: 输入后追加一个 tab, 按表格文本处理 (去掉 ○ 等符号)
            Assert.Equal(new[] { "张三", "李四" }, ConvertNames("张三○\n李四", multi: true));
            // Multi-line mode rewrote the source box itself, appending the tab.
            Assert.Equal("张三○\n李四\t", fx.Ui(() => fx.Get<RichTextBox>("SourceTextBox").Text));
            // 按姓氏排序: 同姓排在一起
            string[] sorted = ConvertNames("张三\n李四\n张一\n王五", sort: true);
            // Sorting neither drops nor merges names.
            Assert.Equal(4, sorted.Length);
            // Only adjacency of the two 张 names is checked, not the order of the surnames.
            Assert.Equal(1, Math.Abs(Array.IndexOf(sorted, "张三") - Array.IndexOf(sorted, "张一")));
            // The count label reflects the last conversion, with four names.
            Assert.Equal("处理后姓名有4个", fx.Ui(() => fx.Get<Label>("TargetTextNumberText").Text));
        }

        [Fact]
        public void NamesCopiedAndDuplicatesHighlighted()
        {
            // The reference is taken off the ui thread; its properties are read only inside Ui or
            // WaitFor.
            var target = fx.Get<RichTextBox>("TargetTextBox");
            bool offUiThread = false;
            // Records whether any repaint request came from another thread; the or-assignment
            // keeps true once set.
            InvalidateEventHandler painted = (s, e) => offUiThread |= fx.Form.InvokeRequired;
            // 姓名页显示着: 文本框有窗口句柄, 着色时重绘
            fx.Ui(() => { fx.Get<TabControl>("MainTabPage").SelectedTab = fx.Get<TabPage>("TabPage_05"); target.Invalidated += painted; });
            ConvertNames("张三\n李四\n张三", copy: true, mark: true);
            // The status label confirms the copy.
            Assert.Equal("[已复制到剪贴板]", fx.Ui(() => fx.Get<Label>("NameAutoCopyStatusText").Text));
            // The clipboard is read on the STA ui thread; the lines are joined with CRLF.
            Assert.Equal("张三\r\n李四\r\n张三", fx.Ui(() => Clipboard.GetText()));
            // 重复的姓名在界面线程上逐行选中并着色, 最后停在最后一个重复行 (Mono 的 RichTextBox 只记下 SelectionBackColor, 不绘制)
            fx.WaitFor(() => target.SelectionBackColor == Color.Red && target.SelectionStart == target.GetFirstCharIndexFromLine(2) && target.SelectedText == "张三");
            Thread.Sleep(500);   // 最后还要 Focus 和 Refresh
            // Unsubscribed before asserting, so later tests on the shared form do not run this
            // handler.
            fx.Ui(() => target.Invalidated -= painted);
            // Every repaint request came from the ui thread.
            Assert.False(offUiThread);
        }

        // ---- 合并PDF ----

        [Fact]
        public void MergePdfButtonAndStatusChangedOnTheUiThread()
        {
            // Controls are fetched by field name; the designer's spellings are used as they stand.
            var list = fx.Get<ListView>("MergePdfFileView");
            var button = fx.Get<Button>("MeregePdfFileButtonConvert");
            var status = fx.Get<Label>("MeregePdfFileStatusText");
            // Set if any button or status change comes from another thread.
            bool offUiThread = false;
            EventHandler changed = (s, e) => offUiThread |= fx.Form.InvokeRequired;
            fx.Ui(() =>
            {
                // The shared form may still list files from earlier tests.
                list.Items.Clear();
                foreach (string name in new[] { "a.pdf", "b.pdf" })
                {
                    // Two one-page PDFs made with PdfSharp; each row's second column holds a time
                    // string, like the rows the program adds.
                    var doc = new PdfSharp.Pdf.PdfDocument();
                    doc.AddPage();
                    doc.Save(P(name));
                    list.Items.Add(P(name)).SubItems.Add(Util.GetNowDateTime());
                }
                // The merged file is not opened afterwards.
                fx.Get<CheckBox>("OpenMeregePdfFile").Checked = false;
                button.EnabledChanged += changed;
                status.TextChanged += changed;
            });
            // Answers No to the final "open folder?" prompt; SaveAs is typed into the save dialog.
            fx.AnswerNo = true;
            fx.SaveAs = P("merged.pdf");
            fx.Click("MeregePdfFileButtonConvert_Click", button);
            // The final prompt appears only after the background merge ends; the wait allows up to
            // 60 seconds.
            fx.WaitFor(() => fx.LastMessage() == "合并完毕，是否需要打开合并文件所在目录？", 60);
            fx.Ui(() => { button.EnabledChanged -= changed; status.TextChanged -= changed; });
            Assert.False(offUiThread);
            // The button is enabled again and the status shows the finished text.
            Assert.Equal(new object[] { "合并完毕，右键名称可移除文件", true }, fx.Ui(() => new object[] { status.Text, button.Enabled }));
            // The page counts add up: 1 + 1 = 2.
            Assert.Equal(2, PdfSharp.Pdf.IO.PdfReader.Open(P("merged.pdf"), PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void NamesExportedToTextFile()
        {
            // Two tab-separated names become two lines.
            ConvertNames("张三\t李四");
            fx.SaveAs = P("names.txt");
            fx.Click("ExportNameTxt_Click", fx.Get<Button>("ExportNameTxt"));
            // Lines are joined with CRLF, with no trailing newline.
            Assert.Equal("张三\r\n李四", File.ReadAllText(P("names.txt")));
            Assert.Equal("导出完成", fx.LastMessage());
        }

        // ---- 身份证号码 ----

        private string[] Verify(string card)
        {
            // Setting Text runs the check as if typed; the four result labels are then read in one
            // Ui call.
            fx.Ui(() => fx.Get<TextBox>("ver_card_id_text_box").Text = card);
            return fx.Ui(() => new[] { "ver_card_id_birthday", "ver_card_id_sex", "ver_card_id_index", "ver_card_id_sign_tips" }.Select(n => fx.Get<Label>(n).Text).ToArray());
        }

        [Fact]
        public void IdNumberCheckedAsTyped()
        {
            // A valid number: the birthday comes from characters 7 to 14, the sequence is 123, the
            // odd 17th digit gives 男, and the check digit 3 matches.
            Assert.Equal(new[] { "1949年12月31日", "男", "123", "校验通过" }, Verify("110105194912311233"));
            // The other fields are still filled, and the message names the digit expected.
            Assert.Equal(new[] { "1949年12月31日", "男", "123", "校验未通过，最后一位应为3" }, Verify("11010519491231123X"));
            // Seventeen characters: placeholders are shown and the message states the length.
            Assert.Equal(new[] { "暂无", "暂无", "暂无", "号码长度为17位，应为18位" }, Verify("11010519491231123"));
        }

        [Fact]
        public void IdRulesCheckDigitBirthdayAndSex()
        {
            // 校验码: 17 个 1 的加权和为 100, 100 % 11 = 1 对应 "0"
            Assert.Equal("111111111111111110", Util.GenChinaCard("111111", "11111111", "111"));
            // 2000 is a leap year (divisible by 400), and the even digit in 002 gives 女; the third
            // field shows the sequence as a number, 2.
            var leapDay = Util.ValidateChinaCard(Util.GenChinaCard("440305", "20000229", "002"));
            Assert.Equal(("2000年02月29日", "女", "2", true), (leapDay.Item1, leapDay.Item2, leapDay.Item3, leapDay.Item4));
            // 1900 is divisible by 100 but not by 400, so 29 February is refused.
            Assert.Equal("日期不正确", Util.ValidateChinaCard(Util.GenChinaCard("440305", "19000229", "002")).Item1);
            // Month 13 is refused the same way.
            Assert.Equal("日期不正确", Util.ValidateChinaCard(Util.GenChinaCard("440305", "20001301", "002")).Item1);
            // A lowercase x in the check position fails validation.
            Assert.False(Util.ValidateChinaCard("11010519491231123x").Item4);
            // Sixteen characters give an empty birthday text.
            Assert.Equal("", Util.ValidateChinaCard("1101051949123112").Item1);
        }

        [Fact]
        public void RandomIdNumbersWithNamesBehindInternalSwitch()
        {
            // 正式版关闭该分组, 点击不生成
            fx.Ui(() => fx.Get<NumericUpDown>("gen_card_number").Value = 5);
            // On the shared form the static flag is off, so the group is disabled and the click
            // produces nothing.
            fx.Click("button1_Click", fx.Get<Button>("gen_card_button"));
            Assert.Equal("", fx.Ui(() => fx.Get<RichTextBox>("gen_card_id_box").Text));
            Assert.False(fx.Ui(() => fx.Get<GroupBox>("gen_card_id_group").Enabled));

            // 内部版本: 开关打开时新建的窗体启用该分组; 选择地区 (第一个省的第一个市、区) 并生成带姓名的号码
            var flag = typeof(BodyForm).GetField("private_version", BindingFlags.Static | BindingFlags.NonPublic);
            // Set only while the second form is built; the finally resets it even if construction
            // throws, so later forms are built with it off.
            flag.SetValue(null, true);
            BodyForm internal_ = null;
            try { internal_ = fx.Ui(() => { var f = new BodyForm(); f.Show(); return f; }); }
            finally { flag.SetValue(null, false); }
            // Reads fields of the second form instead of the shared one.
            T Get<T>(string name) => fx.Get<T>(name, internal_);
            fx.Ui(() =>
            {
                Get<ComboBox>("city_level_1_combox").SelectedIndex = 0;
                Get<NumericUpDown>("gen_card_number").Value = 5;
                Get<CheckBox>("ony_gen_18_year").Checked = true;
                Get<CheckBox>("gen_card_id_name_check_box").Checked = true;
            });
            // The handler is invoked on the second form instance.
            fx.Click("button1_Click", Get<Button>("gen_card_button"), internal_);
            // Generation finishes later, so the test waits for the box to fill.
            fx.WaitFor(() => Get<RichTextBox>("gen_card_id_box").Text != "");
            string[] cards = fx.Ui(() => Get<RichTextBox>("gen_card_id_box").Lines.Where(l => l != "").ToArray());
            string[] names = fx.Ui(() => Get<RichTextBox>("gen_card_id_name_box").Lines.Where(l => l != "").ToArray());
            // The second form is only hidden, not closed.
            fx.Ui(() => internal_.Hide());
            // The expected area code is taken from the embedded china_level JSON: the first
            // province, its first child, and that child's first child.
            string area = (string)Newtonsoft.Json.Linq.JArray.Parse((string)Util.GetEmbedResourceObj("china_level"))[0]["children"][0]["children"][0]["code"];
            Assert.Equal(5, cards.Length);
            Assert.Equal(5, names.Length);
            // Shorter codes are padded with zeros to six characters; every number must also pass
            // validation.
            Assert.All(cards, c => Assert.True(c.StartsWith(area.PadRight(6, '0')) && Util.ValidateChinaCard(c).Item4, c));
            // The year in characters 7 to 10 must be no later than the current year minus 19.
            Assert.All(cards, c => Assert.True(int.Parse(c.Substring(6, 4)) <= DateTime.Now.Year - 19));
            // The second form's title marks the internal build.
            Assert.Contains("内部版本", internal_.Text);
        }

        [Fact]
        public void RandomNameFromBundledLists()
        {
            // A fixed seed makes the fifty names repeatable.
            var random = new Random(1);
            // The embedded surname list is split on CR.
            string[] first = ((string)Util.GetEmbedResourceObj("chinse_first")).Split('\r');
            for (int i = 0; i < 50; i++)
            {
                // The same Random is passed for both parameters.
                string name = Util.GenRandomName(random, random);
                // The first character must be one of the listed surnames.
                Assert.Contains(name.Substring(0, 1), first);
                // 两字姓名在姓和名之间加两个空格
                Assert.Matches(@"^\w(\w|  )\w$", name);
            }
        }

        // ---- 文件副本, 序号, 金额大写 ----

        [Fact]
        public void NumberedCopiesContinueAfterExistingOnes()
        {
            // The source file and an existing copy numbered 007.
            File.WriteAllText(P("表.docx"), "x");
            File.WriteAllText(P("表 - 副本 (007).docx"), "old");
            // Answers No to any prompt shown after copying.
            fx.AnswerNo = true;
            fx.Ui(() =>
            {
                fx.Get<TextBox>("Gen_Copied_SourceFileBox").Text = P("表.docx");
                fx.Get<TextBox>("Gen_Copied_TargetPath").Text = dir;
                fx.Get<TextBox>("Gen_Copied_Namer").Text = "副本";
                // A prefix count of 3 gives three-digit numbers.
                fx.Get<TextBox>("copied_number_prefix_count").Text = "3";
                fx.Get<NumericUpDown>("Gen_Copied_Number").Value = 2;
            });
            // Before generating, the preview label shows the name pattern starting at 001.
            Assert.Equal("表 - 副本 (001).docx", fx.Ui(() => fx.Get<Label>("CopiedNamerText").Text));
            fx.Click("CopiedGen_Click", fx.Get<Button>("CopiedGen"));
            // The button is enabled again once the background copy ends.
            fx.WaitFor(() => fx.Get<Button>("CopiedGen").Enabled);
            // Numbering continues after the highest existing number, 007, so the two copies are
            // 008 and 009, each with the source's content.
            Assert.Equal("x", File.ReadAllText(P("表 - 副本 (009).docx")));
            Assert.True(File.Exists(P("表 - 副本 (008).docx")));
            Assert.Equal("目录内共有9个该文件", fx.Ui(() => fx.Get<Label>("Gen_Copied_StatusText").Text));
        }

        [Fact]
        public void NumberSequence()
        {
            // Start 8 and end 11, both included.
            fx.Ui(() => { fx.Get<NumericUpDown>("NumberIndexStart").Value = 8; fx.Get<NumericUpDown>("NumberIndexEnd").Value = 11; });
            fx.Click("GetNumberIndexList_Click", fx.Get<Button>("GetNumberIndexList"));
            // Each number is followed by \n, including the last.
            Assert.Equal("8\n9\n10\n11\n", fx.Ui(() => fx.Get<RichTextBox>("NumberIndexResultBox").Text));
        }

        [Fact]
        public void MoneyTypedShowsChineseCapitals()
        {
            // Typing an amount converts it at once, through the change handler.
            fx.Ui(() => fx.Get<TextBox>("money_small").Text = "1234.56");
            Assert.Equal("壹仟贰佰叁拾肆元伍角陆分", fx.Ui(() => fx.Get<TextBox>("money_big").Text));
            fx.Ui(() => fx.Get<TextBox>("money_small").Text = "abc");
            // Text that is not an amount shows a message in the output box.
            Assert.Equal("请输入正确的金额", fx.Ui(() => fx.Get<TextBox>("money_big").Text));
        }

        /// <summary>
        /// Cases: zero, cents only (no 整), an inserted 零 for 10.5, 万, 亿, 万亿, and 10^13 reported as
        /// 溢出.
        /// </summary>
        [Theory]
        [InlineData("0", "零元整")]
        [InlineData("0.05", "伍分")]
        [InlineData("10.5", "壹拾元零伍角整")]
        [InlineData("100000", "壹拾万元整")]
        [InlineData("100000000", "壹亿元整")]
        [InlineData("1000000000000", "壹万亿元整")]
        [InlineData("10000000000000", "溢出")]
        public void MoneyRules(string amount, string capitals)
        {
            Assert.Equal(capitals, Util.ConvertMoney2ChineseYulan(decimal.Parse(amount)));
        }

        // ---- 其他功能 ----

        [Fact]
        public void RegistryFileSaved()
        {
            // The save dialog receives this path.
            fx.SaveAs = P("tls.reg");
            fx.Click("ReleaseRegistry_Click", fx.Get<Button>("ReleaseRegistry"));
            // 每行以一个 CRLF 结尾
            Assert.StartsWith("Windows Registry Editor Version 5.00\r\n\r\n;", File.ReadAllText(P("tls.reg"), Encoding.Default));
            // Saving ends with a message telling the user to run the file as administrator.
            Assert.Equal("释放完成，请用管理员身份运行本文件", fx.LastMessage());
        }

        [Fact]
        public void RenamerRulesSavedAndProgramNotShipped()
        {
            fx.SaveAs = P("rules.rnp");
            fx.Click("ReleaseRenamerReplaceConfig_Click", fx.Get<Button>("ReleaseRenamerReplaceConfig"));
            // The saved file equals the embedded resource byte for byte.
            Assert.Equal((byte[])Util.GetEmbedResourceObj("RenamerReplaceConfig"), File.ReadAllBytes(P("rules.rnp")));
            fx.Click("ReleaseRenamerApp_Click", fx.Get<Button>("ReleaseRenamerApp"));
            // A missing resource is reported by name in a message.
            Assert.Equal("程序中没有找到资源：RenamerApp", fx.LastMessage());
        }

        [Fact]
        public void Netfx35DownloadedFromConfiguredAddress()
        {
            // 300000 bytes of a repeating 0 to 255 pattern, large enough to produce progress
            // updates.
            byte[] package = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
            // BeginGetContext is called once, so the listener serves a single request.
            var server = new HttpListener();
            // A free loopback port keeps parallel runs from clashing.
            string address = $"http://127.0.0.1:{FreePort()}/";
            server.Prefixes.Add(address);
            server.Start();
            server.BeginGetContext(r =>
            {
                var context = server.EndGetContext(r);
                context.Response.ContentLength64 = package.Length;
                context.Response.OutputStream.Write(package, 0, package.Length);
                context.Response.Close();
            }, null);
            try
            {
                // Runs in a child process because the download address comes from the
                // configuration file.
                string[] seen = OwnToolsChild.Start("download", dir, ("Netfx35DownloadUrl", address + "GoRuntime_DotNetFramework_3.x.zip"));
                // The first line is the final message box; the lines after it are progress texts.
                Assert.Equal("下载完毕，文件在软件同目录下：Net35.zip", seen[0]);
                Assert.Contains("下载进度：100%", seen);
                // The download is saved in the child's working folder, which is the test folder.
                Assert.Equal(package, File.ReadAllBytes(P("Net35.zip")));
            }
            finally
            {
                // The listener is closed even when an assertion fails.
                server.Close();
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the OS pick a free port, which is read and then released for the
            // HttpListener.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // ---- 压缩图片, 简易二维码, 批量条码 ----

        [Fact]
        public void CompressedImageKeepingItsExtensionShownInTheList()
        {
            // A blank 40x30 PNG.
            using (var bmp = new Bitmap(40, 30)) bmp.Save(P("photo.png"), System.Drawing.Imaging.ImageFormat.Png);
            // The output folder must exist before it is chosen.
            Directory.CreateDirectory(P("out"));
            var list = fx.Get<ListView>("CompressImageFileList");
            fx.Ui(() =>
            {
                list.Items.Clear();
                list.Items.Add(P("photo.png")).SubItems.Add(Util.GetNowDateTime());
                // Unchecked, so the output keeps the source's extension.
                fx.Get<CheckBox>("CompressImage_NotUseSelfExt").Checked = false;
            });
            // Answers No to the final "open folder?" prompt; the folder dialog gets SaveAs.
            fx.AnswerNo = true;
            fx.SaveAs = P("out");
            fx.Click("CompressImage_Click", fx.Get<Button>("CompressImage"));
            // The final prompt appears once the background job ends.
            fx.WaitFor(() => fx.LastMessage() == "处理完毕，是否需要打开转换后目录？", 60);
            // 输出保留源后缀名: 列表中是实际写入的文件和它的大小
            string written = Path.Combine(P("out"), "photo.png");
            // Sub-items 2 and 3 hold the written path and its display size.
            Assert.Equal(new[] { written, Util.GetFileSizeDisplayString(new FileInfo(written).Length) }, fx.Ui(() => new[] { list.Items[0].SubItems[2].Text, list.Items[0].SubItems[3].Text }));
        }

        [Fact]
        public void BarcodePreviewSavedAndCopiedOnlyAfterGenerating()
        {
            // 预览框里是设计器放入的占位图片
            fx.SaveAs = P("code.png");
            // The handlers are called with a null sender.
            fx.Click("SaveBarCodePreview_Click");
            fx.Click("barcodeCopyImage_Click");
            // Messages accumulates, so both refusals are counted rather than checking only the
            // last message.
            Assert.Equal(2, fx.Messages.Count(m => m == "请先生成条码"));
            // Nothing was saved before generating.
            Assert.False(File.Exists(P("code.png")));
            fx.Ui(() => fx.Get<TextBox>("barcodeTextContentBox").Text = "A01");
            // Generating fills the preview; the save that follows writes it.
            fx.Click("GenerateBarCode_Click");
            fx.Click("SaveBarCodePreview_Click");
            // The saved image decodes to the typed text.
            using (var bmp = new Bitmap(P("code.png"))) Assert.Equal("A01", Util.ReadBarCodeContent(bmp));
        }

        [Fact]
        public void BarcodeTemplateSelectedShowsItsRows()
        {
            // The same path serves the export save dialog and the upload open dialog.
            fx.SaveAs = P("template.xlsx");
            // Exports the template, then loads it back.
            fx.Click("ExportBarCodeTempLate_Click");
            fx.Click("barcodeTemplateUpload_Click");
            var grid = fx.Get<DataGridView>("barcodeMutilList");
            // The template holds one sample row.
            Assert.Equal(new[] { "1", "示例标题", "示例内容" }, fx.Ui(() => new[] { grid.RowCount.ToString(), grid.Rows[0].Cells["标题"].Value.ToString(), grid.Rows[0].Cells["内容"].Value.ToString() }));
            // The last recorded box is still the export message.
            Assert.StartsWith("模板导出完成", fx.LastMessage());
        }

        // ---- 文件列表的右键菜单 ----

        [Fact]
        public void ListRightMenuActsOnTheListItWasOpenedOn()
        {
            // An empty text file, not a PDF.
            File.WriteAllText(P("a.txt"), "");
            var list = fx.Get<ListView>("PdfFileListView");
            fx.Ui(() =>
            {
                list.Items.Clear();
                // The menu handlers act on the focused item.
                list.Items.Add(P("a.txt")).Focused = true;
                // 在列表上松开右键 (Mono 由此打开列表的右键菜单)
                var up = Message.Create(list.Handle, 0x0205, IntPtr.Zero, (IntPtr)((20 << 16) | 20));
                // WndProc is protected, so it is invoked by reflection; the lParam puts the click
                // at (20,20).
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { up });
            });
            fx.Ui(() => fx.Get<ToolStripMenuItem>("获取PDF文件版本信息ToolStripMenuItem").PerformClick());
            // A text file is not supported, which is reported from the background.
            fx.WaitFor(() => fx.LastMessage() == "暂不支持获取该文件信息");
            fx.Ui(() => fx.Get<ToolStripMenuItem>("删除本项ToolStripMenuItem").PerformClick());
            // Deleting removes the focused item.
            Assert.Equal(0, fx.Ui(() => list.Items.Count));
            // 列表已空, 没有焦点行: 各“打开”项什么也不做
            foreach (string item in new[] { "打开源文件目录ToolStripMenuItem", "打开源文件ToolStripMenuItem", "打开转换后目录ToolStripMenuItem", "打开转换后文件ToolStripMenuItem" })
                fx.Ui(() => fx.Get<ToolStripMenuItem>(item).PerformClick());
        }

        // ---- 功能分类菜单, 软件设置菜单 ----

        [Fact]
        public void CategoryMenuSelectsTabsAlsoWhenSomeAreHidden()
        {
            var tabs = fx.Get<TabControl>("MainTabPage");
            var menu = fx.Get<ToolStripMenuItem>("liblist");
            // Flattens one level: groups contribute their sub-items, and items without a drop-down
            // count as themselves.
            var items = fx.Ui(() => menu.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(g => g.HasDropDownItems ? g.DropDownItems.OfType<ToolStripMenuItem>() : new[] { g }).ToList());
            // 41 entries, one per tab 0 to 40 in the index table.
            Assert.Equal(41, items.Count);
            TabPage hidden = null;
            try
            {
                // 与 HidePageIndex 相同: 隐藏第 1 个标签 (Parent = null), 之后的序号都前移
                fx.Ui(() => { hidden = tabs.TabPages[1]; hidden.Parent = null; });
                // Every item except the hidden tab's must still select its page.
                foreach (var item in items.Where(i => i.Text != hidden.Text))
                {
                    // Index 0 is selected first, so an item that did nothing would fail the check.
                    fx.Ui(() => { tabs.SelectedIndex = 0; item.PerformClick(); });
                    // Compared by text, because the removal shifted every later index.
                    Assert.Equal(item.Text, fx.Ui(() => tabs.SelectedTab.Text));
                }
                // 隐藏的标签找不到: 序号为 -1
                fx.Ui(() => items.Single(i => i.Text == hidden.Text).PerformClick());
                // The hidden tab's item leaves no page selected.
                Assert.Equal(-1, fx.Ui(() => tabs.SelectedIndex));
            }
            finally
            {
                // Re-inserted at position 1, so later tests see all tabs.
                fx.Ui(() => tabs.TabPages.Insert(1, hidden));
            }
        }

        [Fact]
        public void SettingsSavedAndReadAfterRestart()
        {
            // 旧配置里有一个多余的键: “初始化配置文件”之后只留下程序读取的键
            string[] seen = OwnToolsChild.Start("settings", dir, ("StartPageIndex", "5"), ("Unused", "1"));
            // The keys the program reads.
            string[] keys = { "StartPageIndex", "TabPageHeighLight", "ShowOpenTargetDialog", "HidePageIndex", "ListViewLineHeight", "ListViewShowGridLines", "ShowTabPageIco", "ChromeDriverPath", "FormWidth", "FormHeight", "Netfx35DownloadUrl" };
            // Initialising rewrites the file with only these keys, set to the test configuration's
            // values: the overridden StartPageIndex=5 is replaced and Unused is dropped. Order is
            // ignored.
            Assert.Equal(keys.Select(k => k + "=" + System.Configuration.ConfigurationManager.AppSettings[k]).OrderBy(l => l), seen.TakeWhile(l => l != "saved").OrderBy(l => l));
            // After saving, the values follow the menu choices; for example, combo index 39 gives
            // line height 40.
            Assert.Equal(new[] { "StartPageIndex=3", "TabPageHeighLight=on", "ShowOpenTargetDialog=off", "HidePageIndex=", "ListViewLineHeight=40", "ListViewShowGridLines=off", "ShowTabPageIco=off", "ChromeDriverPath=/usr/bin/chromium", "FormWidth=600", "FormHeight=400", "Netfx35DownloadUrl=" + System.Configuration.ConfigurationManager.AppSettings["Netfx35DownloadUrl"] }.OrderBy(l => l),
                seen.SkipWhile(l => l != "saved").Skip(1).TakeWhile(l => l != "restarted").OrderBy(l => l));
            // 重启后的窗体按这些设置显示
            Assert.Equal(new[] { "3", "OwnerDrawFixed", "off", "40", "off", "off", "/usr/bin/chromium", "600x400" }, seen.SkipWhile(l => l != "restarted").Skip(1));
        }

        [Fact]
        public void HiddenTabsAreTheOnesTheSettingNames()
        {
            // HidePageIndex 的序号都指未隐藏时的标签: 隐藏 1 和 2 后, 0 号之后是原来的 3 号
            string[] tabs = fx.Ui(() => fx.Get<TabControl>("MainTabPage").TabPages.Cast<TabPage>().Take(4).Select(p => p.Text).ToArray());
            // With tabs 1 and 2 hidden, the first two visible titles are those of tabs 0 and 3.
            Assert.Equal(new[] { tabs[0], tabs[3] }, OwnToolsChild.Start("hidden", dir, ("HidePageIndex", "1,2")));
        }

        [Fact]
        public void TabIndexTableShown()
        {
            // No sender is passed.
            fx.Click("查看标签索引对照表ToolStripMenuItem_Click");
            // The table arrives as a message box.
            string table = fx.LastMessage();
            // Rows read "index : title", with the index padded to two characters and two tabs
            // after each, from 0 to 40.
            Assert.StartsWith(" 0 : WORD转PDF\t\t 1 : ", table);
            Assert.EndsWith("40 : 关于软件\t\t", table);
        }
    }

    /// <summary>
    /// 在子进程里运行程序: Mono 的 ConfigurationManager 读过一次配置就不再重读, 而“保存设置并重启软件”会结束进程.
    /// 子进程的入口是生成的小 exe (调用 Run), 配置文件是 owntools_child.exe.config; Application.Restart 以同样的参数再运行它.
    /// </summary>
    public static class OwnToolsChild
    {
        /// <summary>
        /// The child executable is placed beside the test assembly.
        /// </summary>
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "owntools_child.exe");

        /// <summary>以测试的配置 (即 App.config) 改动若干键后运行子进程, 返回它写下的各行</summary>
        public static string[] Start(string scenario, string dir, params (string Key, string Value)[] settings)
        {
            // 每次重新生成 (测试程序集改动后也调用到它)
            var asm = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("owntools_child"), Emit.AssemblyBuilderAccess.Save, Path.GetDirectoryName(Exe));
            // The module file has the same name as the exe; one public type holds the entry point.
            var type = asm.DefineDynamicModule("owntools_child.exe", "owntools_child.exe").DefineType("OwnToolsChildEntry", TypeAttributes.Public);
            // Main(string[]) only forwards its arguments to Run.
            var main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), new[] { typeof(string[]) });
            var il = main.GetILGenerator();
            // Loads args, calls Run, returns.
            il.Emit(Emit.OpCodes.Ldarg_0);
            il.Emit(Emit.OpCodes.Call, typeof(OwnToolsChild).GetMethod("Run"));
            il.Emit(Emit.OpCodes.Ret);
            type.CreateType();
            // WindowApplication, so no console window is attached.
            asm.SetEntryPoint(main, Emit.PEFileKinds.WindowApplication);
            // Saved into the directory given to DefineDynamicAssembly, the test output folder.
            asm.Save("owntools_child.exe");
            // Starts from the test's own configuration, so the child sees the same keys.
            var config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            var appSettings = config.Root.Element("appSettings");
            foreach (var (key, value) in settings)
            {
                // A matching key is removed and added again at the end, changing the key order;
                // the tests sort lines for this reason.
                appSettings.Elements("add").Where(a => (string)a.Attribute("key") == key).Remove();
                appSettings.Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", value)));
            }
            // Mono loads the exe's configuration from the file named after it with .config added.
            config.Save(Exe + ".config");
            string result = Path.Combine(dir, "child.txt");
            // Runs under mono with the scenario and result path as arguments; the working
            // directory is the test folder, where the download is saved.
            using (var child = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", $"\"{Exe}\" {scenario} \"{result}\"") { UseShellExecute = false, WorkingDirectory = dir }))
            {
                var until = DateTime.Now.AddSeconds(90);
                // Polls every 200 ms until the last line is "done", for up to 90 seconds.
                while (!(File.Exists(result) && File.ReadAllLines(result).LastOrDefault() == "done"))
                {
                    Assert.True(DateTime.Now < until, "child timed out");
                    Thread.Sleep(200);
                }
            }
            // The end marker is removed before returning.
            return File.ReadAllLines(result).Where(l => l != "done").ToArray();
        }

        // 配置文件中 appSettings 的各键 (按写入的顺序)
        private static IEnumerable<string> SavedSettings() =>
            XDocument.Load(Exe + ".config").Root.Element("appSettings").Elements("add").Select(a => (string)a.Attribute("key") + "=" + (string)a.Attribute("value"));

        /// <summary>
        /// Runs inside the child: it builds its own form fixture with its own ui thread and
        /// branches on the scenario name.
        /// </summary>
        public static void Run(string[] args)
        {
            // The result file the parent polls.
            string result = args[1];
            var fx = new OwnToolsForm();
            if (args[0] == "download")
            {
                var progress = new List<string>();
                // Records every text the progress label takes.
                fx.Ui(() => fx.Get<Label>("ProcessLabel").TextChanged += (s, e) => progress.Add(((Label)s).Text));
                fx.Click("DownloadNetfx35_Click", fx.Get<Button>("DownloadNetfx35"));
                // The first message box marks the end of the download.
                fx.WaitFor(() => fx.LastMessage() != null, 60);
                // The message goes first, then the progress lines, then the end marker.
                File.WriteAllLines(result, new[] { fx.LastMessage() }.Concat(progress).Concat(new[] { "done" }));
            }
            else if (args[0] == "hidden")
            {
                // The first two visible tab titles.
                File.WriteAllLines(result, fx.Ui(() => fx.Get<TabControl>("MainTabPage").TabPages.Cast<TabPage>().Take(2).Select(p => p.Text).Concat(new[] { "done" }).ToArray()));
            }
            else if (!File.Exists(result))
            {
                // 软件设置菜单: 初始化配置文件, 再改各项设置, 保存设置并重启软件
                fx.Click("初始化配置文件ToolStripMenuItem_Click");
                // The keys as they stand right after initialisation.
                var lines = SavedSettings().ToList();
                fx.Ui(() =>
                {
                    // These menu choices produce the values asserted after saving, for example
                    // index 3 gives StartPageIndex=3.
                    fx.Get<ToolStripComboBox>("menu_start_page_index_combox").SelectedIndex = 3;
                    fx.Get<ToolStripComboBox>("menu_tabpage_heigh_light_combox").SelectedIndex = 0;
                    fx.Get<ToolStripComboBox>("menu_finshined_messbox_combox").SelectedIndex = 1;
                    fx.Get<ToolStripComboBox>("menu_listview_line_heigh_combox").SelectedIndex = 39;
                    fx.Get<ToolStripComboBox>("menu_listview_gridline_combox").SelectedIndex = 1;
                    fx.Get<ToolStripComboBox>("menu_tabpage_icon_combox").SelectedIndex = 1;
                    fx.Get<ToolStripTextBox>("menu_chrome_path").Text = "/usr/bin/chromium";
                    fx.Get<ToolStripTextBox>("bodyform_width").Text = "600";
                    fx.Get<ToolStripTextBox>("bodyform_height").Text = "400";
                });
                // Written before saving because saving restarts and ends this process; without
                // "done" the parent keeps waiting for the restarted run.
                File.WriteAllLines(result, lines.Concat(new[] { "saved" }));
                // The restarted process gets the same arguments, finds the result file, and takes
                // the branch below.
                fx.Click("保存设置并重启软件ToolStripMenuItem_Click");
            }
            else
            {
                // 重启后: InitConfigSettings 已按配置文件设置窗体
                File.AppendAllLines(result, SavedSettings().Concat(new[] { "restarted" }).Concat(fx.Ui(() => new[]
                {
                    fx.Get<TabControl>("MainTabPage").SelectedIndex.ToString(),
                    fx.Get<TabControl>("MainTabPage").DrawMode.ToString(),
                    fx.Get<string>("ShowOpenTargetDialog"),
                    fx.Get<ImageList>("TempImageList").ImageSize.Height.ToString(),
                    fx.Get<string>("ListviewShowGridLines"),
                    fx.Get<string>("ShowTabPageIcon"),
                    fx.Get<string>("ChromeDriverPath"),
                    $"{fx.Form.Width}x{fx.Form.Height}",
                    "done"
                })));
            }
            // Ends the child at once after its result is written, without disposing the fixture.
            Environment.Exit(0);
        }
    }
}
