/*
 * Displays the path of a generated task file in a read-only box.
 */
using System.Windows.Forms;

namespace BackupQuicker
{
    public partial class FormBatOK : Form
    {
        public FormBatOK(string strBatName)
        {
            InitializeComponent();

            tb_batname.Text = strBatName;
        }
    }
}
