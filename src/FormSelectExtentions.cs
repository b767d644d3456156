/*
 * Lets the user tick extension groups and returns the patterns of the ticked ones, joined in list
 * order.
 */
using System.Windows.Forms;

namespace BackupQuicker
{
    public partial class FormSelectExtentions : Form
    {
        // 扩展名组，与列表中的项目一一对应
        private readonly string[] listGroupPatterns = new string[]
        {
            "*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.pdf;*.txt;",
            "*.jpg;*.jpeg;*.png;*.gif;*.bmp;",
            "*.mp3;*.wav;*.mp4;*.avi;",
            "*.rar;*.zip;*.7z;",
            "*.c;*.cpp;*.h;*.cs;*.java;",
            "*.tmp;*.bak;"
        };

        public FormSelectExtentions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的扩展名组，每项以分号结尾
        /// </summary>
        public string SelectedExtensions
        {
            // Patterns are matched to list items by index, so the array must stay the same length
            // and order as the designer's items. For example, ticking items 1 and 3 gives
            // "*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.rar;*.zip;*.7z;", and ticking nothing gives "".
            get
            {
                string text = "";
                for (int i = 0; i < clb_groups.Items.Count; i++)
                {
                    if (clb_groups.GetItemChecked(i))
                    {
                        text += listGroupPatterns[i];
                    }
                }
                return text;
            }
        }
    }
}
