/*
 * Tests of the main form's database jobs. Each test builds a SQLite data file in its own temporary
 * folder with MakeDatabase, sets the shared form's controls to point at that file through FormUi
 * on the UI thread, and fires a handler. It then reads the file back with Query to check what the
 * handler wrote. xUnit creates one instance of the class per test, so every test gets a fresh
 * folder, which Dispose removes. The "FormJobs" collection keeps these tests from running
 * alongside the other tests that drive the same form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>MSS3 选票 (作业44、45)、考评数据包计算机名称 (54)、考评报表修改 (62): 数据文件是测试建立的 SQLite 文件.</summary>
    [Collection("FormJobs")]
    public class AccessJobsTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance means two tests never see each other's data files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "accessjobs_" + Guid.NewGuid().ToString("N"));

        public AccessJobsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The delete is recursive. An IOException, for example from a file the form still
            // holds open, is ignored, so cleanup never fails a test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// F looks up a form member by name but does not switch threads. Callers that touch the
        /// control therefore wrap it in FormUi.Run or FormUi.Get, as Items does.
        /// </summary>
        private static T F<T>(string name) => TestHelper.Field<T>(FormUi.Form, name);

        private static string[] Items(string combo) => FormUi.Get(() => F<ComboBox>(combo).Items.Cast<object>().Select(x => x.ToString()).ToArray());

        /// <summary>建一个 SQLite 数据文件, 执行给出的建表和插入语句</summary>
        private string MakeDatabase(string name, string sql)
        {
            // Opening the connection creates the file. A single ExecuteNonQuery runs every
            // ;-separated statement in sql, so one string can hold both the CREATE and the INSERT
            // statements.
            string file = Path.Combine(dir, name);
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            return file;
        }

        /// <summary>
        /// Query returns each row as an object array in column order. SQLite hands INTEGER columns
        /// back as long, which is why the assertions compare against 2L, 45L and so on.
        /// </summary>
        private static object[][] Query(string file, string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection))
                using (var reader = command.ExecuteReader())
                {
                    var rows = new System.Collections.Generic.List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    return rows.ToArray();
                }
            }
        }

        /// <summary>
        /// The ballot file starts with one ballot, VoteID 1, whose SelName lists three options
        /// separated by |. Vote_PageInfo starts empty, so the insert test can expect exactly one
        /// page row.
        /// </summary>
        private string MakeMss3() => MakeDatabase("vote.mss3",
            "CREATE TABLE Vote_EssInfo (VoteID INTEGER, VoteName TEXT, Threshold INTEGER, HxrScore INTEGER, LxrScore INTEGER, OutsideThreshold INTEGER, SelName TEXT, HxrWidth INTEGER, HxrHeight INTEGER, LxrWidth INTEGER, LxrHeight INTEGER);" +
            "CREATE TABLE Vote_PageInfo (VoteID INTEGER, PageIndex INTEGER, MatrixCode TEXT, PicContent BLOB);" +
            "INSERT INTO Vote_EssInfo VALUES (1, '主席选票', 45, 15, 20, 1, '赞成（票面直接有）|不赞成（票面直接有）|弃权（规则运算出）', 42, 42, 150, 45);");

        [Fact]
        public void LoadMss3Ballots()
        {
            // The seven captions must come back in this order. They replace the table's own column
            // names, and the single inserted row must be readable under the new name.
            DataTable ballots = Util.GetMss3VoteInfo(MakeMss3());
            Assert.Equal(new[] { "选票序号", "选票名称", "色差校准值", "候选人填涂值（pixel）", "另选人填涂值（pixel）", "纸张级别", "选框类型" },
                ballots.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("主席选票", ballots.Rows.Cast<DataRow>().Single()["选票名称"]);
        }

        [Fact]
        public void InsertBallotPageImage()
        {
            string mss3 = MakeMss3();
            // The 60×40 picture with a red square gives the stored image a known size to check at
            // 684.
            string picture = Path.Combine(dir, "page.png");
            using (var bmp = new Bitmap(60, 40))
            {
                using (Graphics g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.FillRectangle(Brushes.Red, 10, 10, 20, 20); }
                bmp.Save(picture);
            }
            FormUi.Run(() =>
            {
                F<TextBox>("Mss3Path").Text = mss3;
                F<PictureBox>("VotePicture").ImageLocation = picture;
                F<TextBox>("voteid").Text = "2";
                F<TextBox>("votename").Text = "委员选票";
                F<TextBox>("voteindex").Text = "M002";
                F<ComboBox>("votepageIndexCombox").SelectedIndex = 1;
                F<ComboBox>("votepage_type_combox").SelectedIndex = 2;
                // Clearing the grid's DataSource means the wait condition below, at least two
                // rows, is met only once the handler has reloaded the table: ballot 1 plus the new
                // ballot 2.
                F<DataGridView>("votedataview").DataSource = null;
            });
            // 插入在后台线程, 完成后回到界面: 提示框, 表格重新读取 (2张选票)
            var boxes = FormUi.Run(() => FormUi.Click(F<Button>("StartInsert")), () => F<DataGridView>("votedataview").RowCount >= 2);
            Assert.Contains("提示", boxes);

            object[] page = Query(mss3, "SELECT VoteID, PageIndex, MatrixCode, PicContent FROM Vote_PageInfo").Single();
            // With the page combo at index 1, the stored PageIndex is expected to be 1. MatrixCode
            // holds the text typed into voteindex.
            Assert.Equal(new object[] { 2L, 1L, "M002" }, page.Take(3));
            using (var image = Image.FromStream(new MemoryStream((byte[])page[3])))
            {
                Assert.Equal(new Size(60, 40), image.Size);
                // The stored picture keeps the 60×40 size but must be 8-bit indexed, so the image
                // written by the handler is not the saved PNG byte for byte.
                Assert.Equal(System.Drawing.Imaging.PixelFormat.Format8bppIndexed, image.PixelFormat);
            }
            object[] ballot = Query(mss3, "SELECT VoteName, Threshold, SelName FROM Vote_EssInfo WHERE VoteID = 2").Single();
            // Ballot 2 gets Threshold 45, the same value as ballot 1. Its SelName differs from
            // ballot 1's in the middle option only.
            Assert.Equal(new object[] { "委员选票", 45L, "赞成（票面直接有）|反对（票面直接有）|弃权（规则运算出）" }, ballot);
        }

        [Fact]
        public void RenameExamComputer()
        {
            // Two results share PC-A, so the combo at 703 is expected to list each computer name
            // once, in first-seen order.
            string package = MakeDatabase("exam.mdb",
                "CREATE TABLE Result_Essinfo (ResultID INTEGER, CompName TEXT);" +
                "INSERT INTO Result_Essinfo VALUES (1, 'PC-A'), (2, 'PC-A'), (3, 'PC-B');");
            // 选择数据包 (对话框) 之后的读取
            FormUi.Run(() =>
            {
                F<TextBox>("ChooseExamFileTextBox").Text = package;
                // LoadExamComputerNames is private, so it is called by reflection inside Run. This
                // does the reading that normally follows the file-choice dialog, without opening
                // the dialog.
                FormUi.Form.GetType().GetMethod("LoadExamComputerNames", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(FormUi.Form, null);
            });
            Assert.Equal(new[] { "PC-A", "PC-B" }, Items("ExamComputerNames"));
            FormUi.Run(() =>
            {
                F<ComboBox>("ExamComputerNames").SelectedItem = "PC-A";
                F<TextBox>("ExamComputerChangeName").Text = "ROOM-7";
            });
            var boxes = FormUi.Run(() => FormUi.Click(F<Button>("ExamComputerNameChange")));
            Assert.Equal(new[] { "提示" }, boxes);
            // Both PC-A rows, ResultID 1 and 2, are renamed and PC-B is left alone. The combo then
            // reloads to the two distinct names.
            Assert.Equal(new[] { "ROOM-7", "ROOM-7", "PC-B" }, Query(package, "SELECT CompName FROM Result_Essinfo ORDER BY ResultID").Select(r => (string)r[0]));
            Assert.Equal(new[] { "ROOM-7", "PC-B" }, Items("ExamComputerNames"));
        }

        [Fact]
        public void RenameExamReportItem()
        {
            // Report_Detail rows are ;-separated key=value strings. Only the Item value of the row
            // for 德 should change. 能 appears in Report_Detail but not in Exam_Score.
            string package = MakeDatabase("report.mdb",
                "CREATE TABLE Exam_EssInfo (ExamID INTEGER, ExamName TEXT);" +
                "CREATE TABLE Report_Ess (ReportID INTEGER, ReportName TEXT, ExamID INTEGER);" +
                "CREATE TABLE Report_Detail (ReportID INTEGER, Content TEXT);" +
                "CREATE TABLE Exam_Score (ExamID INTEGER, ItemName TEXT, SelName TEXT, Kind TEXT);" +
                "CREATE TABLE Exam_RaidInfo (ExamID INTEGER, RaidName TEXT);" +
                "INSERT INTO Exam_EssInfo VALUES (5, '年度考评');" +
                "INSERT INTO Report_Ess VALUES (9, '汇总表', 5);" +
                "INSERT INTO Report_Detail VALUES (9, 'Item=德;Kind=得票数;Raid=全体;NumberPoint=0'), (9, 'Item=能;Kind=得票率;Raid=全体;NumberPoint=2');" +
                "INSERT INTO Exam_Score VALUES (5, '德', NULL, '项目'), (5, '德', '优秀', '选项'), (5, '德', '无效', '选项');" +
                "INSERT INTO Exam_RaidInfo VALUES (5, '全体'), (5, '领导');");
            FormUi.Run(() => F<TextBox>("ExamFileText").Text = package);
            // Click with a control name goes through Run, so the handler runs on the UI thread and
            // any box it shows is closed.
            FormUi.Click("RefreshVFSOFTREPORT");
            // The row shows ReportID 9, the report name, ExamID 5 and the exam name. The exam name
            // can only come from Exam_EssInfo, looked up by ExamID.
            Assert.Equal(new[] { "9", "汇总表", "5", "年度考评" }, FormUi.Get(() => F<ListView>("VFSOFT_Report_ListView").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).ToArray()));
            FormUi.Run(() => F<ListView>("VFSOFT_Report_ListView").Items[0].Selected = true);
            // "所有项目" comes first, followed by 德 and 能. Since 能 exists only in Report_Detail, the
            // item list is built from the selected report's details. The second combo lists the
            // Exam_RaidInfo names for ExamID 5.
            Assert.Equal(new[] { "所有项目", "德", "能" }, Items("ExamReportItems"));
            Assert.Equal(new[] { "全体", "领导" }, Items("ExamRaidInfoCombox"));

            FormUi.Run(() =>
            {
                F<ComboBox>("ExamReportItems").SelectedItem = "德";
                F<RadioButton>("ExamReportChangeItemName").Checked = true;
                F<TextBox>("ExamReplaceItemName").Text = "品德";
            });
            // The wait ends once the item combo has been reloaded and shows the new name 品德.
            var boxes = FormUi.Run(() => FormUi.Click(F<Button>("ExamReportChange")), () => F<ComboBox>("ExamReportItems").Items.Cast<object>().Any(x => x.ToString() == "品德"));
            Assert.Equal(new[] { "提示" }, boxes);
            // ORDER BY rowid keeps insertion order. Kind, Raid and NumberPoint survive unchanged,
            // and the second row is untouched.
            Assert.Equal(new[] { "Item=品德;Kind=得票数;Raid=全体;NumberPoint=0", "Item=能;Kind=得票率;Raid=全体;NumberPoint=2" },
                Query(package, "SELECT Content FROM Report_Detail ORDER BY rowid").Select(r => (string)r[0]));
        }
    }
}
