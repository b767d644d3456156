/*
 * Drives the wizard dialog opened by bt_wizard. Its whole run happens inside an OnDialog handler,
 * queued before the click because the click returns only after the wizard closes. Values read
 * inside the handler are stored in locals and asserted after the click, so the checks run on the
 * test thread. Steps advance with bt_next, and bt_finish writes the task, with its own FormBatOK
 * handler queued from inside the wizard handler.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BackupQuicker.Tests
{
    public class FormWizardTests
    {
        private static void Click(Form f, string name)
        {
            // Uses MainWindow's static lookup, because the wizard is not the harness's form.
            MainWindow.Get<Button>(f, name).PerformClick();
        }

        [Fact]
        public void WizardWritesARefreshTaskForTheTickedFilesAndTheMainWindowFollows()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Node("Docs").Checked = true;
                // Set on the main window to show that the wizard's result replaces it: after
                // finishing, radio_q_m0 is checked.
                w.Get<RadioButton>("radio_q_m5").Checked = true;
                string archiveName = null, batName = null;
                MainWindow.OnDialog<FormWizard>(f =>
                {
                    TreeView tree = MainWindow.Get<TreeView>(f, "treeView_w_explorer");
                    MainWindow.Node(tree, "Docs").Expand();
                    MainWindow.Node(tree, "Docs", "a.txt").Checked = true;
                    MainWindow.Node(tree, "Docs", "b.txt").Checked = true;
                    Click(f, "bt_next");
                    Assert.Equal(w.Root, MainWindow.Get<TextBox>(f, "tb_w_targetdir").Text);
                    MainWindow.Get<RadioButton>(f, "radio_w_refresh").Checked = true;
                    Click(f, "bt_next");
                    archiveName = MainWindow.Get<TextBox>(f, "tb_w_target_name").Text + MainWindow.Get<Label>(f, "lb_w_targetsub").Text;
                    batName = MainWindow.Get<TextBox>(f, "tb_w_batname").Text;
                    // Queued here because FormBatOK only appears once finish is clicked inside the
                    // wizard.
                    MainWindow.OnDialog<FormBatOK>(ok => ok.Close());
                    Click(f, "bt_finish");
                });
                w.Click("bt_wizard");

                // The archive takes the Docs name even though only its two files were ticked, and
                // the task gets the refresh suffix.
                Assert.Equal("Docs.rar", archiveName);
                Assert.Equal("Docs_刷新RAR", batName);
                string[] lines = w.Bat("Docs_刷新RAR").Split('\n');
                // Refresh adds no -ag switch, and each ticked file is listed by its path relative
                // to the root.
                Assert.StartsWith("\"" + MainWindow.RarPath + "\" a  -m0  \"" + w.Root + "\\Docs.rar\"  Docs\\", lines[0]);
                Assert.Contains(" Docs\\a.txt", lines[0]);
                Assert.Contains(" Docs\\b.txt", lines[0]);
                Assert.Equal("start \"\" \"" + w.Root + "\" \r", lines[1]);

                // After finishing, the main window takes the wizard's mode and compression, and
                // its own Docs tick is cleared.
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
                    refused = MainWindow.Get<Label>(f, "label_w_info").Text;
                    // Without ticked files, Next leaves step 1 visible and shows the refusal.
                    stayed = MainWindow.Get<Panel>(f, "panel_step1").Visible;

                    MainWindow.Node(MainWindow.Get<TreeView>(f, "treeView_w_explorer"), "readme.txt").Checked = true;
                    Click(f, "bt_next");
                    // Two more Next clicks pass the target step and reach the names step.
                    Click(f, "bt_next");
                    MainWindow.Get<TextBox>(f, "tb_w_batname").Text = "a|b";
                    Click(f, "bt_finish");
                    invalid = MainWindow.Get<Label>(f, "label_w_info").Text;
                    // Cancel closes the wizard without writing anything, which the check for no
                    // .bat file confirms.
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
