/*
 * Runs a chain of file steps that the user has built, on a worker thread, while a small dialog
 * shows progress and offers Pause and Cancel. Loading the form starts Run. Run scans each enabled
 * source folder into a list of FileObj, each holding the full original path and a path relative to
 * the scanned folder, and hands the list to Process. Process runs each child step on its parent's
 * list and goes down into a child once all of that child's enabled parents are done, so a step
 * with several parents gathers files from each of them. Steps poll _stop between files, which is
 * how Pause and Cancel on the UI thread reach the worker, and progress bar updates go through
 * Invoke.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

namespace FileRobot
{
    public partial class Processing : Form
    {
        /// <summary>
        /// Write-only. Run walks this collection for Ctrl items, so it has to be set before the
        /// form loads and starts the worker. Members of any other type are skipped.
        /// </summary>
        public Control.ControlCollection Ctrls { set { _ctrls = value; } }
        private Control.ControlCollection _ctrls;
        /// <summary>
        /// True while Run is working. btCancel_Click uses it to choose between asking the worker to
        /// stop and closing the form at once.
        /// </summary>
        private bool _running;
        private bool _stopped;
        /// <summary>
        /// volatile because the UI thread flips it while the worker reads it in the _stop getter.
        /// </summary>
        private volatile bool _paused;

        /// <summary>
        /// Polled by the steps between files. While the run is paused the poll waits here, until
        /// Resume or Cancel.
        /// </summary>
        private bool _stop
        {
            // Sleeps in 100 ms turns, so Resume or Cancel takes effect within about a tenth of a
            // second. Only the getter blocks. btCancel_Click uses the setter, so the UI thread
            // never waits here.
            get { while (_paused && !_stopped) Thread.Sleep(100); return _stopped; }
            set { _stopped = value; }
        }

        public Processing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Body of the worker thread started by Processing_Load. It resets all steps, then feeds
        /// each enabled source folder (ImageIdx 0) through Process in collection order. At the end
        /// it closes the form, whether the run finished, was cancelled or failed.
        /// </summary>
        private void Run()
        {
            _running = true;
            // First pass clears the file list of every non-source step (ImageIdx other than 0), so a
            // second run does not append to the results of the first. Source folders keep their
            // lists. Processed is reset on every node, sources included, so that no step counts a
            // parent as done before this run has reached it.
            foreach (Control ctr in _ctrls)
            {
                if (ctr is Ctrl)
                {
                    Ctrl ct = (Ctrl)ctr;
                    if (ct.ImageIdx != 0)
                    {
                        ct.Files.Clear();
                    }
                    ct.Processed = false;
                }
            }
            foreach (Control ctr in _ctrls)
            {
                if (ctr is Ctrl)
                {
                    Ctrl ct = (Ctrl)ctr;
                    // A disabled source is skipped, and so is every step that can only be reached
                    // through it, because Process is never called for it.
                    if (ct.ImageIdx == 0 && ct.cEnabled)
                    {
                        List<FileObj> fos = new List<FileObj>();
                        // The source path is stored on the node. Process then hands it on to each
                        // child it reaches.
                        ct.Folder = ((FolderProp)ct.Props).Path;
                        try
                        {
                            // A folder already marked Scanned keeps its earlier list, so a repeat
                            // run works on the same files without walking the disk again.
                            if (!((FolderProp)ct.Props).Scanned)
                            {
                                // The timer belongs to the UI thread, so it is started and stopped
                                // through Invoke. It animates the bar while the scan runs, since
                                // the scan has no total to measure against.
                                Invoke((MethodInvoker)delegate
                                {
                                    timer1.Start();
                                });
                                // GetFiles fills fos starting from an empty relative prefix, so
                                // every Destination starts with a separator.
                                GetFiles(ct.Folder, ref fos, "");
                                Invoke((MethodInvoker)delegate
                                {
                                    timer1.Stop();
                                });
                                ct.Files = fos;
                                Invoke((MethodInvoker)delegate
                                {
                                    // A scan cut short by Cancel is not kept as the folder's list.
                                    ((FolderProp)ct.Props).Scanned = !_stopped;
                                });
                            }
                            // Marked done before Process, so a child that also depends on other
                            // parents can see that this source has delivered.
                            ct.Processed = true;
                            Process(ct);
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the scan or from a step ends the work for this
                            // source only, and the loop goes on with the next source. One example
                            // is a text filter whose pattern is not a valid regular expression.
                            // The timer is stopped in case the failure came during the scan.
                            this.Invoke((MethodInvoker)delegate
                            {
                                timer1.Stop();
                                MessageBox.Show(ex.Message);
                            });
                           
                        }
                    }
                }
            }
            // Runs on the UI thread after all sources are done, and also after Cancel, because the
            // steps only break out of their loops when _stop is set.
            Invoke((MethodInvoker)delegate
            {
                btPause.Enabled = false;
                btCancel.Text = "Close";

                Close();
            });
            // Cleared only after the close request. Until then a click on Cancel just sets the
            // stop flag.
            _running = false;

        }

        /// <summary>
        /// Tells whether any line of file fn matches txt. txt is a regular expression, not plain
        /// text, so characters such as '.' or '(' keep their regex meaning. A pattern that does not
        /// parse throws from the constructor before the file is opened. A file that cannot be
        /// opened counts as no match.
        /// </summary>
        private bool SearchText(string fn, string txt, bool casesens)
        {
            Regex reg = new Regex(txt, casesens ? RegexOptions.None : RegexOptions.IgnoreCase);
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fn);
            }
            catch
            {
                return false;
            }
            String line;
            Match mtc;
            // Lines are matched one at a time, so a match cannot span a line break, and empty
            // lines are skipped. A stop request ends the scan and the file counts as not matching.
            while (!sr.EndOfStream)
            {
                if (_stop) break;
                line = sr.ReadLine();
                if (line != null && line.Length > 0)
                {
                    mtc = reg.Match(line);
                    if (mtc.Success)
                    {
                        sr.Close();
                        return true;
                    }
                }
            }
            sr.Close();
            return false;
        }

        /// <summary>
        /// Builds child's list from those files of parent ctr that pass the filter. The filter text
        /// is split at ';' into parts, and a file matches if any part matches under the first mode
        /// flag that is set. The flags are checked in this order: full name, name, path, extension,
        /// folder, text. With Include set the matching files are kept; otherwise only the
        /// non-matching ones are.
        /// </summary>
        private void Filter(Ctrl child, Ctrl ctr)
        {
            List<FileObj> fos = new List<FileObj>();
            for (int i = 0; i < ctr.Files.Count; i++)
            {
                if (_stop) break;
                FileObj fo = ctr.Files[i];
                // Progress is the share of files already handled: file 5 of 20 shows 25. The cast
                // to int then drops any fraction.
                double pg = (double)i / ctr.Files.Count * 100;
                Invoke((MethodInvoker)delegate { progressBar1.Value = (int)pg; });
                bool add = false;
                string fil = ((FilterProp)child.Props).Filter;
                // An empty filter text gives one empty part. Contains with an empty string is
                // true, so the substring modes then match every file, while byExt matches only
                // files that have no extension.
                var fils = fil.Split(';');
                foreach (string fi in fils)
                {
                    // In case-insensitive mode both the pattern part and the compared text are
                    // lowered. The byText branch below still passes the raw part fi and the file's
                    // own path, because SearchText handles case through RegexOptions.
                    string pattern = ((FilterProp)child.Props).CaseSens ? fi : fi.ToLower();
                    string original = ((FilterProp)child.Props).CaseSens ? fo.Original : fo.Original.ToLower();
                    string folder = ((FilterProp)child.Props).CaseSens ? fo.Info.Directory.Name : fo.Info.Directory.Name.ToLower();

                    // Only one mode applies. If no flag is set, add stays false, so Include keeps
                    // nothing and exclude mode keeps everything.
                    if (((FilterProp)child.Props).byFullName)
                    {
                        if (original.Contains(pattern)) add = true;
                    }
                    else if (((FilterProp)child.Props).byName)
                    {
                        // Matches anywhere in the file name without its extension. The part rep
                        // matches C:\data\report.txt but not C:\rep\a.txt.
                        if (Path.GetFileNameWithoutExtension(original).Contains(pattern)) add = true;
                    }
                    else if (((FilterProp)child.Props).byPath)
                    {
                        // Matches anywhere in the full folder path of the file, drive included.
                        if (Path.GetDirectoryName(original).Contains(pattern)) add = true;
                    }
                    else if (((FilterProp)child.Props).byExt)
                    {
                        // The extension must equal the part exactly once its dot is dropped.
                        // photo.JPG with the case-insensitive part jpg matches, but a part written
                        // as .jpg never does.
                        string ex = Path.GetExtension(original);
                        if (ex.Length > 0 && ex[0] == '.') ex = ex.Substring(1);
                        if (ex == pattern) add = true;
                    }
                    else if (((FilterProp)child.Props).byFolder)
                    {
                        // Looks only at the name of the file's immediate folder, taken from the
                        // FileInfo rather than from the path string.
                        if (folder.Contains(pattern)) add = true;
                    }
                    else if (((FilterProp)child.Props).byText)
                    {
                        // Unlike the other modes this assigns the result directly. That gives the
                        // same outcome, because a true result breaks out of the loop at once.
                        add = SearchText(fo.Original, fi, ((FilterProp)child.Props).CaseSens);
                    }
                    if (add) break;
                }
                if (((FilterProp)child.Props).Include && add) fos.Add(fo);
                else if (!((FilterProp)child.Props).Include && !add) fos.Add(fo);
            }
            // A step with several parents is called once per parent and collects their results.
            // With one parent its list is replaced, which also drops files left over from an
            // earlier pass.
            if (child.Parents.Count > 1)
            {
                child.Files.AddRange(fos);
            }
            else
            {
                child.Files = fos.ToList();
            }
        }

        /// <summary>
        /// Copies or moves each file of the parent into Destination, keeping the file's relative
        /// Destination below it and creating missing folders first. A failure opens an
        /// Abort/Retry/Ignore box. Abort leaves the method and skips all later files, Retry tries
        /// the same operation again, and Ignore goes on. The method leaves child.Files as it is.
        /// </summary>
        private void CopyMove(Ctrl child, Ctrl ctr)
        {
            string fp = ((CopyProps)child.Props).Destination;

            for (int i = 0; i < ctr.Files.Count; i++)
            {
                if (_stop) return;
                FileObj fo = ctr.Files[i];
                double pg = (double)i / ctr.Files.Count * 100;
                Invoke((MethodInvoker)delegate { progressBar1.Value = (int)pg; });
                string npt = fp;
                // fo.Destination is a path relative to the scanned folder. A separator goes
                // between the two only when fp does not already end in one.
                if (npt.EndsWith(Path.DirectorySeparatorChar + "")) npt += fo.Destination;
                else npt += Path.DirectorySeparatorChar + fo.Destination;

                if (!Directory.Exists(Path.GetDirectoryName(npt)))
                {
                    // Loops until the folder is created or the user answers. Retry jumps back to
                    // the try, and Ignore falls through to the break and goes on to the copy.
                    while (true)
                    {
                        try
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(npt));
                        }
                        catch
                        {
                            DialogResult dr = MessageBox.Show("Can not create destination folder!", "Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                            if (dr == System.Windows.Forms.DialogResult.Abort) return;
                            else if (dr == System.Windows.Forms.DialogResult.Retry) continue;
                        }
                        break;
                    }
                }
                bool copied = false;
                while (true)
                {
                    try
                    {
                        // Over decides whether an existing target file is replaced. Without it, an
                        // existing target raises an error and the prompt opens.
                        File.Copy(fo.Original, npt, ((CopyProps)child.Props).Over);
                        copied = true;
                    }
                    catch
                    {
                        DialogResult dr = MessageBox.Show("File copy error!", "Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                        if (dr == System.Windows.Forms.DialogResult.Abort) return;
                        else if (dr == System.Windows.Forms.DialogResult.Retry) continue;
                    }
                    break;
                }
                // In move mode only a file whose copy succeeded is deleted.
                if (copied && !((CopyProps)child.Props).Copy)
                {
                    while (true)
                    {
                        try
                        {
                            File.Delete(fo.Original);
                        }
                        catch
                        {
                            if (!((DelProps)child.Props).Ignore)
                            {
                                DialogResult dr = MessageBox.Show("File delete error!", "Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                                if (dr == System.Windows.Forms.DialogResult.Abort) return;
                                else if (dr == System.Windows.Forms.DialogResult.Retry) continue;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the relative Destination of each file while Original stays the same, so later
        /// copy, zip or album steps lay the files out differently. Only the first mode that is set
        /// applies, and with none set the files pass through unchanged. The paths handled here
        /// start with a separator, like the ones GetFiles makes.
        /// </summary>
        private void EditPath(Ctrl child, Ctrl ctr)
        {
            List<FileObj> fos = new List<FileObj>();
            foreach (FileObj fo in ctr.Files)
            {
                if (((CutProp)child.Props).Cut)
                {
                    // Cut drops every folder: \a\b\c.txt becomes c.txt.
                    fos.Add(new FileObj(fo.Original, Path.GetFileName(fo.Destination), fo.Info));
                }
                else if (((CutProp)child.Props).kParent)
                {
                    // A lone separator means the file sits at the root of the relative tree and
                    // there is no parent to keep or drop. It is then reduced to just its name.
                    if (Path.GetDirectoryName(fo.Destination) == Path.DirectorySeparatorChar.ToString())
                    {
                        fos.Add(new FileObj(fo.Original, Path.GetFileName(fo.Destination), fo.Info));
                    }
                    else
                    {
                        // Keeps only the immediate parent folder. For \a\b\c.txt the
                        // DirectoryInfo's Parent is b, which gives b\c.txt.
                        DirectoryInfo parent = new DirectoryInfo(fo.Destination);
                        fos.Add(new FileObj(fo.Original, parent.Parent.Name + Path.DirectorySeparatorChar + Path.GetFileName(fo.Destination), fo.Info));
                    }
                }
                else if (((CutProp)child.Props).Replace)
                {
                    // All folders are replaced by PropText. With PropText x, \a\b\c.txt becomes
                    // x\c.txt.
                    fos.Add(new FileObj(fo.Original, ((CutProp)child.Props).PropText + Path.DirectorySeparatorChar + Path.GetFileName(fo.Destination), fo.Info));
                }
                else if(((CutProp)child.Props).CutParent)
                {
                    if (Path.GetDirectoryName(fo.Destination) == Path.DirectorySeparatorChar.ToString())
                    {
                        fos.Add(new FileObj(fo.Original, Path.GetFileName(fo.Destination), fo.Info));
                    }
                    else
                    {
                        // Drops the immediate parent but keeps the levels above it. On Windows a
                        // DirectoryInfo made from a path that starts with a separator resolves
                        // against the current drive, so FullName gains a drive prefix, which the
                        // next line cuts off at the colon. For \a\b\c.txt, Parent.Parent is C:\a,
                        // which becomes \a, giving \a\c.txt.
                        DirectoryInfo parent = new DirectoryInfo(fo.Destination);
                        string newpath = parent.Parent.Parent.FullName;
                        if (newpath.IndexOf(':') > 0) newpath = newpath.Substring(newpath.IndexOf(':') + 1);
                        fos.Add(new FileObj(fo.Original, newpath + Path.DirectorySeparatorChar + Path.GetFileName(fo.Destination), fo.Info));
                    }
                }
                else
                {
                    fos.Add(fo);
                }
            }
            if (child.Parents.Count > 1)
            {
                child.Files.AddRange(fos);
            }
            else
            {
                child.Files = fos.ToList();
            }
        }

        /// <summary>
        /// Deletes the original of each file of the parent. With Ignore set, a failed delete is
        /// passed over without a prompt. Otherwise Abort stops the whole step, Retry tries the same
        /// file again and Ignore moves on to the next file. The method does not touch child.Files.
        /// </summary>
        private void Delete(Ctrl child, Ctrl ctr)
        {
            for (int i = 0; i < ctr.Files.Count; i++)
            {
                if (_stop) return;
                FileObj fo = ctr.Files[i];
                double pg = (double)i / ctr.Files.Count * 100;
                Invoke((MethodInvoker)delegate { progressBar1.Value = (int)pg; });
                while (true)
                {
                    try
                    {
                        File.Delete(fo.Original);
                    }
                    catch
                    {
                        if (!((DelProps)child.Props).Ignore)
                        {
                            DialogResult dr = MessageBox.Show("File delete error!", "Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                            if (dr == System.Windows.Forms.DialogResult.Abort) return;
                            else if (dr == System.Windows.Forms.DialogResult.Retry) continue;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Renames the relative Destination of each file and keeps its folder part. First
        /// Replace/Rwith edits the name. If Mask is set, it then builds the new name from [N] (the
        /// edited name), [C] (a counter) and [D] (today's date as eight digits, year first). If Ext
        /// is set, it builds the extension from [E] (the old extension) and [C].
        /// </summary>
        private void EditName(Ctrl child, Ctrl ctr)
        {
            List<FileObj> fos = new List<FileObj>();
            // The counter starts at IdxStart and grows by IdxStep per file: start 1 and step 2
            // give 1, 3, 5.
            int currIdx = ((EditProps)child.Props).IdxStart;
            int idxStep = ((EditProps)child.Props).IdxStep;
            int idxDigits = ((EditProps)child.Props).IdxDigits;
            // With several parents the counter goes on after the files of the parents before.
            if (child.Parents.Count > 1) currIdx += child.Files.Count * idxStep;
            // Continued counter example: with start 1, step 2 and four files already collected
            // from earlier parents, this pass starts at 9.
            foreach (FileObj fo in ctr.Files)
            {
                string fn = Path.GetFileNameWithoutExtension(fo.Destination);
                string ext = Path.GetExtension(fo.Destination);
                string path = Path.GetDirectoryName(fo.Destination);
                // A file at the relative root would otherwise get a doubled separator once the
                // separator is added below.
                if (path == Path.DirectorySeparatorChar.ToString()) path = "";
                if (ext.Length > 0 && ext[0] == '.') ext = ext.Substring(1);
                if (((EditProps)child.Props).Replace.Length > 0)
                {
                    fn = fn.Replace(((EditProps)child.Props).Replace, ((EditProps)child.Props).Rwith);
                }
                string sidx = currIdx.ToString();
                // Zero-padded to IdxDigits: 7 with 3 digits gives 007. A number that is already as
                // long or longer is left as is, so 1234 stays 1234.
                if (sidx.Length < idxDigits)
                {
                    sidx = new string('0', idxDigits - sidx.Length) + sidx;
                }
                // Mask and Ext are used only when they are not empty. An empty Mask keeps the
                // name, replaced or not, and an empty Ext keeps the old extension. Example: name
                // img, mask [N]_[C] and counter 007 give img_007.
                if (((EditProps)child.Props).Mask.Length > 0)
                {
                    string newmask = ((EditProps)child.Props).Mask;
                    newmask = newmask.Replace("[N]", fn);
                    newmask = newmask.Replace("[C]", sidx);
                    newmask = newmask.Replace("[D]", DateTime.Now.ToString("yyyyMMdd"));
                    fn = newmask;
                }
                if (((EditProps)child.Props).Ext.Length > 0)
                {
                    string newext = ((EditProps)child.Props).Ext;
                    newext = newext.Replace("[E]", ext);
                    newext = newext.Replace("[C]", sidx);
                    ext = newext;
                }

                // The dot goes only before a non-empty extension.
                fos.Add(new FileObj(fo.Original, path + Path.DirectorySeparatorChar + fn + (ext.Length > 0 ? "." + ext : ""), fo.Info));
                currIdx += idxStep;
            }
            if (child.Parents.Count > 1)
            {
                child.Files.AddRange(fos);
            }
            else
            {
                child.Files = fos.ToList();
            }
        }

        /// <summary>
        /// Writes all incoming files into one zip at Destination, with [D] replaced by the date.
        /// Each entry is named by the file's relative Destination. Any error, including a file that
        /// cannot be read, ends the archive with a message. The file list is passed on unchanged
        /// either way.
        /// </summary>
        private void Compress(Ctrl child, Ctrl ctr)
        {
            string dest = ((ZipProps)child.Props).Destination;
            // With several parents this runs once for each of them and writes the archive anew, so
            // it takes the files of the parents before as well.
            List<FileObj> files = child.Parents.Count > 1 ? child.Files.Concat(ctr.Files).ToList() : ctr.Files;
            // An empty Destination writes no archive, but the list is still passed on below.
            if (dest.Length > 0)
            {
                try
                {
                    // [D] becomes the date as eight digits, year first, so each day's run makes a
                    // new file. File.Create replaces an archive that already has the same name.
                    dest = dest.Replace("[D]", DateTime.Now.ToString("yyyyMMdd"));
                    using (ZipOutputStream s = new ZipOutputStream(File.Create(dest)))
                    {
                        // CompRate goes straight to SharpZipLib's deflate level, where 0 stores
                        // the data and 9 compresses most.
                        s.SetLevel(((ZipProps)child.Props).CompRate);

                        byte[] buffer = new byte[4096];

                        for (int i = 0; i < files.Count; i++)
                        {
                            // On a stop request the loop ends, but Finish still runs, so the
                            // archive is closed with the entries written so far.
                            if (_stop) break;
                            FileObj fo = files[i];
                            double pg = (double)i / files.Count * 100;
                            Invoke((MethodInvoker)delegate { progressBar1.Value = (int)pg; });

                            // The entry name is the relative Destination, so the folder layout
                            // from GetFiles or EditPath shows up inside the archive.
                            ZipEntry entry = new ZipEntry(fo.Destination);
                            entry.DateTime = DateTime.Now;
                            s.PutNextEntry(entry);

                            using (FileStream fs = File.OpenRead(fo.Original))
                            {
                                int sourceBytes;
                                // Copies in 4 KB blocks until Read returns 0 at the end of the
                                // file.
                                do
                                {
                                    sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                    s.Write(buffer, 0, sourceBytes);
                                } while (sourceBytes > 0);
                            }
                        }

                        s.Finish();
                        s.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Passes on only the incoming files, not the combined list, so a child with several
            // parents collects each parent's files once.
            if (child.Parents.Count > 1)
            {
                child.Files.AddRange(ctr.Files);
            }
            else
            {
                child.Files = ctr.Files.ToList();
            }
        }

        /// <summary>
        /// Orders the files by their size in bytes from FileInfo.Length, smallest first when Asc is
        /// set and largest first otherwise. List.Sort is not stable, so files of equal size may
        /// come out in any order.
        /// </summary>
        private void Sort(Ctrl child, Ctrl ctr)
        {
            List<FileObj> fos = new List<FileObj>();
            // With several parents the files of the parents before are sorted again with these.
            if (child.Parents.Count > 1)
            {
                fos.AddRange(child.Files);
                child.Files.Clear();
            }
            foreach (FileObj fo in ctr.Files)
            {
                fos.Add(fo);
            }
            if (((SortProps)child.Props).Asc)
            {
                fos.Sort(delegate(FileObj a, FileObj b) { return a.Info.Length.CompareTo(b.Info.Length); });
            }
            else
            {
                fos.Sort(delegate(FileObj a, FileObj b) { return b.Info.Length.CompareTo(a.Info.Length); });
            }
            if (child.Parents.Count > 1)
            {
                child.Files.AddRange(fos);
            }
            else
            {
                child.Files = fos.ToList();
            }
        }

        /// <summary>
        /// Writes a thumbnail of bmp to fn and disposes both the thumbnail and bmp, so the caller
        /// must not use bmp afterwards. Only a picture taller than 320 or wider than 240 is scaled,
        /// by ts over its longer side. For example, 1600 wide and 1200 tall with ts 200 gives 0.125
        /// and a 200 by 150 thumbnail. Smaller pictures keep their full size.
        /// </summary>
        private void MakeMeAGoodThumbnail(Bitmap bmp, int ts, string fn)
        {
            int goodWidth;
            int goodHeight;
            if (bmp.Height > 320 || bmp.Width > 240)
            {
                float percent = DeterminePercentageForResize(bmp.Height, bmp.Width, ts);
                float width = bmp.Width * percent;
                float height = bmp.Height * percent;
                goodWidth = Convert.ToInt32(width);
                goodHeight = Convert.ToInt32(height);
            }
            else
            {
                goodWidth = bmp.Width;
                goodHeight = bmp.Height;
            }
            // GetThumbnailImage requires an abort callback. ThumbnailCallback fills that slot with
            // one that returns false.
            Image thumbBmp = bmp.GetThumbnailImage(goodWidth, goodHeight, ThumbnailCallback, new IntPtr());
            thumbBmp.Save(fn);
            thumbBmp.Dispose();
            bmp.Dispose();
        }

        /// <summary>
        /// Returns the scale that makes the longer side ts pixels long. ts is a float, so the
        /// division is not integer: 200 over 1600 gives 0.125. A ts larger than the longer side
        /// gives a value above 1 and throws, which in Album ends in the error prompt.
        /// </summary>
        private float DeterminePercentageForResize(int height, int width, float ts)
        {
            int biggest;
            if (height > width) biggest = height;
            else biggest = width;
            float percent = ts / biggest;
            if (percent > 1 && percent != 0) throw new Exception("Percent cannot be greater than 1 or equal to zero");
            return percent;
        }

        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Builds a static HTML photo album under Destination. For each file it writes a copy of
        /// the picture, a thumbnail with _th before the extension, and a page showing the picture
        /// with links to the previous and next ones. Then it writes index.html plus page1.html,
        /// page2.html and so on, each holding a grid of Cols by Rows thumbnails, and finally
        /// style.css. The templates are filled by plain string replacement of placeholder words.
        /// </summary>
        private void Album(Ctrl child, Ctrl ctr)
        {
            // BACK and FCOLOR are replaced with BColor and FColor when style.css is written at the
            // end.
            string CSS = @"
                            body{
                                background:BACK;
                                color:FCOLOR;
                            }
                            #navig
                            {
                                margin-left: auto;
                                margin-right: auto;
                            }
                            #photos
                            {
                                margin-left: auto;
                                margin-right: auto;
                            }
                            td{
                                text-align:center;
                            }
                            a{
                                text-decoration:none;
                                font-size: 20px; 
                                color:FCOLOR;
                            }
                            ";
            // Template for a thumbnail grid page. THUMBS receives the rows of cells, SPACING the
            // cell spacing, and PAGES, LEFT and RIGHT the page navigation.
            string PAGE_START = @"<html>
                            <head>
                            <title>ALBUM_TITLE</title>
                            <link rel=""stylesheet"" href=""style.css""> 
                            </head>
                            <body \>
                            <table id=""navig"">
                            <tr><td colspan=""20"">
                            <a href=""index.html""><h1>ALBUM_TITLE</h1></a>
                            </td></tr>
                            <tr>
                            <td><a href=""LEFT"">&lt;--</a></td>
                            <td>PAGES</td>
                            <td><a href=""RIGHT"">--&gt;</a></td>
                            </tr>
                            <tr><td colspan=""20"">
                            <table id=""photos"" cellspacing=""SPACING"">
                                THUMBS
                            </table>
                            </td></tr>
                            </table>
                            </body>

                            </html>
                            ";

            // Template for the page of a single picture. PICTURE receives a link to the full
            // picture, shown at 90% width.
            string PIC_PAGE = @"<html>
                            <head>
                            <title>ALBUM_TITLE</title>
                            <link rel=""stylesheet"" href=""style.css""> 
                            </head>
                            <body \>
                            <table id=""navig"">
                            <tr><td colspan=""20"">
                            <a href=""index.html""><h1>ALBUM_TITLE</h1></a>
                            </td></tr>
                            <tr>
                            <td><a href=""LEFT"">&lt;--</a></td>
                            <td>PAGES</td>
                            <td><a href=""RIGHT"">--&gt;</a></td>
                            </tr>
                            <tr><td colspan=""20"">
                            <table id=""photos"">
                                PICTURE
                            </table>
                            </td></tr>
                            </table>
                            </body>

                            </html>
                            ";

            // cols counts the cells in the current row, rows the finished rows on the current
            // page, and pages is the index of the page being filled. pg holds one template per
            // page, and row collects the HTML of the current page's rows.
            int cols = 0;
            int rows = 0;
            int pages = 0;
            List<string> pg = new List<string>();
            // The first page exists from the start, so even an empty file list writes an
            // index.html.
            pg.Add(PAGE_START);
            string row = "<tr>";

            string dir = ((AlbumProps)child.Props).Destination;
            TextWriter tw = null;
            int thumbWidth = ((AlbumProps)child.Props).TWidth;
            int spacing = ((AlbumProps)child.Props).Spacing;
            bool abort = false;
            // With several parents this runs once for each of them and writes the album anew, so
            // it takes the files of the parents before as well.
            List<FileObj> files = child.Parents.Count > 1 ? child.Files.Concat(ctr.Files).ToList() : ctr.Files;
            for (int i = 0; i < files.Count; i++)
            {
                if (_stop) break;
                FileObj fo = files[i];
                double progress = (double)i / files.Count * 100;
                Invoke((MethodInvoker)delegate { progressBar1.Value = (int)progress; });
                string npt = dir;
                if (npt.EndsWith(Path.DirectorySeparatorChar + "")) npt += fo.Destination;
                else npt += Path.DirectorySeparatorChar + fo.Destination;

                // For a file that lands at alb\x\p.jpg this gives the thumbnail p_th.jpg and the
                // page p.html in alb\x. The grid and picture pages link using only these bare
                // names.
                string pictn = Path.GetFileNameWithoutExtension(npt) + "_th" + Path.GetExtension(npt);
                string htmln = Path.GetFileNameWithoutExtension(npt) + ".html";
                string odest = Path.GetFileName(npt);
                string pict = Path.GetDirectoryName(npt) + Path.DirectorySeparatorChar + pictn;
                string htm = Path.GetDirectoryName(npt) + Path.DirectorySeparatorChar + htmln;
                // The previous and next links are the .html names of the neighbouring files. At
                // either end of the list, '#' keeps the link on the same page.
                string prev = i > 0 ? Path.GetFileNameWithoutExtension(files[i - 1].Destination) + ".html" : "#";
                string next = i < files.Count - 1 ? Path.GetFileNameWithoutExtension(files[i + 1].Destination) + ".html" : "#";

                if (!Directory.Exists(Path.GetDirectoryName(npt)))
                {
                    while (true)
                    {
                        try
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(npt));
                        }
                        catch
                        {
                            DialogResult dr = MessageBox.Show("Can not create destination folder!", "Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                            // Abort sets the flag so the outer loop stops too. The grid pages and
                            // the stylesheet are still written for the pictures done so far.
                            if (dr == System.Windows.Forms.DialogResult.Abort) { abort = true; break; }
                            else if (dr == System.Windows.Forms.DialogResult.Retry) continue;
                        }
                        break;
                    }
                    if (abort) break;
                }
                while (true)
                {
                    try
                    {
                        // The Bitmap is handed to MakeMeAGoodThumbnail, which disposes it.
                        Bitmap bmp = new Bitmap(fo.Original);

                        MakeMeAGoodThumbnail(bmp, thumbWidth, pict);
                        // Overwrites any existing copy. The copy and the page come before the
                        // thumbnail cell, so a Retry after a failure here adds the cell only once.
                        File.Copy(fo.Original, npt, true);
                        TextWriter tw2 = new StreamWriter(htm);
                        string html = PIC_PAGE.Replace("PICTURE", "<a href=\"" + odest + "\"><img width=\"90%\"src=\"" + odest + "\"/></a>").Replace("ALBUM_TITLE", ((AlbumProps)child.Props).Title);
                        html = html.Replace("LEFT", prev);
                        html = html.Replace("RIGHT", next);
                        html = html.Replace("PAGES", (i + 1) + "/" + files.Count);
                        tw2.Write(html);
                        tw2.Close();
                        // When the row holds Cols cells, a new row is opened before the cell is
                        // added. Example with Cols 3 and Rows 2: files 0 to 2 fill the first row,
                        // file 3 opens the second row, and file 6 brings rows to 2 and so moves on
                        // to a new page.
                        if (cols >= ((AlbumProps)child.Props).Cols)
                        {
                            row += "</tr><tr>";
                            cols = 0;
                            rows++;
                        }
                        if (rows >= ((AlbumProps)child.Props).Rows)
                        {
                            // When Rows rows are full, the collected rows go into the current page
                            // and a fresh template is added for the next one. pg therefore always
                            // holds one page more than has been filled.
                            pg.Add(PAGE_START);
                            row += "</tr>";
                            pg[pages] = pg[pages].Replace("THUMBS", row);
                            cols = 0;
                            rows = 0;
                            pages++;
                            row = "<tr>";
                        }
                        // Each cell shows the thumbnail and links to that picture's own page.
                        row += "<td><a href=\"" + htmln + "\"><img src=\"" + pictn + "\"/></a></td>\r\n";
                        cols++;
                    }
                    catch
                    {
                        DialogResult dr = MessageBox.Show("Album creation error!", "Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                        if (dr == System.Windows.Forms.DialogResult.Abort) { abort = true; break; }
                        else if (dr == System.Windows.Forms.DialogResult.Retry) continue;
                    }
                    break;
                }
                if (abort) break;
            }
            // Writes the last, partly filled page, the one that pg already holds ahead.
            if (cols > 0 || rows > 0)
            {
                row += "</tr>";
                pg[pages] = pg[pages].Replace("THUMBS", row);
            }
            // Page 0 is written as index.html and page i as page{i}.html, all directly in
            // Destination. PAGES shows the position, such as 2/3.
            for (int i = 0; i < pg.Count; i++)
            {
                tw = new StreamWriter(dir + Path.DirectorySeparatorChar + (i == 0 ? "index.html" : "page" + i + ".html"));
                pg[i] = pg[i].Replace("PAGES", (i + 1) + "/" + pg.Count);
                pg[i] = pg[i].Replace("ALBUM_TITLE", ((AlbumProps)child.Props).Title);
                string prev;
                string next;
                // Links between grid pages: with three pages, index.html points forward to
                // page1.html, page1.html points back to index.html and on to page2.html, and
                // page2.html points back to page1.html. The i == 1 case is tested first, so page1
                // links back to index.html even when it is the last page.
                if (i == 0)
                {
                    prev = "#";
                    if (pg.Count == 1) next = "#";
                    else next = "page1.html";
                }
                else if (i == 1)
                {
                    prev = "index.html";
                    if (pg.Count == 2) next = "#";
                    else next = "page2.html";
                }
                else if (i == pg.Count - 1)
                {
                    prev = "page" + (i - 1) + ".html";
                    next = "#";
                }
                else
                {
                    prev = "page" + (i - 1) + ".html";
                    next = "page" + (i + 1) + ".html";
                }
                pg[i] = pg[i].Replace("LEFT", prev);
                pg[i] = pg[i].Replace("RIGHT", next);
                pg[i] = pg[i].Replace("SPACING", spacing.ToString());
                tw.Write(pg[i]);
                tw.Close();
            }

            // The shared stylesheet is written last, once per call, with the chosen colours.
            tw = new StreamWriter(dir + Path.DirectorySeparatorChar + "style.css");
            tw.Write(CSS.Replace("BACK", ((AlbumProps)child.Props).BColor).Replace("FCOLOR", ((AlbumProps)child.Props).FColor));
            tw.Close();
            // As in Compress, only the incoming files are passed on, so a child with several
            // parents gathers each parent's files once.
            if (child.Parents.Count > 1)
            {
                child.Files.AddRange(ctr.Files);
            }
            else
            {
                child.Files = ctr.Files.ToList();
            }
        }

        /// <summary>
        /// Runs every child step of ctr on ctr's current file list. It then goes down into a child
        /// once each of that child's enabled parents has Processed set, so a step that joins
        /// several branches starts only after all of them have delivered. The switch picks the
        /// operation by ImageIdx. A value with no case leaves the child's list as it is but still
        /// lets the walk go down into it.
        /// </summary>
        private void Process(Ctrl ctr)
        {
            // Each node resets the bar, and the steps then move it along per file.
            Invoke((MethodInvoker)delegate { progressBar1.Value = 0; });
            foreach (Ctrl child in ctr.Childs)
            {
                // Each child takes the folder of the parent it is reached from. With several
                // parents, the last parent to run sets it.
                child.Folder = ctr.Folder;
                switch (child.ImageIdx)
                {
                    case 1:   // FILTER
                        Filter(child, ctr);
                        break;
                    case 2:  // COPY MOVE
                        CopyMove(child, ctr);
                        break;
                    case 3:   // DELETE
                        Delete(child, ctr);
                        break;
                    case 4:   // CUT
                        EditPath(child, ctr);
                        break;
                    case 5:  // JOIN
                        // A join only collects files. Count shows how many it holds after each
                        // parent has delivered.
                        if (child.Parents.Count > 1)
                        {
                            child.Files.AddRange(ctr.Files);
                        }
                        else
                        {
                            child.Files = ctr.Files.ToList();
                        }
                        Invoke((MethodInvoker)delegate { ((ViewProps)child.Props).Count = child.Files.Count.ToString(); });
                        break;
                    case 6: // STATISTICS
                        // Statistics are recomputed over everything gathered so far each time a
                        // parent delivers, so the final list shows the totals after the last
                        // parent.
                        if (child.Parents.Count > 1)
                        {
                            child.Files.AddRange(ctr.Files);
                        }
                        else
                        {
                            child.Files = ctr.Files.ToList();
                        }
                        GetStats(child.Files, child);
                        break;
                    case 7:  // EDIT NAME
                        EditName(child, ctr);
                        break;
                    case 9:  // ZIP
                        Compress(child, ctr);
                        break;
                    case 10: // SORT
                        Sort(child, ctr);
                        break;
                    case 11: // ALBUM
                        Album(child, ctr);
                        break;
                }
                // Set here so that ctr counts as done when its children check their parents just
                // below.
                ctr.Processed = true;
                bool ready = true;
                foreach (Ctrl par in child.Parents)
                {
                    // A disabled parent is treated as done, so it never holds back a step it
                    // feeds.
                    if (!par.Processed && par.cEnabled)
                    {
                        ready = false;
                        break;
                    }
                }
                if (ready)
                {
                    Process(child);
                }
            }
        }

        /// <summary>
        /// Picks the largest unit that fits, using whole-number division, so any fraction is
        /// dropped. 1,572,864 bytes is 1.5 MB but gives 1MB, and 1023 bytes gives 1023.
        /// </summary>
        public String FormatNumber(long Bytes)
        {
            return String.Format("{0:##.##0}", (Bytes >= 1073741824) ? ((Bytes / 1073741824) + "GB") : (Bytes >= 1048576) ? ((Bytes / 1048576) + "MB") : (Bytes >= 1024) ? ((Bytes / 1024) + "KB") : Bytes.ToString());
        }

        /// <summary>
        /// Counts lines by reading the file to its end. An unreadable file counts as 0, an empty
        /// file gives 0, and a last line without a line break still counts.
        /// </summary>
        private int GetLines(string fn)
        {
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fn);
            }
            catch
            {
                return 0;
            }
            int lines = 0;
            while (!sr.EndOfStream)
            {
                sr.ReadLine();
                lines++;
            }
            sr.Close();
            return lines;
        }

        /// <summary>
        /// Groups files by a key and, for each group, counts the files and sums either their size
        /// in bytes or their line count. It also sums the size of all files. Each group is stored
        /// in the Hashtable as a long[2] holding the file count and the sum.
        /// </summary>
        private void GetStats(List<FileObj> files, Ctrl ctrl)
        {
            Hashtable groups = new Hashtable();
            long fs = 0;
            bool cs = ((StatProps)ctrl.Props).CaseSensitive;

            for (int i = 0; i < files.Count; i++)
            {
                if (_stop) break;
                FileObj fo = files[i];
                double pg = (double)i / files.Count * 100;
                Invoke((MethodInvoker)delegate { progressBar1.Value = (int)pg; });

                // If several grouping flags are set, the last one checked wins: path over folder
                // over extension. With none set, every file falls into one group whose key is
                // empty.
                string key = "";
                if (((StatProps)ctrl.Props).byExt)
                {
                    // Only the extension key honours CaseSensitive. Folder and path keys are used
                    // as they are, so C:\A and C:\a form separate groups.
                    key = cs ? Path.GetExtension(fo.Original) : Path.GetExtension(fo.Original).ToLower();
                }
                if (((StatProps)ctrl.Props).byFolder)
                {
                    key = fo.Info.Directory.Name;
                }
                if (((StatProps)ctrl.Props).byPath)
                {
                    key = Path.GetDirectoryName(fo.Original);
                }

                // Example with typeLength: a.txt of 100 bytes and b.txt of 50 bytes give the .txt
                // group {2, 150}.
                if (groups.ContainsKey(key))
                {
                    ((long[])groups[key])[0]++;
                    if (((StatProps)ctrl.Props).typeLength)
                    {
                        ((long[])groups[key])[1] += fo.Info.Length;
                    }
                    else
                    {
                        ((long[])groups[key])[1] += GetLines(fo.Original);
                    }
                }
                else
                {
                    if (((StatProps)ctrl.Props).typeLength)
                    {
                        groups[key] = new long[] { 1, fo.Info.Length };
                    }
                    else
                    {
                        groups[key] = new long[] { 1, GetLines(fo.Original) };
                    }
                }
                // The total always counts bytes, even when the groups sum lines, and includes only
                // the files reached before a stop.
                fs += fo.Info.Length;
            }
            // Fills the result list on the UI thread. Tags keep the raw numbers, so a click on a
            // column sorts it by value.
            Invoke((MethodInvoker)delegate
            {
                ((StatProps)ctrl.Props).FileCount = files.Count.ToString();
                ((StatProps)ctrl.Props).TotalSize = FormatNumber(fs);
                ListView lv = ((StatProps)ctrl.Props).StatList;
                lv.Items.Clear();
                // Hashtable order is not defined, so the rows come out in no particular order
                // until a column is sorted.
                foreach (DictionaryEntry de in groups)
                {
                    ListViewItem li = new ListViewItem(de.Key.ToString());
                    li.Tag = de.Key;
                    li.SubItems.Add(((long[])de.Value)[0].ToString());
                    li.SubItems.Add(((long[])de.Value)[1].ToString());
                    li.SubItems[0].Tag = de.Key;
                    li.SubItems[1].Tag = ((long[])de.Value)[0];
                    li.SubItems[2].Tag = ((long[])de.Value)[1];
                    lv.Items.Add(li);
                }
            });
        }

        /// <summary>
        /// Walks path depth first and appends a FileObj for every file, with fld as the path
        /// relative to the scan root. For root C:\data, the file C:\data\x\y.txt gets \x\y.txt. The
        /// files of subfolders come before those of the folder itself. Errors are swallowed: an
        /// unreadable folder adds nothing, and if listing its subfolders fails, the folder's own
        /// files are left out as well.
        /// </summary>
        private void GetFiles(string path, ref List<FileObj> files, string fld)
        {
            DirectoryInfo info = null;
            try
            {
                info = new DirectoryInfo(path);
            }
            catch
            {
                return;
            }
            DirectoryInfo[] childs = null;
            try
            {
                childs = info.GetDirectories();
                foreach (DirectoryInfo ch in childs)
                {
                    GetFiles(ch.FullName, ref files, fld + Path.DirectorySeparatorChar + ch.Name);
                    // A stop request unwinds the recursion, each level breaking out after its
                    // current subfolder returns.
                    if (_stop) break;
                }
            }
            catch
            {
                return;
            }
            {
                FileInfo[] fls = null;
                try
                {
                    fls = info.GetFiles("*");
                    foreach (FileInfo fi in fls)
                    {
                        files.Add(new FileObj(fi.FullName, fld + Path.DirectorySeparatorChar + fi.Name, fi));
                        if (_stop) break;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Before the worker starts or after it finishes, Cancel closes the form. While the worker
        /// runs, Cancel only sets the stop flag, which also ends a pause. The worker then quits the
        /// current step at its next check and closes the form from Run.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            if (!_running)
            {
                Close();
                return;
            }
            _stop = true;
        }

        /// <summary>
        /// Pause takes effect between files, since steps check _stop only there. A copy or archive
        /// entry already in progress finishes first.
        /// </summary>
        private void btPause_Click(object sender, EventArgs e)
        {
            _paused = !_paused;
            btPause.Text = _paused ? "Resume" : "Pause";
        }

        /// <summary>
        /// Starts the worker as soon as the form loads, so Ctrls must already be set. A new Thread
        /// is a foreground thread by default, which keeps the process alive until Run returns.
        /// </summary>
        private void Processing_Load(object sender, EventArgs e)
        {
            Thread th = new Thread(new ThreadStart(Run));
            th.Start();
        }

        /// <summary>
        /// Cycles the bar through 0, 5, up to 95 and back to 0, one step every 500 ms while a
        /// folder is being scanned, since there is no total to show progress against.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBar1.Value = (progressBar1.Value + 5) % 100;
        }
    }
}
