/*
 * UI tests drive the main window and intercept the dialogs it opens through OnDialog. They check
 * both dialog behaviour and the task file that gets written. Each test builds a fresh MainWindow
 * in a using block, registers a dialog handler before the click that opens the dialog, and reads
 * the written batch file through Bat.
 */
using System.Windows.Forms;
using Xunit;

namespace BackupQuicker.Tests
{
    public class DialogTests
    {
        [Fact]
        public void TaskResultShowsTheWrittenFileAndClosesWithoutChangingIt()
        {
            using (MainWindow w = new MainWindow())
            {
                // Checking Docs makes the task name start with Docs, as the asserts below expect.
                w.Node("Docs").Checked = true;
                string shown = null;
                DialogResult result = DialogResult.None;
                MainWindow.OnDialog<FormBatOK>(f =>
                {
                    shown = MainWindow.Get<TextBox>(f, "tb_batname").Text;
                    ((Button)f.CancelButton).PerformClick();
                    // Pressing the dialog's CancelButton closes it with DialogResult.Cancel.
                    result = f.DialogResult;
                });
                w.Click("bt_task");

                // The box shows the full path: the root, the task name and .bat.
                Assert.Equal(w.Root + "\\Docs_新包RAR.bat", shown);
                Assert.Equal(DialogResult.Cancel, result);
                // The file is still written as it was, starting with the quoted RAR path and the
                // archive options.
                Assert.StartsWith("\"" + MainWindow.RarPath + "\" a  -m0 ", w.Bat("Docs_新包RAR"));
            }
        }

        [Fact]
        public void ExtensionGroupsFillTheRulesThatTheTaskCarries()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Get<TabControl>("tabControl_set").SelectedIndex = 1;
                // Groups 1 and 3 yield the image and archive patterns, concatenated in list order.
                MainWindow.OnDialog<FormSelectExtentions>(f => Pick(f, 1, 3));
                w.ClickLink("link_addex_include");
                Assert.Equal("*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.rar;*.zip;*.7z;", w.Get<TextBox>("tb_rule_include").Text);

                MainWindow.OnDialog<FormSelectExtentions>(f => Pick(f, 5));
                w.ClickLink("link_addex_exclude");
                Assert.Equal("*.tmp;*.bak;", w.Get<TextBox>("tb_rule_exclude").Text);

                w.Node("Docs").Checked = true;
                MainWindow.OnDialog<FormBatOK>(f => f.Close());
                w.Click("bt_task");
                // Each include pattern becomes a -n option and each exclude pattern a -x option,
                // one per pattern, in box order.
                Assert.Contains(" -n*.jpg -n*.jpeg -n*.png -n*.gif -n*.bmp -n*.rar -n*.zip -n*.7z -x*.tmp -x*.bak ", w.Bat("Docs_新包RAR"));
            }
        }

        [Fact]
        public void ExtensionGroupsCancelKeepsTheRuleAndNothingCheckedEmptiesIt()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Get<TabControl>("tabControl_set").SelectedIndex = 1;
                MainWindow.OnDialog<FormSelectExtentions>(f =>
                {
                    // A tick made before Cancel must not reach the rule box.
                    MainWindow.Get<CheckedListBox>(f, "clb_groups").SetItemChecked(0, true);
                    ((Button)f.CancelButton).PerformClick();
                });
                w.ClickLink("link_addex_include");
                // The default include rule *.*; survives the cancelled dialog.
                Assert.Equal("*.*;", w.Get<TextBox>("tb_rule_include").Text);

                // Accepting with nothing ticked replaces the rule with an empty string instead of
                // keeping it.
                MainWindow.OnDialog<FormSelectExtentions>(f => Pick(f));
                w.ClickLink("link_addex_include");
                Assert.Equal("", w.Get<TextBox>("tb_rule_include").Text);
            }
        }

        private static void Pick(FormSelectExtentions f, params int[] groups)
        {
            // Ticks the given item indices, then presses AcceptButton, which closes the dialog
            // with OK.
            CheckedListBox list = MainWindow.Get<CheckedListBox>(f, "clb_groups");
            foreach (int i in groups)
            {
                list.SetItemChecked(i, true);
            }
            ((Button)f.AcceptButton).PerformClick();
        }
    }
}
