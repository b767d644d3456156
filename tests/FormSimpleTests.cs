/*
 * Drives the main form through the MainWindow harness, which builds a temp root holding two
 * folders and a file, and checks what the form shows and which task files it writes. Each test
 * ticks nodes in the explorer tree, sets radio buttons and text boxes, then clicks bt_task. Before
 * that click, a handler for FormBatOK or the message box must be queued with OnDialog or
 * OnMessageBox, because the dialog is modal and the click returns only once it closes. Written
 * task files are read back through Bat, and refusals are read from Info, together with a check
 * that no .bat file exists.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BackupQuicker.Tests
{
    public class FormSimpleTests
    {
        /// <summary>
        /// The exact message the form shows for a bad archive name or task name; a colon in the
        /// archive name and a blank task name both produce it.
        /// </summary>
        private const string InvalidName = "文件名无效！非空且不能包括\\/:*?\"<>|";

        [Fact]
        public void StartShowsTheRootItsFoldersAndFilesAndTheTarget()
        {
            using (MainWindow w = new MainWindow())
            {
                TreeView tree = w.Get<TreeView>("treeView_q_explorer");
                // The tree's image list holds three images.
                Assert.Equal(3, tree.ImageList.Images.Count);
                Assert.Equal(w.Root, tree.Nodes[0].Text);
                Assert.Equal(new[] { "Docs", "My Pics" }, Names(tree.Nodes[0]));
                Assert.Equal(new object[] { w.Root }, w.Get<ListBox>("listBox_q_targetdir").Items.Cast<object>());

                // The root lists only folders until cb_showfile is ticked, which adds readme.txt.
                w.Get<CheckBox>("cb_showfile").Checked = true;
                Assert.Equal(new[] { "Docs", "My Pics", "readme.txt" }, Names(tree.Nodes[0]));
            }
        }

        [Fact]
        public void NamesFollowTheSelectionPackModeAndFormat()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Node("Docs").Checked = true;
                Assert.Equal("Docs", w.Get<TextBox>("tb_q_target_name").Text);
                // The task name is the archive name plus a suffix for pack mode and format, and
                // the defaults give the new-pack rar suffix; the label adds a date-stamp pattern
                // before the extension.
                Assert.Equal("Docs_新包RAR", w.Get<TextBox>("tb_q_batname").Text);
                Assert.Equal("[yyyyMMdd-HHmmss].rar", w.Get<Label>("lb_targetsub").Text);

                w.Get<RadioButton>("radio_q_refresh").Checked = true;
                w.Get<RadioButton>("radio_zip").Checked = true;
                // Switching to refresh and zip changes the task suffix, and the label drops the
                // date pattern, keeping only the extension.
                Assert.Equal("Docs_刷新ZIP", w.Get<TextBox>("tb_q_batname").Text);
                Assert.Equal(".zip", w.Get<Label>("lb_targetsub").Text);

                // A ticked file names the archive without its extension.
                w.Get<CheckBox>("cb_showfile").Checked = true;
                // Docs stays ticked, yet the name follows this later tick.
                w.Node("readme.txt").Checked = true;
                Assert.Equal("readme", w.Get<TextBox>("tb_q_target_name").Text);
                Assert.Equal("readme_刷新ZIP", w.Get<TextBox>("tb_q_batname").Text);
            }
        }

        [Fact]
        public void GenerateWritesANewRarPackCommandWithTheRegistryArchiverAndNoRulesForAllFiles()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Node("Docs").Checked = true;
                // Queued before the click, since bt_task blocks until the confirmation dialog
                // closes.
                MainWindow.OnDialog<FormBatOK>(f => f.Close());
                w.Click("bt_task");

                // The exact layout, double spaces included: the quoted archiver path, "a", the
                // default -m0, -ag with the date pattern, the quoted archive path in the target,
                // then the item relative to the root. A start line opens the target folder, and a
                // single "\n" ends the file.
                Assert.Equal("\"" + MainWindow.RarPath + "\" a  -m0  -ag[yyyyMMdd-HHmmss]  \"" + w.Root + "\\Docs.rar\"  Docs\r\n"
                    + "start \"\" \"" + w.Root + "\" \r\n\n", w.Bat("Docs_新包RAR"));
            }
        }

        [Fact]
        public void GenerateAppliesCompressionRefreshZipRulesAndEveryTarget()
        {
            using (MainWindow w = new MainWindow())
            {
                string second = Path.Combine(w.Root, "Backup");
                w.Node("My Pics").Checked = true;
                w.Get<RadioButton>("radio_q_refresh").Checked = true;
                w.Get<RadioButton>("radio_zip").Checked = true;
                // The empty entries from "; " and the trailing separator are dropped, and each
                // remaining pattern becomes an -n switch; excludes become -x.
                w.Get<TextBox>("tb_rule_include").Text = "*.doc; *.txt;";
                w.Get<TextBox>("tb_rule_exclude").Text = "*.tmp";
                w.Get<ListBox>("listBox_q_targetdir").Items.Add(second);

                // Each pass gets its own task name, so the second click finds no existing file and
                // no overwrite prompt appears.
                foreach (string m in new[] { "-m3", "-m5" })
                {
                    w.Get<RadioButton>(m == "-m3" ? "radio_q_m3" : "radio_q_m5").Checked = true;
                    w.Get<TextBox>("tb_q_batname").Text = "task" + m;
                    MainWindow.OnDialog<FormBatOK>(f => f.Close());
                    w.Click("bt_task");

                    string expected = "";
                    foreach (string dir in new[] { w.Root, second })
                    {
                        // With refresh there is no -ag switch; "My Pics" is quoted for its space;
                        // each target gets its own command and start line.
                        expected += "\"" + MainWindow.RarPath + "\" a  " + m + "  -n*.doc -n*.txt -x*.tmp \"" + dir + "\\My Pics.zip\"  \"My Pics\"\r\n"
                            + "start \"\" \"" + dir + "\" \r\n";
                    }
                    Assert.Equal(expected + "\n", w.Bat("task" + m));
                }
            }
        }

        [Fact]
        public void GenerateQuotesShellCharactersAndWritesLongListsAndRulesToEveryTarget()
        {
            using (MainWindow w = new MainWindow())
            {
                // A name with & and one with % check the quoting of characters that batch files
                // treat specially.
                File.WriteAllText(Path.Combine(w.Root, "R&D.txt"), "");
                File.WriteAllText(Path.Combine(w.Root, "100%.txt"), "");
                // Many long names, together with 60 rules, make each command long; this count is
                // still accepted, while GenerateRefusesTooManyFiles shows 100 are refused.
                for (int i = 0; i < 45; i++)
                {
                    File.WriteAllText(Path.Combine(w.Root, "a-rather-long-file-name-to-fill-the-list-" + i + ".txt"), "");
                }
                w.Get<CheckBox>("cb_showfile").Checked = true;
                w.Get<TreeView>("treeView_q_explorer").Nodes[0].Checked = true;
                string rules = string.Concat(Enumerable.Range(0, 60).Select(i => "*.ext" + i + ";"));
                w.Get<TextBox>("tb_rule_include").Text = rules;
                w.Get<ListBox>("listBox_q_targetdir").Items.Add(Path.Combine(w.Root, "Backup"));
                w.Get<TextBox>("tb_q_target_name").Text = "all";
                w.Get<TextBox>("tb_q_batname").Text = "task";
                MainWindow.OnDialog<FormBatOK>(f => f.Close());
                w.Click("bt_task");

                // Only archiver lines contain " a ", so one line per target gives two.
                string[] commands = w.Bat("task").Split('\n').Where(l => l.Contains(" a ")).ToArray();
                Assert.Equal(2, commands.Length);
                // The last rule and the last file are both present, so neither list is cut short
                // on either target.
                Assert.All(commands, c => Assert.Contains(" -n*.ext59 ", c));
                Assert.All(commands, c => Assert.Contains(" a-rather-long-file-name-to-fill-the-list-44.txt", c));
                Assert.All(commands, c => Assert.Contains(" \"R&D.txt\"", c));
                // % is doubled because a batch file would otherwise expand it; & is quoted
                // instead.
                Assert.All(commands, c => Assert.Contains(" 100%%.txt", c));
            }
        }

        [Fact]
        public void GenerateAsksBeforeOverwritingAnExistingTaskFile()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Node("Docs").Checked = true;
                MainWindow.OnDialog<FormBatOK>(f => f.Close());
                w.Click("bt_task");
                string first = w.Bat("Docs_新包RAR");

                w.Get<RadioButton>("radio_q_m5").Checked = true;
                string caption = null;
                // Answering No leaves the first file byte for byte, even though -m5 would now
                // change its content.
                MainWindow.OnMessageBox(f => { caption = f.Text; f.DialogResult = DialogResult.No; });
                w.Click("bt_task");
                Assert.Equal("注意", caption);
                Assert.Equal(first, w.Bat("Docs_新包RAR"));

                // Both handlers are queued: the message box comes first, then FormBatOK after the
                // file is written.
                MainWindow.OnMessageBox(f => f.DialogResult = DialogResult.Yes);
                MainWindow.OnDialog<FormBatOK>(f => f.Close());
                w.Click("bt_task");
                Assert.Contains(" -m5 ", w.Bat("Docs_新包RAR"));
            }
        }

        [Fact]
        public void GenerateRefusesWithoutSelectionTargetOrValidNames()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Click("bt_task");
                Assert.Equal("没有选择文件！", w.Info);
                // Besides the message, the tree's background turns PeachPuff to point at what is
                // missing.
                Assert.Equal(System.Drawing.Color.PeachPuff, w.Get<TreeView>("treeView_q_explorer").BackColor);

                w.Node("Docs").Checked = true;
                w.Get<TabControl>("tabControl_set").SelectedIndex = 1;
                w.Click("bt_q_cleartargetdir");
                w.Click("bt_task");
                Assert.Equal("没有打包目标目录！", w.Info);
                // The target tab stays selected after this refusal.
                Assert.Equal(1, w.Get<TabControl>("tabControl_set").SelectedIndex);

                // Restores a target so that the next refusals come from the name checks.
                w.Form.ResetTargetByRoot();
                w.Get<TextBox>("tb_q_target_name").Text = "a:b";
                w.Click("bt_task");
                Assert.Equal(InvalidName, w.Info);

                w.Get<TextBox>("tb_q_target_name").Text = "Docs";
                w.Get<TextBox>("tb_q_batname").Text = " ";
                w.Click("bt_task");
                Assert.Equal(InvalidName, w.Info);

                // None of the four refusals wrote a task file.
                Assert.Empty(Directory.GetFiles(w.Root, "*.bat"));
            }
        }

        [Fact]
        public void GenerateRefusesTooManyFiles()
        {
            using (MainWindow w = new MainWindow())
            {
                // A hundred long names exceed the limit that 45 stayed within in the quoting test.
                for (int i = 0; i < 100; i++)
                {
                    File.WriteAllText(Path.Combine(w.Root, "a-rather-long-file-name-to-fill-the-list-" + i + ".txt"), "");
                }
                w.Get<CheckBox>("cb_showfile").Checked = true;
                w.Get<TreeView>("treeView_q_explorer").Nodes[0].Checked = true;
                w.Click("bt_task");
                Assert.Equal("所选文件过多！请重新选择。", w.Info);
                Assert.Empty(Directory.GetFiles(w.Root, "*.bat"));
            }
        }

        [Fact]
        public void TargetListRemovesTheSelectedAndClears()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Get<TabControl>("tabControl_set").SelectedIndex = 1;
                ListBox targets = w.Get<ListBox>("listBox_q_targetdir");
                targets.Items.Add("/backup/one");
                targets.Items.Add("/backup/two");
                // The list holds the root at index 0, so index 1 is "/backup/one": removing it
                // leaves [root, "/backup/two"].
                targets.SetSelected(1, true);
                Assert.True(w.Get<Button>("bt_q_targetdir_cancel").Enabled);
                w.Click("bt_q_targetdir_cancel");
                Assert.Equal(new object[] { w.Root, "/backup/two" }, targets.Items.Cast<object>());
                Assert.Equal("打包到2个目录：", w.Get<Label>("lb_targetinfo").Text);
                // Each target is followed by "; ", including the last, so clearing leaves an empty
                // string.
                Assert.Equal(w.Root + "; /backup/two; ", w.Get<LinkLabel>("link_targetinfo").Text);

                w.Click("bt_q_cleartargetdir");
                Assert.Empty(targets.Items);
                Assert.Equal("打包到0个目录：", w.Get<Label>("lb_targetinfo").Text);
                Assert.Equal("", w.Get<LinkLabel>("link_targetinfo").Text);
            }
        }

        /// <summary>
        /// The child texts are sorted, so the assertions do not depend on the order in the tree.
        /// </summary>
        private static string[] Names(TreeNode node)
        {
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t).ToArray();
        }
    }
}
