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
            Assert.Equal(41, tabs.TabPages.Count);
            Assert.Contains(tabs.TabPages.Cast<TabPage>(), t => t.Text == "拆分PPT");
            form.Hide();
        }
    }
}
