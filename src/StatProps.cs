/*
 * Holds the statistics step's grouping and summing choices and displays its results; the file
 * count, total and per-key list are written through FileCount, TotalSize and StatList. Clicking a
 * column header re-sorts the list, remembering the last column and direction between clicks.
 */
using System.Windows.Forms;

namespace FileRobot
{
    public partial class StatProps : UserControl
    {
        public bool byExt { get { return rbExt.Checked; } set { rbExt.Checked = value; } }
        public bool byFolder { get { return rbFolder.Checked; } set { rbFolder.Checked = value; } }
        public bool byPath { get { return rbPath.Checked; } set { rbPath.Checked = value; } }
        public bool CaseSensitive { get { return cbCase.Checked; } set { cbCase.Checked = value; } }
        /// <summary>
        /// Setting false checks rbLines instead of just clearing rbSize.
        /// </summary>
        public bool typeLength { get { return rbSize.Checked; } set { (value ? rbSize : rbLines).Checked = true; } }
        public string FileCount { get { return lbFileCount.Text; } set { lbFileCount.Text = value; } }
        public string TotalSize { get { return lbTotalSize.Text; } set { lbTotalSize.Text = value; } }
        public ListView StatList { get { return lvStats; } }

        /// <summary>
        /// -1 matches no column, so the first click on any column sorts ascending.
        /// </summary>
        private int lastcol = -1;
        private bool sortasc;

        public StatProps()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sorts by the tags that GetStats sets: ascending on a new column, reversed on the same one.
        /// </summary>
        private void lvStats_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Click column 1 first: ascending; again: descending; again: ascending; then column 2:
            // ascending.
            sortasc = e.Column != lastcol || !sortasc;
            lastcol = e.Column;
            // Assigning a new sorter makes the ListView sort at once.
            lvStats.ListViewItemSorter = new ListViewItemComparer(e.Column, sortasc);
        }
    }
}
