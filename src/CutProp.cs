/*
 * Exposes four mutually exclusive path-cutting choices and one text box as properties. The Cut
 * choice is checked by default.
 */
using System.Windows.Forms;

namespace FileRobot
{
    public partial class CutProp : UserControl
    {
        /// <summary>
        /// All four radio buttons share this control, so setting one to true clears the others.
        /// </summary>
        public bool Cut { get { return rbCut.Checked; } set { rbCut.Checked = value; } }
        public bool kParent { get { return rbKParent.Checked; } set { rbKParent.Checked = value; } }
        public bool CutParent { get { return rbCutParent.Checked; } set { rbCutParent.Checked = value; } }
        public bool Replace { get { return rbReplace.Checked; } set { rbReplace.Checked = value; } }
        public string PropText { get { return tbText.Text; } set { tbText.Text = value; } }

        public CutProp()
        {
            InitializeComponent();
        }
    }
}
