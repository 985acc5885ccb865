/*
 * Holds the sort step's one setting, whether the smallest or the largest comes first.
 */
using System.Windows.Forms;

namespace FileRobot
{
    public partial class SortProps : UserControl
    {
        public bool Asc { get { return rbAsc.Checked; } set { (value ? rbAsc : rbDesc).Checked = true; } }

        public SortProps()
        {
            InitializeComponent();
        }
    }
}
