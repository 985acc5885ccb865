/*
 * Holds a zip step's settings: the target path, where [D] stands for the date, and a compression
 * level from 0 to 9 (6 by default).
 */
using System.Windows.Forms;

namespace FileRobot
{
    public partial class ZipProps : UserControl
    {
        public string Destination { get { return tbDest.Text; } set { tbDest.Text = value; } }
        /// <summary>
        /// The setter goes straight to the NumericUpDown, which throws for values outside 0 to 9.
        /// </summary>
        public int CompRate { get { return (int)nudRate.Value; } set { nudRate.Value = value; } }

        public ZipProps()
        {
            InitializeComponent();
        }
    }
}
