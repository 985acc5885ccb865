/*
 * A panel for a join step. It shows a file count and holds a limit. Show list opens a ShowList
 * window over the node's files, capped by that limit.
 */
using System;
using System.Windows.Forms;

namespace FileRobot
{
    public partial class ViewProps : UserControl
    {
        /// <summary>
        /// The count is plain text held in the label, so callers pass it already formatted, e.g.
        /// "2".
        /// </summary>
        public string Count { get { return lbCount.Text; } set { lbCount.Text = value; } }
        private Ctrl _node;

        /// <summary>
        /// node is the Join whose files Show list lists.
        /// </summary>
        public ViewProps(Ctrl node)
        {
            InitializeComponent();
            _node = node;
        }

        private void btShow_Click(object sender, EventArgs e)
        {
            ShowList sl = new ShowList();
            // The node and the limit are read at click time, so later changes to either are picked
            // up.
            sl.View(_node.Files, (int)nudLimit.Value);
            sl.Show();
        }
    }
}
