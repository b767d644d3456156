/*
 * Holds shared Windows Forms helpers: loading shell icons into an ImageList, adding unique entries
 * to a ListBox, and building and launching a backup batch file. Icon loading reads the static
 * handleMainForm, so that field should be set before LoadIcons2List runs. The batch step takes the
 * selected files from an ExploreTreeManager, passes them to BackupSetting.BuildBAT, and acts on
 * the return code and on the dialog result.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace BackupQuicker
{
    class Util
    {
        /// <summary>
        /// Owner handle given to every ExtractIcon call; it is static, so all callers share it.
        /// </summary>
        public static IntPtr handleMainForm;

        public static Form formMain;

        [DllImport("Shell32.dll")]
        public static extern IntPtr ExtractIcon(IntPtr h, string strx, int ii);

        /// <summary>
        /// Images are added in a fixed order, so they take indices 0, 1 and 2 in the list. Code
        /// that uses those indices depends on this order. An icon that cannot be extracted is
        /// left out, and the ones after it move up.
        /// </summary>
        public static void LoadIcons2List(ImageList list)
        {
            Icon icon1 = myExtractIcon("%SystemRoot%\\system32\\shell32.dll", 3);
            if (icon1 != null)
                list.Images.Add(icon1);

            Icon icon2 = myExtractIcon("%SystemRoot%\\system32\\shell32.dll", 134);
            if (icon2 != null)
                list.Images.Add(icon2);

            Icon icon3 = myExtractIcon("%SystemRoot%\\system32\\shell32.dll", 8);
            if (icon3 != null)
                list.Images.Add(icon3);
        }

        protected static Icon myExtractIcon(string FileName, int iIndex)
        {
            try
            {
                IntPtr icon32Big = Util.ExtractIcon(handleMainForm, FileName, iIndex);

                // A zero handle and a caught exception both lead to the null return, so callers
                // only check for null.
                if (icon32Big != IntPtr.Zero)
                {
                    return Icon.FromHandle(icon32Big);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return null;
        }

        public static void AddListItemNoRepeat(ListBox lb, string strItem)
        {
            // Contains compares with Equals, so adding the same path twice leaves a single entry.
            if (!lb.Items.Contains(strItem))
            {
                lb.Items.Add(strItem);
            }
        }

        public static void GenerateTaskBAT(ExploreTreeManager treeManager)
        {
            string strSelected = treeManager.GetSelectedFiles();
            // A return of 1 brings up a Yes/No prompt with the bat path; on Yes, BuildBAT runs
            // again with false. Only a final 0 shows FormBatOK.
            int retbuild = BackupSetting.BuildBAT(strSelected);
            if (1 == retbuild && (DialogResult.Yes == MessageBox.Show(BackupSetting.GetFullBatName() + "\r\n\r\n任务文件已经存在，是否覆盖？", "注意", MessageBoxButtons.YesNo)))
            {
                retbuild = BackupSetting.BuildBAT(strSelected, false);
            }
            if (0 == retbuild)
            {
                FormBatOK fBatOK = new FormBatOK(BackupSetting.GetFullBatName());
                // The result is kept before Dispose, so the branches below still work.
                DialogResult doret = fBatOK.ShowDialog();
                fBatOK.Dispose();
                if (DialogResult.Yes == doret)
                {
                    ProcessStartInfo proinfo = new ProcessStartInfo();
                    proinfo.FileName = BackupSetting.GetFullBatName();
                    // The batch file runs with strExploreRoot as its working directory, so
                    // relative paths inside it resolve there.
                    proinfo.WorkingDirectory = BackupSetting.strExploreRoot;
                    Process.Start(proinfo);
                }
                else if (DialogResult.OK == doret)
                {
                    Process.Start("explorer.exe", BackupSetting.strExploreRoot);
                }
            }
        }

    }
}
