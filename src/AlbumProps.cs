/*
 * Wraps the album settings in this control's text boxes and spinners as plain properties, so
 * callers read and write values without touching the controls. The defaults come from
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace FileRobot
{
    public partial class AlbumProps : UserControl
    {
        public string Destination { get { return tbDest.Text; } set { tbDest.Text = value; } }
        public string Title { get { return tbTitle.Text; } set { tbTitle.Text = value; } }
        public string BColor { get { return tbBColor.Text; } set { tbBColor.Text = value; } }
        public string FColor { get { return tbFColor.Text; } set { tbFColor.Text = value; } }
        /// <summary>
        /// The spinners bound these values: TWidth 1–2000, Spacing 0–100, Cols and Rows 1–50.
        /// Setting a value outside those limits throws ArgumentOutOfRangeException.
        /// </summary>
        public int TWidth { get { return (int)nudTWidth.Value; } set { nudTWidth.Value = value; } }
        public int Spacing { get { return (int)nudSpacing.Value; } set { nudSpacing.Value = value; } }
        public int Cols { get { return (int)nudCols.Value; } set { nudCols.Value = value; } }
        public int Rows { get { return (int)nudRows.Value; } set { nudRows.Value = value; } }

        public AlbumProps()
        {
            InitializeComponent();
        }
    }
}
