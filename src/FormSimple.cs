/*
 * A form that gathers backup choices into the static BackupSetting fields and hands them to
 * Util.GenerateTaskBAT. On load it registers itself with Util, fills the tree icons, reads the
 * WinRAR path from the registry and calls Reset, which builds the ExploreTreeManager and then
 * pushes the current settings into the controls. Tree checks, radio changes and root changes all
 * go through SetPath, which rewrites the suggested archive and batch names from the settings. The
 * task button runs three checks in order, copies the controls back into BackupSetting and only
 * then generates the batch file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BackupQuicker
{
    public partial class FormSimple : Form
    {
        /// <summary>
        /// Releases the components container created in InitializeComponent, which owns
        /// TreeImageList, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created in Reset and replaced on every Reset; every tree handler and SetPath use it, so
        /// it must exist before any control change that fires a handler.
        /// </summary>
        private ExploreTreeManager treeManager;

        /// <summary>
        /// Written once on load from GetRarInstallPath; a false value only triggers the warning and
        /// does not block task generation.
        /// </summary>
        private bool bGotSystemRarPath = false;

        public FormSimple()
        {
            InitializeComponent();
        }

        private void FormSimple_Load(object sender, EventArgs e)
        {
            // Util keeps the handle and form reference, so this must run before anything that goes
            // through Util.
            Util.handleMainForm = this.Handle;
            Util.formMain = this;

            Util.LoadIcons2List(TreeImageList);

            // A missing WinRAR install only produces a warning here; the form still loads and
            // Reset still runs.
            bGotSystemRarPath = GetRarInstallPath();

            if (! bGotSystemRarPath)
            {
                MessageBox.Show("在您的电脑上未检测到WinRAR软件，可能无法生成正确可用的打包任务文件。");
            }

            // 其他流程
            Reset();
        }

        private void bt_wizard_Click(object sender, EventArgs e)
        {
            FormWizard f = new FormWizard();
            f.ShowDialog();
            f.Dispose();

            // 向导改变了共享设置，界面随之更新
            SetBySetting();
        }

        /// <summary>
        /// 获取安装的WinRAR路径
        /// </summary>
        private bool GetRarInstallPath()
        {
            try
            {
                // 注册表路径 正确
                // 计算机\HKEY_LOCAL_MACHINE\SOFTWARE\Classes\WinRAR\shell\open\command
                // 其值为
                // "D:\Program Files\WinRAR\WinRAR.exe" "%1"
                Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine;
                // OpenSubKey returns null when the key is absent, so the next line throws and the
                // catch turns that into false.
                Microsoft.Win32.RegistryKey key = reg.OpenSubKey(@"SOFTWARE\Classes\WinRAR\shell\open\command", false);
                string openCommand = key.GetValue(null).ToString();
                key.Close();
                // A quoted value such as "D:\WinRAR\WinRAR.exe" "%1" splits into "", the exe path,
                // " ", "%1", "", so the path is element 1; an unquoted value gives a single
                // element and is rejected.
                string[] strs = openCommand.Split(new char[] { '"' });
                if (strs.Length <= 1)
                    return false;
                BackupSetting.strRARpath = strs[1];
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void Reset()
        {
            // The manager must be built before SetBySetting, because setting cb_showfile or the
            // format radios there fires handlers that call into treeManager.
            treeManager = new ExploreTreeManager(treeView_q_explorer, TreeImageList);

            // Forcing rule mode makes SetBySetting uncheck cb_showfile, so a fresh form always
            // starts with the folder-only tree.
            BackupSetting.fileSelection = BackupSetting.eFileSelectionMode.File_Rule;

            SetBySetting();
        }

        /// <summary>
        /// Copies the static settings into the controls. Changing a checkbox or radio fires its
        /// handler, which writes the same value back and calls SetPath, so the suggested names are
        /// recomputed as a side effect.
        /// </summary>
        private void SetBySetting()
        {
            // 文件选择..............
            switch (BackupSetting.fileSelection)
            {
                // File selection and format have no default case, so any other value leaves those
                // controls as they were.
                case BackupSetting.eFileSelectionMode.File_Special:
                    cb_showfile.Checked = true;
                    break;
                case BackupSetting.eFileSelectionMode.File_Rule:
                    cb_showfile.Checked = false;
                    break;
            }

            // 压缩比例
            switch (BackupSetting.rarMode)
            {
                case BackupSetting.eRarMode.Rar_Store:
                    radio_q_m0.Checked = true;
                    break;
                case BackupSetting.eRarMode.Rar_Normal:
                // Any unlisted compression mode shows as normal; these radios have no handlers, so
                // rarMode changes only in UpdateSetting.
                default:
                    radio_q_m3.Checked = true;
                    break;
                case BackupSetting.eRarMode.Rar_Most:
                    radio_q_m5.Checked = true;
                    break;
            }

            // 打包方式
            switch (BackupSetting.backupMode)
            {
                case BackupSetting.eBackupMode.Backup_New_Pack:
                default:
                    radio_q_newpack.Checked = true;
                    break;
                case BackupSetting.eBackupMode.Backup_Refresh:
                    radio_q_refresh.Checked = true;
                    break;
            }

            // 格式打包方式
            switch (BackupSetting.rarFormat)
            {
                case BackupSetting.eRarFormat.f_rar:
                    radio_rar.Checked = true;
                    break;
                case BackupSetting.eRarFormat.f_zip:
                    radio_zip.Checked = true;
                    break;
            }

            // 展开到选择目录
            treeManager.ResetTree(BackupSetting.strExploreRoot);

            // 展开根目录到目标
            ResetTargetByRoot();
        }

        /// <summary>
        /// 展开根目录到目标
        /// </summary>
        public void ResetTargetByRoot()
        {
            // Reduces the target list to just the browse root, dropping any directories the user
            // added; called after a root change and whenever settings are reapplied.
            listBox_q_targetdir.Items.Clear();
            // The no-repeat helper keeps the list free of duplicate paths.
            Util.AddListItemNoRepeat(listBox_q_targetdir, BackupSetting.strExploreRoot);
            SetTargetInfo();
        }

        private void cb_showfile_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_showfile.Checked)
            {
                treeManager.treeMode = ExploreTreeManager.eDirTreeMode.Tree_File;
            }
            else
            {
                treeManager.treeMode = ExploreTreeManager.eDirTreeMode.Tree_Dir;
            }

            // Switching between folder-only and file listing rebuilds the tree from the current
            // root.
            ResetTreeAndPath();
        }

        /// <summary>
        /// 运行在改变选中节点时
        /// </summary>
        private void SetPath()
        {
            // The selected directory is refreshed first, then the archive name, batch name and
            // suffix are derived from the settings. These assignments overwrite whatever the user
            // typed in the two name boxes.
            BackupSetting.strOnlySelectedDir = treeManager.GetOnlySelectedDir();
            tb_q_target_name.Text = BackupSetting.TargetDefaultName();
            tb_q_batname.Text = BackupSetting.BATName();
            lb_targetsub.Text = BackupSetting.TargetSub();
            SetTargetInfo();
        }

        private void SetTargetInfo()
        {
            // 更新目标信息
            string text = "";
            int nums = listBox_q_targetdir.Items.Count;
            for (int i = 0; i < nums; i++)
            {
                // Two targets D:\A and E:\B give "D:\A; E:\B; " with a count of 2; an empty list
                // gives an empty link and a count of 0.
                text += listBox_q_targetdir.Items[i].ToString() + "; ";
            }

            link_targetinfo.Text = text;
            lb_targetinfo.Text = "打包到" + nums + "个目录：";
        }

        #region 事件响应
        /// <summary>
        /// 重置目录树图，并更新路径
        /// </summary>
        private void ResetTreeAndPath()
        {
            treeManager.ResetTree(BackupSetting.strExploreRoot);
            // SetPath also refreshes the target summary, so the labels match the rebuilt tree.
            SetPath();
        }

        private void treeView_q_explorer_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // The manager fills a node's children only when it is about to expand.
            treeManager.BeforeExpand(e.Node);
        }

        private void treeView_q_explorer_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The manager handles the checked node first, then SetPath reads the new selection
            // from it.
            treeManager.AfterNodeCheck(e.Node);

            SetPath();
        }

        private void bt_q_setroot_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog findBackupDir = new FolderBrowserDialog();
            findBackupDir.ShowNewFolderButton = false;
            // Opening the dialog at the current root; a cancelled dialog leaves root, tree and
            // targets untouched.
            findBackupDir.SelectedPath = BackupSetting.strExploreRoot;
            if (findBackupDir.ShowDialog() == DialogResult.OK)
            {
                BackupSetting.strExploreRoot = findBackupDir.SelectedPath;

                // The tree and names are rebuilt before the target list is reset to the new root.
                ResetTreeAndPath();

                // 更改目标
                ResetTargetByRoot();
            }

        }

        private void bt_q_resettree_Click(object sender, EventArgs e)
        {
            ResetTreeAndPath();
        }

        private void radio_q_newpack_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios in a group raise CheckedChanged when selection moves, so only the one
            // becoming checked updates the setting.
            if (((RadioButton)sender).Checked)
            {
                BackupSetting.backupMode = BackupSetting.eBackupMode.Backup_New_Pack;
                SetPath();
            }
        }

        private void radio_q_refresh_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                BackupSetting.backupMode = BackupSetting.eBackupMode.Backup_Refresh;
                SetPath();
            }
        }

        private void radio_rar_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                BackupSetting.rarFormat = BackupSetting.eRarFormat.f_rar;
                SetPath();
            }
        }

        private void radio_zip_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                BackupSetting.rarFormat = BackupSetting.eRarFormat.f_zip;
                SetPath();
            }
        }

        /// <summary>
        /// Tab index 1 is the advanced page. Selecting every item fires SelectedIndexChanged, which
        /// enables the remove button; the tint is cleared when the list gains focus.
        /// </summary>
        private void link_targetinfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 显示选择目标目录
            tabControl_set.SelectedIndex = 1;

            // 全选
            listBox_q_targetdir.BackColor = Color.PaleGoldenrod;
            for (int i = 0; i < listBox_q_targetdir.Items.Count; i++)
            {
                listBox_q_targetdir.SetSelected(i, true);
            }
        }

        private void listBox_q_targetdir_Enter(object sender, EventArgs e)
        {
            // Clears the message and highlight left by the link or a failed check once the user
            // returns to the list.
            label_q_info.Text = "";
            if (((Control)sender).BackColor != SystemColors.Window)
                ((Control)sender).BackColor = SystemColors.Window;
        }

        private void bt_task_Click(object sender, EventArgs e)
        {
            // The && chain stops at the first failing check, so only one problem is highlighted
            // and reported at a time.
            if (CheckFileSelection() && CheckTargetList() && CheckFileName())
            {
                // The controls are copied into BackupSetting right before generation, so the
                // static settings match the values just validated.
                UpdateSetting();

                Util.GenerateTaskBAT(treeManager);
            }
        }


        private void bt_q_targetdir_add_Click(object sender, EventArgs e)
        {
            listBox_q_targetdir.BackColor = SystemColors.Window;
            label_q_info.Text = "";

            FolderBrowserDialog findDir = new FolderBrowserDialog();
            if (findDir.ShowDialog() == DialogResult.OK)
            {
                // A directory already in the list is not added again; the summary is refreshed
                // even if the dialog is cancelled.
                Util.AddListItemNoRepeat(listBox_q_targetdir, findDir.SelectedPath);
            }

            // 更新目标信息
            SetTargetInfo();
        }

        private void bt_q_targetdir_cancel_Click(object sender, EventArgs e)
        {
            while (listBox_q_targetdir.SelectedItems.Count > 0)
            {
                // Always removing the first selected item avoids changing the collection while
                // enumerating it; each removal shrinks SelectedItems until the loop ends.
                listBox_q_targetdir.Items.Remove(listBox_q_targetdir.SelectedItems[0]);
            }

            // 更新目标信息
            SetTargetInfo();
        }

        private void bt_q_cleartargetdir_Click(object sender, EventArgs e)
        {
            listBox_q_targetdir.Items.Clear();
            // 更新目标信息
            SetTargetInfo();
        }
        private void listBox_q_targetdir_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The remove button is enabled only while at least one target is selected.
            int nums = listBox_q_targetdir.SelectedItems.Count;
            if (nums > 0)
            {
                bt_q_targetdir_cancel.Enabled = true;
            }
            else
            {
                bt_q_targetdir_cancel.Enabled = false;
            }
        }

        private void bt_reset_rule_include_Click(object sender, EventArgs e)
        {
            // Restores the include rule set by the designer, matching every file.
            tb_rule_include.Text = "*.*;";
        }

        private void bt_reset_rule_exclude_Click(object sender, EventArgs e)
        {
            tb_rule_exclude.Text = "";
        }

        private void link_addex_include_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The chosen extension group replaces the rule text only when the dialog returns OK.
            FormSelectExtentions f = new FormSelectExtentions();
            if (DialogResult.OK == f.ShowDialog())
            {
                this.tb_rule_include.Text = f.SelectedExtensions;
            }
        }

        private void link_addex_exclude_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormSelectExtentions f = new FormSelectExtentions();
            if (DialogResult.OK == f.ShowDialog())
            {
                this.tb_rule_exclude.Text = f.SelectedExtensions;
            }
        }
        #endregion


        #region 检查函数
        private bool CheckFileSelection()
        {
            // With nothing checked, the file page is shown and the tree tinted; its Enter handler
            // clears the tint.
            if (!treeManager.HasSelection() )
            {
                tabControl_set.SelectedIndex = 0;
                treeView_q_explorer.BackColor = Color.PeachPuff;
                label_q_info.Text = "没有选择文件！";
                return false;
            }

            string dummy = "";
            // Only the true or false result is used here; the collected text is discarded, and a
            // false result is reported as too many files.
            if ( ! treeManager.GetSelectedFiles(ref dummy) )
            {
                treeView_q_explorer.BackColor = Color.PeachPuff;
                label_q_info.Text = "所选文件过多！请重新选择。";
                return false;
            }

            return true;
        }

        private bool CheckTargetList()
        {
            if (listBox_q_targetdir.Items.Count > 0)
            {
                return true;
            }
            else
            {
                // Shows the advanced tab holding the target list; the group box tint is cleared by
                // its Enter handler.
                tabControl_set.SelectedIndex = 1;
                groupBox_q_target.BackColor = Color.PeachPuff;
                label_q_info.Text = "没有打包目标目录！";
                return false;
            }
        }
        
        /// <summary>
        /// 检查目标文件名是否合法
        /// </summary>
        private bool CheckFileName()
        {
            // Both names are checked after trimming, the same way UpdateSetting trims them; the
            // archive name is checked first and marked alone if invalid.
            if (!BackupSetting.IsValidFileName(tb_q_target_name.Text.Trim()))
            {
                tb_q_target_name.BackColor = Color.PeachPuff;
                label_q_info.Text = "文件名无效！非空且不能包括\\/:*?\"<>|";
                return false;
            }
            if (!BackupSetting.IsValidFileName(tb_q_batname.Text.Trim()))
            {
                tb_q_batname.BackColor = Color.PeachPuff;
                label_q_info.Text = "文件名无效！非空且不能包括\\/:*?\"<>|";
                return false;
            }
            return true;
        }
        #endregion


        #region 更新设置
        /// <summary>
        /// 根据UI更新压缩设置
        /// </summary>
        private void UpdateSetting()
        {
            // Rule
            BackupSetting.strRuleInclude = tb_rule_include.Text.Trim();
            // Both rule strings are stored trimmed; an empty exclude rule is stored as an empty
            // string.
            BackupSetting.strRuleExclude = tb_rule_exclude.Text.Trim();

            // 压缩比例
            if (radio_q_m0.Checked)
            {
                BackupSetting.rarMode = BackupSetting.eRarMode.Rar_Store;
            }
            else if (radio_q_m3.Checked)
            {
                BackupSetting.rarMode = BackupSetting.eRarMode.Rar_Normal;
            }
            else if (radio_q_m5.Checked)
            {
                BackupSetting.rarMode = BackupSetting.eRarMode.Rar_Most;
            }

            // 同步备份位置
            int nums = listBox_q_targetdir.Items.Count;
            // A new array sized to the current list replaces the old one, so removed targets do
            // not linger; an empty list cannot reach here because CheckTargetList rejects it.
            BackupSetting.listTargetDir = new string[nums];
            for (int i = 0; i < nums; i++)
            {
                BackupSetting.listTargetDir[i] = listBox_q_targetdir.Items[i].ToString();
            }

            // 同步备份文件名
            BackupSetting.strBackupFileName = tb_q_target_name.Text.Trim();
            BackupSetting.strBATName = tb_q_batname.Text.Trim();
        }
        #endregion

        private void treeView_q_explorer_Enter(object sender, EventArgs e)
        {
            label_q_info.Text = "";
            if (((Control)sender).BackColor != SystemColors.Window)
                ((Control)sender).BackColor = SystemColors.Window;
        }

        private void tb_q_target_name_Enter(object sender, EventArgs e)
        {
            label_q_info.Text = "";
            if (((Control)sender).BackColor != SystemColors.Window)
                ((Control)sender).BackColor = SystemColors.Window;
        }

        private void groupBox_q_target_Enter(object sender, EventArgs e)
        {
            label_q_info.Text = "";
            // The designer gives this group a transparent background, so that is the colour
            // restored here rather than the window colour.
            if (((Control)sender).BackColor != Color.Transparent)
                ((Control)sender).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Raised when F1 is pressed; the help file is looked up next to the executable.
        /// </summary>
        private void FormSimple_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string s = "WinRAR打包任务助手帮助.CHM";
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + s);
            }
            catch
            {
                // Process.Start throws when the file is missing, and the user is then offered
                // online help instead.
                if (DialogResult.Yes == MessageBox.Show("找不到 " + s + " ！ 但不影响其他功能。\r\n\r\n是否打开在线帮助？", "打开帮助", MessageBoxButtons.YesNo))
                {
                    System.Diagnostics.Process.Start("http://packhelper.example/help");
                }
            }
        }
    }
}
