using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BackupQuicker;

namespace BackupQuicker.Tests
{
    /// <summary>
    /// The main window as the program shows it, over a temp root holding Docs/a.txt, Docs/b.txt,
    /// "My Pics/p.jpg" and readme.txt, with a temp registry that names the archiver.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        public const string RarPath = "/opt/WinRAR/WinRAR.exe";

        private static Exception dialogFailure;

        public readonly string Root;

        public readonly FormSimple Form;

        private readonly Timer watchdog = new Timer();

        private Form lastDialog;

        static MainWindow()
        {
            string registry = Path.Combine(Path.GetTempPath(), "bq-registry-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Classes\WinRAR\shell\open\command")
                .SetValue("", "\"" + RarPath + "\" \"%1\"");
        }

        public MainWindow()
        {
            Root = Path.Combine(Path.GetTempPath(), "bq-root-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "Docs"));
            Directory.CreateDirectory(Path.Combine(Root, "My Pics"));
            File.WriteAllText(Path.Combine(Root, "Docs", "a.txt"), "a");
            File.WriteAllText(Path.Combine(Root, "Docs", "b.txt"), "b");
            File.WriteAllText(Path.Combine(Root, "My Pics", "p.jpg"), "p");
            File.WriteAllText(Path.Combine(Root, "readme.txt"), "r");

            BackupSetting.strExploreRoot = Root;
            BackupSetting.ResetBasic();
            dialogFailure = null;

            // A dialog that no handler takes would wait for ever: one still open after two
            // looks, seconds apart, is closed and fails the test.
            watchdog.Interval = 2000;
            watchdog.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null && dialog == lastDialog)
                {
                    dialogFailure = new Exception("dialog left open: " + dialog.Text);
                    dialog.Close();
                }
                lastDialog = dialog;
            };
            watchdog.Start();

            Form = new FormSimple();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            return Get<T>(Form, name);
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        /// <summary>
        /// LinkLabel has no PerformClick, so its LinkClicked is raised as a click on its link does.
        /// </summary>
        public void ClickLink(string name)
        {
            LinkLabel link = Get<LinkLabel>(name);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        public string Info
        {
            get { return Get<Label>("label_q_info").Text; }
        }

        /// <summary>
        /// The node under the root of the main window's tree at the given names.
        /// </summary>
        public TreeNode Node(params string[] names)
        {
            return Node(Get<TreeView>("treeView_q_explorer"), names);
        }

        public static TreeNode Node(TreeView tree, params string[] names)
        {
            TreeNode node = tree.Nodes[0];
            foreach (string name in names)
            {
                node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
            }
            return node;
        }

        /// <summary>
        /// The task file in the root, decoded as GB2312; null when it was not written.
        /// </summary>
        public string Bat(string name)
        {
            string path = Path.Combine(Root, name + ".bat");
            return File.Exists(path) ? Encoding.GetEncoding("GB2312").GetString(File.ReadAllBytes(path)) : null;
        }

        /// <summary>
        /// Runs act on the next dialog of the given type once it is shown. A dialog whose
        /// handler throws is closed, so that the test fails instead of waiting on it.
        /// </summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            OnDialog(typeof(T).Name, f => act((T)f));
        }

        /// <summary>
        /// MessageBox's form is internal to Mono, so it is matched by its type's name.
        /// </summary>
        public static void OnMessageBox(Action<Form> act)
        {
            OnDialog("MessageBoxForm", act);
        }

        private static void OnDialog(string typeName, Action<Form> act)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Dispose();
                try
                {
                    act(dialog);
                }
                catch (Exception ex)
                {
                    dialogFailure = ex;
                    dialog.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            watchdog.Dispose();
            Form.Close();
            Form.Dispose();
            Directory.Delete(Root, true);
            if (dialogFailure != null)
            {
                throw new Exception("dialog handler failed", dialogFailure);
            }
        }
    }
}
