/*
 * Ctrl is a PictureBox node that holds lists of child and parent nodes, a list of file records, a
 * folder, an image index, an attached properties control, and processed and enabled flags. Ids
 * come from a static counter that both constructors advance, unless an explicit id is passed.
 * FileObj pairs an original path and a destination string with a FileInfo.
 */
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace FileRobot
{
    public partial class Ctrl : PictureBox
    {
        private List<Ctrl> _childs;
        private List<Ctrl> _parents;
        private int _imageIdx;
        private Control _prop;
        private List<FileObj> _files;
        private string _folder;
        public List<Ctrl> Childs { get { return _childs; } set { _childs = value; } }
        public List<Ctrl> Parents { get { return _parents; } set { _parents = value; } }
        public int ImageIdx { get { return _imageIdx; } set { _imageIdx = value; } }
        public Control Props { get { return _prop; } set { _prop = value; } }
        public List<FileObj> Files { get { return _files; } set { _files = value; } }
        public string Folder { get { return _folder; } set { _folder = value; } }

        /// <summary>
        /// This counter is shared by every instance and both constructors increment it. After
        /// Reset, the next default-constructed node gets id 0 again.
        /// </summary>
        private static int _count = 0;
        private int _id;


        private bool _processed;
        public bool Processed { get { return _processed; } set { _processed = value; } }

        public bool cEnabled { get { return _enabled; } set { _enabled = value; } }
        private bool _enabled = true;

        public Ctrl()
        {
            _id = _count;
            _count++;
            InitializeComponent();
            // The lists are created after InitializeComponent, so each new node starts with empty
            // lists.
            _childs = new List<Ctrl>();
            _parents = new List<Ctrl>();
            _files = new List<FileObj>();
        }

        public Ctrl(int id)
        {

            // Passing -1 takes the next counter value, and any other id is kept as given. The
            // counter advances either way: with the count at 3 and id 7, the node gets id 7 and
            // the count becomes 4.
            if (id == -1){ _id = _count; } else{ _id = id; }
            
            _count++;
            InitializeComponent();
            _childs = new List<Ctrl>();
            _parents = new List<Ctrl>();
            _files = new List<FileObj>();
        }

        public int Id { get { return _id; } set { _id = value; } }

        public static void Reset() { _count = 0; }

        // The label fills the node, so its mouse events are the node's, at the same points.
        private void Label_MouseDown(object sender, MouseEventArgs e) { OnMouseDown(e); }
        private void Label_MouseMove(object sender, MouseEventArgs e) { OnMouseMove(e); }
        private void Label_MouseUp(object sender, MouseEventArgs e) { OnMouseUp(e); }
        
    }

    public class FileObj
    {
        public string Original;
        public string Destination;
        public FileInfo Info;

        public FileObj(string original, string dst, FileInfo info)
        {
            this.Original = original;this.Destination = dst; this.Info = info;
        }
    }

    
}
