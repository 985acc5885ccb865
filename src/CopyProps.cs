using System;

namespace FileRobot
{
    /// <summary>
    /// Derives from DelProps because a move deletes its originals, and CopyMove reads Ignore
    /// through DelProps when such a delete fails.
    /// </summary>
    public partial class CopyProps : DelProps
    {
        public string Destination { get { return tbDest.Text; } set { tbDest.Text = value; } }
        public bool Over { get { return cbOver.Checked; } set { cbOver.Checked = value; } }
        public bool Copy { get { return rbCopy.Checked; } set { (value ? rbCopy : rbMove).Checked = true; } }

        public CopyProps()
        {
            InitializeComponent();
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            FolderProp.Browse(tbDest);
        }
    }
}
