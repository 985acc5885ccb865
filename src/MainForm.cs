/*
 * Lets the user build a flow of steps: toolbar buttons add nodes to the canvas, and each node
 * carries its own settings panel, which is shown at the side while the node is selected. A
 * left-button drag moves a node, and a right-button release over another node links the two. Links
 * are drawn as lines between node centres, and Run hands the canvas's controls to a Processing
 * dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FileRobot
{
    /// <summary>
    /// The flow editor: nodes on the canvas, the selected node's panel at the side, and Run.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Step names by Ctrl.ImageIdx. Process runs nothing for 8, so it gets no button.
        /// </summary>
        private static readonly string[] Kinds = { "Folder", "Filter", "Copy/Move", "Delete", "Edit path", "Join", "Statistics", "Edit name", null, "Zip", "Sort", "Album" };
        /// <summary>
        /// The node whose panel is in pnHolder; null after New, so the Enabled box then writes
        /// nowhere.
        /// </summary>
        private Ctrl _selected;
        /// <summary>
        /// Where the mouse was pressed inside the node, so a drag keeps that point under the
        /// cursor.
        /// </summary>
        private Point _grab;

        public MainForm()
        {
            InitializeComponent();
            for (int i = 0; i < Kinds.Length; i++)
            {
                // The Tag holds the array index, which AddStep uses as the node's ImageIdx, so
                // skipping null entries keeps button and kind in step.
                if (Kinds[i] != null) toolStrip1.Items.Add(Kinds[i], null, btStep_Click).Tag = i;
            }
        }

        /// <summary>
        /// Puts a new node of the kind on the first free spot of the canvas and selects it.
        /// </summary>
        internal Ctrl AddStep(int kind)
        {
            Ctrl ct = new Ctrl();
            ct.ImageIdx = kind;
            // The node is passed in because the Join panel, ViewProps, is built around its own
            // node.
            ct.Props = NewProps(kind, ct);
            ct.Label.Text = Kinds[kind];
            ct.BorderStyle = BorderStyle.FixedSingle;
            ct.Size = new Size(90, 40);
            Point p = new Point(10, 10);
            // Steps across in 110-pixel strides and wraps when the node would overflow the canvas
            // width; with a 580-wide canvas, X goes 10, 120, 230, 340, 450, then 560 + 90 > 580
            // sends it to X 10, Y 70.
            while (canvas.Controls.Cast<Control>().Any(c => c.Bounds.IntersectsWith(new Rectangle(p, ct.Size))))
            {
                p.X += ct.Width + 20;
                if (p.X + ct.Width > canvas.ClientSize.Width) { p.X = 10; p.Y += ct.Height + 20; }
            }
            ct.Location = p;
            ct.MouseDown += new MouseEventHandler(Node_MouseDown);
            ct.MouseMove += new MouseEventHandler(Node_MouseMove);
            ct.MouseUp += new MouseEventHandler(Node_MouseUp);
            canvas.Controls.Add(ct);
            SelectStep(ct);
            return ct;
        }

        private static Control NewProps(int kind, Ctrl ct)
        {
            switch (kind)
            {
                case 0: return new FolderProp();
                case 1: return new FilterProp();
                case 2: return new CopyProps();
                case 3: return new DelProps();
                case 4: return new CutProp();
                case 5: return new ViewProps(ct);
                case 6: return new StatProps();
                case 7: return new EditProps();
                case 9: return new ZipProps();
                case 10: return new SortProps();
                // Kind 11 and any other unlisted number fall through to AlbumProps.
                default: return new AlbumProps();
            }
        }

        /// <summary>
        /// Feeds parent's files to child. Each link is made once, and never from a node to itself.
        /// </summary>
        private void Link(Ctrl parent, Ctrl child)
        {
            // Only this direction is checked, so a link from child back to parent can still be
            // added.
            if (parent == child || parent.Childs.Contains(child)) return;
            parent.Childs.Add(child);
            child.Parents.Add(parent);
            canvas.Invalidate();
        }

        internal void RunFlow()
        {
            // The live canvas collection is passed, so the dialog sees the nodes as they are at
            // Run.
            using (Processing pr = new Processing { Ctrls = canvas.Controls })
            {
                pr.ShowDialog(this);
            }
        }

        private void SelectStep(Ctrl ct)
        {
            if (_selected != null) _selected.BackColor = SystemColors.Control;
            // _selected must change before cbEnabled is set, since its CheckedChanged handler
            // writes the value back into _selected.
            _selected = ct;
            ct.BackColor = SystemColors.Highlight;
            pnHolder.Controls.Clear();
            // The same panel instance goes back in each time, so a node's settings survive
            // switching between nodes.
            pnHolder.Controls.Add(ct.Props);
            cbEnabled.Checked = ct.cEnabled;
        }

        private void btStep_Click(object sender, EventArgs e)
        {
            AddStep((int)((ToolStripItem)sender).Tag);
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            canvas.Controls.Clear();
            pnHolder.Controls.Clear();
            _selected = null;
            Ctrl.Reset();
            canvas.Invalidate();
        }

        private void btRun_Click(object sender, EventArgs e)
        {
            RunFlow();
        }

        private void cbEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (_selected != null) _selected.cEnabled = cbEnabled.Checked;
        }

        private void Node_MouseDown(object sender, MouseEventArgs e)
        {
            SelectStep((Ctrl)sender);
            _grab = e.Location;
        }

        private void Node_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Ctrl ct = (Ctrl)sender;
            // The move is the cursor's offset from the grab point; with a grab at (5,5) and the
            // mouse at (15,8), the node moves 10 right and 3 down.
            ct.Location = new Point(ct.Left + e.X - _grab.X, ct.Top + e.Y - _grab.Y);
            canvas.Invalidate();
        }

        /// <summary>
        /// A right-button drag from one node released over another links the first to the second.
        /// </summary>
        private void Node_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            Ctrl ct = (Ctrl)sender;
            // Event coordinates are relative to the pressed node, so its position is added to get
            // a canvas point; releasing on the node itself ends in Link's self check.
            Ctrl target = canvas.GetChildAtPoint(new Point(ct.Left + e.X, ct.Top + e.Y)) as Ctrl;
            if (target != null) Link(ct, target);
        }

        private void canvas_Paint(object sender, PaintEventArgs e)
        {
            foreach (Ctrl parent in canvas.Controls)
            {
                foreach (Ctrl child in parent.Childs)
                {
                    // Lines have no arrowheads, so the drawing does not show which end is the
                    // parent.
                    e.Graphics.DrawLine(Pens.Black, parent.Left + parent.Width / 2, parent.Top + parent.Height / 2, child.Left + child.Width / 2, child.Top + child.Height / 2);
                }
            }
        }
    }
}
