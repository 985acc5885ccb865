/*
 * Exposes the rename settings as properties: replace text and its replacement, name and extension
 * masks, and counter settings. The default masks are "[N]" and "[E]".
 */
using System.Windows.Forms;

namespace FileRobot
{
    public partial class EditProps : UserControl
    {
        public string Replace { get { return tbReplace.Text; } set { tbReplace.Text = value; } }
        public string Rwith { get { return tbRwith.Text; } set { tbRwith.Text = value; } }
        public string Mask { get { return tbMask.Text; } set { tbMask.Text = value; } }
        public string Ext { get { return tbExt.Text; } set { tbExt.Text = value; } }
        /// <summary>
        /// Limits come from the spinners: start 0–1000000 (default 1), step 1–1000, digits 0–10.
        /// Out-of-range values throw when set.
        /// </summary>
        public int IdxStart { get { return (int)nudStart.Value; } set { nudStart.Value = value; } }
        public int IdxStep { get { return (int)nudStep.Value; } set { nudStep.Value = value; } }
        public int IdxDigits { get { return (int)nudDigits.Value; } set { nudDigits.Value = value; } }

        public EditProps()
        {
            InitializeComponent();
        }
    }
}
