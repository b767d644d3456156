/*
 * A three-step wizard builds a backup task: tick files in a tree, choose a target directory and
 * pack mode, then confirm the archive and task file names. One panel per step is visible at a
 * time, and iStep records which one. Choices go into the shared static BackupSetting, which is
 * reset on Load. Finish hands the tree manager to Util.GenerateTaskBAT. Default names are computed
 * when leaving step 2, so they follow the current selection and mode.
 */
using System;
using System.Windows.Forms;

namespace BackupQuicker
{
    public partial class FormWizard : Form
    {
        /// <summary>
        /// Null until Load runs, so every tree and button handler below depends on Load having
        /// happened first.
        /// </summary>
        private ExploreTreeManager treeManager;

        /// <summary>
        /// Indexed by step number, so the order set in the constructor defines steps 0 to 2.
        /// </summary>
        private Panel[] listStepPanel;

        private int iStep = 0;

        public FormWizard()
        {
            InitializeComponent();

            // All three panels share the same location and size, so only their visibility tells
            // the steps apart.
            listStepPanel = new Panel[] { panel_step1, panel_step2, panel_step3 };
        }

        private void FormWizard_Load(object sender, EventArgs e)
        {
            // Runs before strExploreRoot is read below, so the tree and target box start from the
            // reset settings.
            BackupSetting.ResetBasic();

            // Fills the image list that the tree manager is given for node icons.
            Util.LoadIcons2List(TreeImageList);

            // 向导总是列出文件
            treeManager = new ExploreTreeManager(treeView_w_explorer, TreeImageList);
            treeManager.treeMode = ExploreTreeManager.eDirTreeMode.Tree_File;
            treeManager.ResetTree(BackupSetting.strExploreRoot);

            // The explore root also serves as the default target directory.
            tb_w_targetdir.Text = BackupSetting.strExploreRoot;

            ShowStep(0);
        }

        /// <summary>
        /// 只显示第step步
        /// </summary>
        private void ShowStep(int step)
        {
            iStep = step;
            for (int i = 0; i < listStepPanel.Length; i++)
            {
                listStepPanel[i].Visible = (i == step);
            }

            // With three panels, step 0 enables only Next, step 1 enables Previous and Next, and
            // step 2 enables Previous and Finish. These button states keep iStep within 0..2,
            // because ShowStep does not check its range.
            bt_prev.Enabled = step > 0;
            bt_next.Enabled = step < listStepPanel.Length - 1;
            bt_finish.Enabled = step == listStepPanel.Length - 1;
            // Clears any error left over from the previous step.
            label_w_info.Text = "";
        }

        private void bt_prev_Click(object sender, EventArgs e)
        {
            ShowStep(iStep - 1);
        }

        private void bt_next_Click(object sender, EventArgs e)
        {
            // Leaving step 0 is blocked until the selection is non-empty and not too large.
            // CheckFileSelection has already written the reason to the info label.
            if (iStep == 0 && !CheckFileSelection())
            {
                return;
            }

            // The defaults are recomputed on every move from step 1 to step 2, so going back and
            // forward again overwrites any names the user typed.
            if (iStep == 1)
            {
                // 按所选文件和打包方式生成默认名称
                BackupSetting.strOnlySelectedDir = treeManager.GetOnlySelectedDir();
                // These defaults combine the selection stored just above with the pack mode that
                // the radio handlers already wrote to BackupSetting.
                tb_w_target_name.Text = BackupSetting.TargetDefaultName();
                lb_w_targetsub.Text = BackupSetting.TargetSub();
                tb_w_batname.Text = BackupSetting.BATName();
            }

            ShowStep(iStep + 1);
        }

        private void bt_finish_Click(object sender, EventArgs e)
        {
            // Both names are trimmed before they are checked and stored. On failure the wizard
            // stays open on the last step with the message shown.
            if (!BackupSetting.IsValidFileName(tb_w_target_name.Text.Trim()) || !BackupSetting.IsValidFileName(tb_w_batname.Text.Trim()))
            {
                label_w_info.Text = "文件名无效！非空且不能包括\\/:*?\"<>|";
                return;
            }

            // The wizard always produces exactly one target directory, taken from the read-only
            // box.
            BackupSetting.listTargetDir = new string[] { tb_w_targetdir.Text };
            BackupSetting.strBackupFileName = tb_w_target_name.Text.Trim();
            BackupSetting.strBATName = tb_w_batname.Text.Trim();

            // 向导打包所选的全部文件，不用规则
            BackupSetting.strRuleInclude = "*.*";
            BackupSetting.strRuleExclude = "";

            // Called only after the target, names and rules above are stored; the wizard then
            // closes.
            Util.GenerateTaskBAT(treeManager);

            Close();
        }

        private bool CheckFileSelection()
        {
            if (!treeManager.HasSelection())
            {
                label_w_info.Text = "没有选择文件！";
                return false;
            }

            // Only the success flag matters here; the file list it fills is discarded, and false
            // is reported as too many files.
            string dummy = "";
            if (!treeManager.GetSelectedFiles(ref dummy))
            {
                label_w_info.Text = "所选文件过多！请重新选择。";
                return false;
            }

            return true;
        }

        private void bt_w_setroot_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog findBackupDir = new FolderBrowserDialog();
            findBackupDir.ShowNewFolderButton = false;
            findBackupDir.SelectedPath = BackupSetting.strExploreRoot;
            if (findBackupDir.ShowDialog() == DialogResult.OK)
            {
                // 新的根目录也是默认的打包目标
                BackupSetting.strExploreRoot = findBackupDir.SelectedPath;
                // Changing the root rebuilds the tree and also resets the target box, overwriting
                // any target picked earlier.
                treeManager.ResetTree(BackupSetting.strExploreRoot);
                tb_w_targetdir.Text = BackupSetting.strExploreRoot;
            }
        }

        private void bt_w_targetdir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog findDir = new FolderBrowserDialog();
            // The browser opens at the current target.
            findDir.SelectedPath = tb_w_targetdir.Text;
            if (findDir.ShowDialog() == DialogResult.OK)
            {
                tb_w_targetdir.Text = findDir.SelectedPath;
            }
        }

        private void treeView_w_explorer_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Forwards the node about to expand to the tree manager.
            treeManager.BeforeExpand(e.Node);
        }

        private void treeView_w_explorer_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Forwards every check change to the tree manager.
            treeManager.AfterNodeCheck(e.Node);
        }

        private void radio_w_newpack_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button that becomes checked writes the mode, so a switch sets it once. The
            // designer sets the initial Checked before attaching this handler, so at startup the
            // mode comes from BackupSetting rather than from here.
            if (((RadioButton)sender).Checked)
            {
                BackupSetting.backupMode = BackupSetting.eBackupMode.Backup_New_Pack;
            }
        }

        private void radio_w_refresh_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                BackupSetting.backupMode = BackupSetting.eBackupMode.Backup_Refresh;
            }
        }
    }
}
