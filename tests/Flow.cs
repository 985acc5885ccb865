using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FileRobot;
using Xunit;

// Windows Forms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileRobot.Tests
{
    /// <summary>
    /// Builds flows the way the program joins them and runs them through Processing.
    /// </summary>
    static class Flow
    {
        /// <summary>
        /// A new temporary folder holding each named file (a path relative to it), with its name as content.
        /// </summary>
        public static string Folder(params string[] files)
        {
            string dir = Path.Combine(Path.GetTempPath(), "FileRobot" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in files)
            {
                string fn = Path.Combine(dir, f);
                Directory.CreateDirectory(Path.GetDirectoryName(fn));
                File.WriteAllText(fn, f);
            }
            return dir;
        }

        public static Ctrl Source(string dir)
        {
            return Step(0, new FolderProp { Path = dir });
        }

        public static Ctrl Step(int kind, Control props, params Ctrl[] parents)
        {
            Ctrl ct = new Ctrl { ImageIdx = kind, Props = props };
            foreach (Ctrl p in parents)
            {
                p.Childs.Add(ct);
                ct.Parents.Add(p);
            }
            return ct;
        }

        public static void Run(params Ctrl[] nodes)
        {
            Run(null, nodes);
        }

        /// <summary>
        /// prepare, if given, gets the dialog before it is shown.
        /// </summary>
        public static void Run(Action<Processing> prepare, params Ctrl[] nodes)
        {
            Panel canvas = new Panel();
            canvas.Controls.AddRange(nodes);
            using (Processing pr = new Processing { Ctrls = canvas.Controls })
            {
                if (prepare != null) prepare(pr);
                pr.ShowDialog();
            }
        }

        /// <summary>
        /// Calls a protected On... method of a control, as Windows Forms does for a user's click.
        /// </summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }
}
