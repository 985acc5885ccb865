namespace FileRobot
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Özet açıklama: ShowList formu
    /// </summary>
    public class ShowList : Form
    {
        private System.ComponentModel.IContainer components;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        /// <summary>
        /// Index of the column that last carried a sort arrow; it starts at -1, so the first click
        /// on any column sorts it ascending.
        /// </summary>
        private int lastcol;
        /// <summary>
        /// Kept across columns, so clicking a new column reuses the current direction instead of
        /// resetting it.
        /// </summary>
        private bool sortasc;

        /// <summary>
        /// Fields follow the native SHELLEXECUTEINFO layout in order; moving or removing one shifts
        /// every later field the shell reads.
        /// </summary>
        [Serializable]
        private struct ShellExecuteInfo
        {
            public int Size;
            public uint Mask;
            public IntPtr hwnd;
            public string Verb;
            public string File;
            public string Parameters;
            public string Directory;
            public uint Show;
            public IntPtr InstApp;
            public IntPtr IDList;
            public string Class;
            public IntPtr hkeyClass;
            public uint HotKey;
            public IntPtr Icon;
            public IntPtr Monitor;
        }

        private const uint SW_NORMAL = 0x00000001;

        [DllImport("shell32.dll", EntryPoint = "ShellExecuteEx", SetLastError = true)]
        private static extern bool ShellExecuteEx(ref ShellExecuteInfo lpExecInfo);

        /// <summary>
        /// Bütün kullanılan kaynakların temizlenmesi.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowList));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(601, 484);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "From";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "To";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Size";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Last access";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Last write";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Created";
            // 
            // ShowList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 484);
            this.Controls.Add(this.listView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShowList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "List";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the shell's open-with dialog so the user can pick a program; throws Win32Exception
        /// when the shell call fails.
        /// </summary>
        private void OpenAs(string file)
        {
            ShellExecuteInfo info = new ShellExecuteInfo();
            // The shell checks this size against the structure it expects and fails the call when
            // the two differ.
            info.Size = Marshal.SizeOf(info);
            info.Verb = "openas";
            info.File = file;
            info.Show = SW_NORMAL;
            if (!ShellExecuteEx(ref info))
            {
                // With no arguments this takes the error code saved by SetLastError on the import
                // above.
                throw new Win32Exception();
            }
        }

        #endregion

        #region Methods of this class

        /// <summary>
        /// Yeni bir ShowList formu çağrılır
        /// </summary>
        public ShowList()
        {
            //
            // Windows Form Designer desteği için gerekli
            //
            InitializeComponent();
            lastcol = -1;
            sortasc = true;
        }

        /// <summary>
        /// View dosya nesneleri listesini aktarılan limit kadar ekleyerek listeler.
        /// </summary>
        /// <param name="list">FileObj nesnelerinin liste olarak atılacağı parametre.</param>
        /// <param name="limit">Kaç tane veri listelenecek?</param>
        public void View(List<FileObj> list, int limit)
        {
            // Eğer atılan limit 0 ise ya da atılan list nesnesindeki öğe sayısından yüksekse
            // tüm öğeleri listele, eğer limit öğe sayısından küçükse sadece limit sayısındaki
            // öğeyi listele.
            int realbound = limit == 0 ||
            limit > list.Count ? list.Count : limit;

            // Atılan liste realbound kadar gez
            for (int i = 0; i < realbound; i++)
            {
                // list öğesi
                FileObj item = list[i];

                // Item'ı biçimlendir
                ListViewItem temp = new ListViewItem(item.Original);
                // Subitem order must match the column order, because the comparer and the
                // double-click handler read subitems by column index. Rows are appended to
                // whatever the list already holds.
                temp.SubItems.Add(item.Destination);
                temp.SubItems.Add(item.Info.Length.ToString());
                temp.SubItems.Add(item.Info.LastAccessTime.ToString());
                temp.SubItems.Add(item.Info.LastWriteTime.ToString());
                temp.SubItems.Add(item.Info.CreationTime.ToString());

                // Integer ve DateTime sıralaması için gereken nesneleri ekler
                temp.SubItems[0].Tag = item.Original;
                temp.SubItems[1].Tag = item.Destination;
                temp.SubItems[2].Tag = item.Info.Length;
                // File times are stored as long file-time values so the comparer orders them
                // chronologically rather than by the displayed text; Length is a long too, so both
                // go through the comparer's long branch.
                temp.SubItems[3].Tag = item.Info.LastAccessTime.ToFileTime();
                temp.SubItems[4].Tag = item.Info.LastWriteTime.ToFileTime();
                temp.SubItems[5].Tag = item.Info.CreationTime.ToFileTime();

                // Biçimlendirilmiş alt öğeyi listele
                this.listView1.Items.Add(temp);
            }

            // Ekrana uygun sütun genişliği
            this.listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Sütun tıklanınca gerçekleşecek metot.
        /// </summary>
        /// <param name="sender">Nesne tetikleyicisi.</param>
        /// <param name="e">Olay detayları.</param>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Aynı sütun ise
            if (this.lastcol == e.Column)
            {
                // Yön değiştir
                this.sortasc = !this.sortasc;
            }

            // ListViewItemComparer sınıfı
            this.listView1.ListViewItemSorter = new ListViewItemComparer(e.Column, this.sortasc);

            // TrimEnd üstteki okları silmek için karakter
            this.listView1.Columns[e.Column].Text = this.listView1.Columns[e.Column].Text.TrimEnd(' ', ' ', ' ', 'ˆ', 'ˇ');

            // The column text was trimmed of spaces and arrows just before this, so repeated
            // clicks replace the marker instead of stacking them.
            if (this.sortasc)
            {
                // Yukarı oku
                this.listView1.Columns[e.Column].Text += "   ˆ";
            }
            else
            {
                // Aşağı oku
                this.listView1.Columns[e.Column].Text += "   ˇ";
            }

            // Skipped for the same column, which would otherwise lose the arrow just added.
            if (this.lastcol >= 0 && this.lastcol != e.Column)
            {
                // Yukarı ve aşağı oku sil
                this.listView1.Columns[this.lastcol].Text = this.listView1.Columns[this.lastcol].Text.TrimEnd(' ', ' ', ' ', 'ˆ', 'ˇ');
            }

            this.lastcol = e.Column;
        }

        /// <summary>
        /// Çift tıklandığında dosya açma metodu.
        /// </summary>
        /// <param name="sender">Nesne tetikleyicisi.</param>
        /// <param name="e">Olay detayları.</param>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                // Column 0's tag holds the source path, and only the first selected row is opened.
                string file = this.listView1.SelectedItems[0].SubItems[0].Tag.ToString();
                ProcessStartInfo info = new ProcessStartInfo(file);
                info.UseShellExecute = true;
                try
                {
                    // With shell execute the file opens in its associated program; any failure
                    // here, such as a file type with no association, falls back to the open-with
                    // dialog.
                    Process.Start(info);
                }
                catch
                {
                    // Programlar ile aç gibi.
                    try
                    {
                        OpenAs(file);
                    }
                    catch (Exception error)
                    {
                        // Reached only when the open-with dialog fails as well.
                        MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
    }
}
