/*
 * Tests each kind of step end to end. Each test builds a flow over fresh temporary folders with
 * Flow's helpers and runs it through Processing. It then inspects the files a step passes on, what
 * it wrote to disk, or its property panel. The tests pair kind numbers with panels: 1 filter, 2
 * copy or move, 3 delete, 4 path cut, 5 join, 6 statistics, 7 name edit, 9 zip, 10 sort, 11 album.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FileRobot;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using static FileRobot.Tests.Flow;

namespace FileRobot.Tests
{
    public class StepTests
    {
        /// <summary>
        /// Expected paths are built with the platform separator so they hold on Windows and Unix
        /// alike.
        /// </summary>
        static string Sep = Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Sorted so that assertions don't depend on the order in which files were scanned.
        /// </summary>
        static List<string> Names(Ctrl ct)
        {
            return ct.Files.Select(f => f.Destination).OrderBy(d => d).ToList();
        }

        [Fact]
        public void FilterPassesTheMatchesOrTheRest()
        {
            Ctrl src = Source(Folder("a.txt", "b.log"));
            Ctrl inc = Step(1, new FilterProp { Filter = "log;txt", byExt = true }, src);
            // With Include false the step passes the files that do not match. "A" matches a.txt
            // despite the case, which leaves only b.log.
            Ctrl exc = Step(1, new FilterProp { Filter = "A", byName = true, Include = false }, src);
            Run(src, inc, exc);
            // A destination starts as the path relative to the source folder, with a leading
            // separator.
            Assert.Equal(new[] { Sep + "a.txt", Sep + "b.log" }, Names(inc));
            Assert.Equal(new[] { Sep + "b.log" }, Names(exc));
            Assert.True(((FolderProp)src.Props).Scanned);
        }

        [Fact]
        public void FilterSearchesTextInAPathWithCapitals()
        {
            Ctrl src = Source(Folder(Path.Combine("Sub", "a.txt"), "b.txt"));
            // Only a.txt now holds text matching hel+o, which must match "Hello" as a pattern
            // ignoring case. b.txt still holds its own name and fails.
            File.WriteAllText(Path.Combine(((FolderProp)src.Props).Path, "Sub", "a.txt"), "Hello");
            Ctrl filter = Step(1, new FilterProp { Filter = "hel+o", byText = true }, src);
            Run(src, filter);
            Assert.Equal(new[] { Sep + "Sub" + Sep + "a.txt" }, Names(filter));
        }

        [Fact]
        public void CopyKeepsTheTreeAndTheOriginals()
        {
            string dir = Folder("a.txt", Path.Combine("sub", "b.txt"));
            string dest = Folder();
            Ctrl src = Source(dir);
            Run(src, Step(2, new CopyProps { Destination = dest }, src));
            // The copy rebuilds the sub folder under the destination, and the next check shows the
            // source file is left in place.
            Assert.True(File.Exists(Path.Combine(dest, "sub", "b.txt")));
            Assert.True(File.Exists(Path.Combine(dir, "sub", "b.txt")));
        }

        [Fact]
        public void MoveRemovesTheOriginals()
        {
            string dir = Folder("a.txt");
            string dest = Folder();
            Ctrl src = Source(dir);
            // Copy = false turns the step into a move.
            Run(src, Step(2, new CopyProps { Destination = dest, Copy = false }, src));
            Assert.Equal("a.txt", File.ReadAllText(Path.Combine(dest, "a.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "a.txt")));
        }

        [Fact]
        public void DeleteRemovesTheFiles()
        {
            string dir = Folder("a.txt", Path.Combine("sub", "b.txt"));
            Ctrl src = Source(dir);
            Run(src, Step(3, new DelProps(), src));
            // Only files are counted, so the emptied sub folder may remain.
            Assert.Empty(Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void EditPathCutsOrReplacesTheFolders()
        {
            // The file's relative path is \x\y\a.txt.
            Ctrl src = Source(Folder(Path.Combine("x", "y", "a.txt")));
            Ctrl cut = Step(4, new CutProp(), src);
            Ctrl rep = Step(4, new CutProp { Replace = true, PropText = "z" }, src);
            Ctrl cutParent = Step(4, new CutProp { CutParent = true }, src);
            Run(src, cut, rep, cutParent);
            // A plain cut drops every folder and the leading separator. Replace puts z in place of
            // the folders. CutParent removes only the last folder, y.
            Assert.Equal(new[] { "a.txt" }, Names(cut));
            Assert.Equal(new[] { "z" + Sep + "a.txt" }, Names(rep));
            Assert.Equal(new[] { Sep + "x" + Sep + "a.txt" }, Names(cutParent));
        }

        [Fact]
        public void FilesAtTheRootKeepOneSeparator()
        {
            Ctrl src = Source(Folder("a.txt", "README"));
            Ctrl parent = Step(4, new CutProp { kParent = true }, src);
            Ctrl edit = Step(7, new EditProps { Ext = "" }, src);
            Run(src, parent, edit);
            // At the root, kParent leaves the bare name, while a name edit with an empty extension
            // keeps one leading separator and adds no dot to README.
            Assert.Equal(new[] { "a.txt", "README" }, Names(parent));
            Assert.Equal(new[] { Sep + "a.txt", Sep + "README" }, Names(edit));
        }

        [Fact]
        public void JoinCollectsEveryParent()
        {
            Ctrl one = Source(Folder("a.txt"));
            Ctrl two = Source(Folder("b.txt", "c.txt"));
            Ctrl join = Step(5, new ViewProps(null), one, two);
            Ctrl three = Source(Folder("d.txt"));
            Ctrl all = Step(5, new ViewProps(null), join, three);
            // A second run starts with no step marked done, so each file reaches all once again.
            for (int run = 0; run < 2; run++)
            {
                Run(one, two, join, three, all);
                // The join has one file from the first source and two from the second, which makes
                // 3. The next join gets those 3 plus d.txt, which makes 4.
                Assert.Equal("3", ((ViewProps)join.Props).Count);
                Assert.Equal(3, join.Files.Count);
                Assert.Equal(4, all.Files.Count);
            }
        }

        /// <summary>
        /// Each file's content is its own name, so sizes are a.txt 5, bb.TXT 6 and c.log 5 bytes.
        /// </summary>
        static StatProps Statistics()
        {
            Ctrl src = Source(Folder("a.txt", "bb.TXT"));
            Ctrl more = Source(Folder("c.log"));
            StatProps sp = new StatProps();
            Run(src, more, Step(6, sp, src, more));
            return sp;
        }

        [Fact]
        public void StatisticsCountsAndSumsByExtension()
        {
            StatProps sp = Statistics();
            Assert.Equal("3", sp.FileCount);
            Dictionary<string, string> rows = sp.StatList.Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[1].Text + "/" + i.SubItems[2].Text);
            // .TXT and .txt fall into one row: 2 files, 5 + 6 = 11 bytes.
            Assert.Equal("2/11", rows[".txt"]);
            Assert.Equal("1/5", rows[".log"]);
        }

        [Fact]
        public void StatListSortsByTheClickedColumn()
        {
            StatProps sp = Statistics();
            ListView lv = sp.StatList;
            // A list view sorts once it is on screen.
            using (Form f = new Form())
            {
                f.Controls.Add(sp);
                f.Show();
                // The first click on the count column sorts ascending (.log with 1 first), and the
                // second click reverses the order.
                Raise(lv, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal(".log", lv.Items[0].Text);
                Raise(lv, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal(".txt", lv.Items[0].Text);
            }
        }

        [Fact]
        public void EditNameFillsTheMask()
        {
            Ctrl src = Source(Folder(Path.Combine("sub", "a-b.txt")));
            Ctrl more = Source(Folder("c.txt"));
            // a-b becomes a_b. [N][C] adds a counter that starts at 7 and is padded to 3 digits.
            // [E].bak keeps .txt and appends .bak. The src file gets 007, then c.txt gets 008.
            Ctrl edit = Step(7, new EditProps { Replace = "-", Rwith = "_", Mask = "[N][C]", Ext = "[E].bak", IdxStart = 7, IdxDigits = 3 }, src, more);
            Run(src, more, edit);
            Assert.Equal(new[] { Sep + "c008.txt.bak", Sep + "sub" + Sep + "a_b007.txt.bak" }, Names(edit));
        }

        [Fact]
        public void ZipHoldsEveryFileUnderItsPath()
        {
            // The [D] in the name must be replaced by the date in yyyyMMdd form.
            string zip = Path.Combine(Folder(), "[D].zip");
            Ctrl src = Source(Folder("a.txt"));
            Ctrl more = Source(Folder(Path.Combine("sub", "b.txt")));
            Run(src, more, Step(9, new ZipProps { Destination = zip }, src, more));
            // Single also checks that exactly one archive was written into the new folder.
            string made = Directory.GetFiles(Path.GetDirectoryName(zip)).Single();
            Assert.Equal(System.DateTime.Now.ToString("yyyyMMdd") + ".zip", Path.GetFileName(made));
            using (ZipFile zf = new ZipFile(made))
            {
                // Entries keep each file's path relative to its own source with forward slashes.
                // Leading slashes are trimmed before comparing.
                Assert.Equal(new[] { "a.txt", "sub/b.txt" }, zf.Cast<ZipEntry>().Select(z => z.Name.TrimStart('/')).OrderBy(n => n));
            }
        }

        [Fact]
        public void SortOrdersBySize()
        {
            string dir = Folder();
            File.WriteAllText(Path.Combine(dir, "b"), "bbb");
            File.WriteAllText(Path.Combine(dir, "a"), "a");
            string dir2 = Folder();
            File.WriteAllText(Path.Combine(dir2, "c"), "cc");
            Ctrl src = Source(dir);
            Ctrl more = Source(dir2);
            Ctrl asc = Step(10, new SortProps(), src, more);
            Ctrl desc = Step(10, new SortProps { Asc = false }, src, more);
            Run(src, more, asc, desc);
            // The sizes are a 1, c 2 and b 3 bytes, and the files from both sources are ordered
            // together.
            Assert.Equal(new[] { "a", "c", "b" }, asc.Files.Select(f => f.Info.Name));
            Assert.Equal(new[] { "b", "c", "a" }, desc.Files.Select(f => f.Info.Name));
        }

        [Fact]
        public void AlbumWritesPagesThumbnailsAndPictures()
        {
            string dir = Folder();
            string dir2 = Folder();
            for (int i = 0; i < 3; i++)
            {
                // Three 40x30 PNGs are made, two in the first source and one in the second.
                using (Bitmap b = new Bitmap(40, 30)) b.Save(Path.Combine(i < 2 ? dir : dir2, "p" + i + ".png"), ImageFormat.Png);
            }
            string dest = Folder();
            Ctrl src = Source(dir);
            Ctrl more = Source(dir2);
            // Two columns by one row gives two thumbnails a page, so three pictures need the index
            // plus page1.
            Run(src, more, Step(11, new AlbumProps { Destination = dest, Cols = 2, Rows = 1 }, src, more));
            string[] made = Directory.GetFiles(dest).Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "index.html", "p0.html", "p0.png", "p0_th.png", "p1.html", "p1.png", "p1_th.png",
                "p2.html", "p2.png", "p2_th.png", "page1.html", "style.css" }, made);
            string index = File.ReadAllText(Path.Combine(dest, "index.html"));
            // The index is page 1 of 2 and holds exactly two thumbnail links.
            Assert.Contains("1/2", index);
            Assert.Equal(2, index.Split(new[] { "_th.png" }, System.StringSplitOptions.None).Length - 1);
            Assert.DoesNotContain("THUMBS", File.ReadAllText(Path.Combine(dest, "page1.html")));
        }

        [Fact]
        public void ShowListListsUpToTheLimit()
        {
            string dir = Folder("a.txt", "b.txt");
            // Each destination is the bare file name.
            List<FileObj> files = Directory.GetFiles(dir).Select(f => new FileObj(f, Path.GetFileName(f), new FileInfo(f))).ToList();
            using (ShowList sl = new ShowList())
            {
                sl.View(files, 1);
                ListView lv = Field<ListView>(sl, "listView1");
                Assert.Single(lv.Items);
                // The second column shows the destination.
                Assert.Equal(files[0].Destination, lv.Items[0].SubItems[1].Text);
                Assert.NotNull(sl.Icon);
            }
        }

        [Fact]
        public void ShowListSortsAscendingAtTheFirstClick()
        {
            string dir = Folder("a.txt", "b.txt");
            // The files are given in descending order, so b comes first before sorting.
            List<FileObj> files = Directory.GetFiles(dir).OrderByDescending(f => f).Select(f => new FileObj(f, f, new FileInfo(f))).ToList();
            using (ShowList sl = new ShowList())
            {
                sl.View(files, 0);
                // A list view sorts only once it is on screen.
                sl.Show();
                ListView lv = Field<ListView>(sl, "listView1");
                Raise(lv, "OnColumnClick", new ColumnClickEventArgs(0));
                // The first click sorts ascending on the original path, which puts a.txt,
                // files[1], on top.
                Assert.Equal(files[1].Original, lv.Items[0].Text);
            }
        }
    }
}
