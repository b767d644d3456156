using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BackupQuicker.Tests
{
    public class FormWizardTests
    {
        private static T Get<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        private static void Click(Form f, string name)
        {
            Get<Button>(f, name).PerformClick();
        }

        [Fact]
        public void WizardWritesARefreshTaskForTheTickedFilesAndTheMainWindowFollows()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Node("Docs").Checked = true;
                w.Get<RadioButton>("radio_q_m5").Checked = true;
                string archiveName = null, batName = null;
                MainWindow.OnDialog<FormWizard>(f =>
                {
                    TreeView tree = Get<TreeView>(f, "treeView_w_explorer");
                    MainWindow.Node(tree, "Docs").Expand();
                    MainWindow.Node(tree, "Docs", "a.txt").Checked = true;
                    MainWindow.Node(tree, "Docs", "b.txt").Checked = true;
                    Click(f, "bt_next");
                    Assert.Equal(w.Root, Get<TextBox>(f, "tb_w_targetdir").Text);
                    Get<RadioButton>(f, "radio_w_refresh").Checked = true;
                    Click(f, "bt_next");
                    archiveName = Get<TextBox>(f, "tb_w_target_name").Text + Get<Label>(f, "lb_w_targetsub").Text;
                    batName = Get<TextBox>(f, "tb_w_batname").Text;
                    MainWindow.OnDialog<FormBatOK>(ok => ok.Close());
                    Click(f, "bt_finish");
                });
                w.Click("bt_wizard");

                Assert.Equal("Docs.rar", archiveName);
                Assert.Equal("Docs_刷新RAR", batName);
                string[] lines = w.Bat("Docs_刷新RAR").Split('\n');
                Assert.StartsWith("\"" + MainWindow.RarPath + "\" a  -m0  \"" + w.Root + "\\Docs.rar\"  Docs\\", lines[0]);
                Assert.Contains(" Docs\\a.txt", lines[0]);
                Assert.Contains(" Docs\\b.txt", lines[0]);
                Assert.Equal("start \"\" \"" + w.Root + "\" \r", lines[1]);

                Assert.True(w.Get<RadioButton>("radio_q_refresh").Checked);
                Assert.True(w.Get<RadioButton>("radio_q_m0").Checked);
                Assert.False(w.Node("Docs").Checked);
            }
        }

        [Fact]
        public void WizardRefusesAStepWithoutFilesAndAnInvalidName()
        {
            using (MainWindow w = new MainWindow())
            {
                string refused = null, invalid = null;
                bool stayed = false;
                MainWindow.OnDialog<FormWizard>(f =>
                {
                    Click(f, "bt_next");
                    refused = Get<Label>(f, "label_w_info").Text;
                    stayed = Get<Panel>(f, "panel_step1").Visible;

                    MainWindow.Node(Get<TreeView>(f, "treeView_w_explorer"), "readme.txt").Checked = true;
                    Click(f, "bt_next");
                    Click(f, "bt_next");
                    Get<TextBox>(f, "tb_w_batname").Text = "a|b";
                    Click(f, "bt_finish");
                    invalid = Get<Label>(f, "label_w_info").Text;
                    Click(f, "bt_cancel");
                });
                w.Click("bt_wizard");

                Assert.Equal("没有选择文件！", refused);
                Assert.True(stayed);
                Assert.Equal("文件名无效！非空且不能包括\\/:*?\"<>|", invalid);
                Assert.Empty(Directory.GetFiles(w.Root, "*.bat"));
            }
        }
    }
}
