using System;
using System.Windows.Forms;

namespace FileRobot
{
    public partial class FolderProp : UserControl
    {
        public string Path { get { return tbPath.Text; } set { tbPath.Text = value; } }
        public bool Scanned { get { return cbScanned.Checked; } set { cbScanned.Checked = value; } }

        public FolderProp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick a folder for tb, starting at the folder it already names.
        /// </summary>
        internal static void Browse(TextBox tb)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = tb.Text;
                if (fbd.ShowDialog() == DialogResult.OK) tb.Text = fbd.SelectedPath;
            }
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            Browse(tbPath);
        }

        private void tbPath_TextChanged(object sender, EventArgs e)
        {
            // The file list of another folder is of no use, so the next run scans again.
            Scanned = false;
        }
    }
}
