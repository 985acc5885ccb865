/*
 * Exposes the filter step's settings as properties that read and write its controls directly, so
 * the controls hold the state and nothing is copied out.
 */
using System.Windows.Forms;

namespace FileRobot
{
    public partial class FilterProp : UserControl
    {
        public string Filter { get { return tbFilter.Text; } set { tbFilter.Text = value; } }
        /// <summary>
        /// Each by flag maps to one radio button; setting one to false only clears that button and
        /// does not pick another.
        /// </summary>
        public bool byFullName { get { return rbFullName.Checked; } set { rbFullName.Checked = value; } }
        public bool byName { get { return rbName.Checked; } set { rbName.Checked = value; } }
        public bool byPath { get { return rbPath.Checked; } set { rbPath.Checked = value; } }
        public bool byExt { get { return rbExt.Checked; } set { rbExt.Checked = value; } }
        public bool byFolder { get { return rbFolder.Checked; } set { rbFolder.Checked = value; } }
        public bool byText { get { return rbText.Checked; } set { rbText.Checked = value; } }
        public bool CaseSens { get { return cbCase.Checked; } set { cbCase.Checked = value; } }
        /// <summary>
        /// Setting false checks rbExclude rather than clearing rbInclude, so a false value turns
        /// the other choice on instead of leaving neither set.
        /// </summary>
        public bool Include { get { return rbInclude.Checked; } set { (value ? rbInclude : rbExclude).Checked = true; } }

        public FilterProp()
        {
            InitializeComponent();
        }
    }
}
