/*
 * Wraps one checkbox as the Ignore flag; CopyProps derives from this class.
 */
using System.Windows.Forms;

namespace FileRobot
{
    public partial class DelProps : UserControl
    {
        public bool Ignore { get { return cbIgnore.Checked; } set { cbIgnore.Checked = value; } }

        public DelProps()
        {
            InitializeComponent();
        }
    }
}
