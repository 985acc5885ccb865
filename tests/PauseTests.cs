using System;
using System.Windows.Forms;
using FileRobot;
using Xunit;
using static FileRobot.Tests.Flow;

namespace FileRobot.Tests
{
    public class PauseTests
    {
        /// <summary>
        /// Runs the nodes paused before the run starts, so it holds at its first file, and hands
        /// the dialog to then a second later.
        /// </summary>
        static void RunPaused(Action<Processing> then, params Ctrl[] nodes)
        {
            using (Timer later = new Timer { Interval = 1000 })
            {
                Run(pr =>
                {
                    pr.HandleCreated += (s, e) => Click(pr, "btPause");
                    later.Tick += (s, e) =>
                    {
                        later.Stop();
                        then(pr);
                    };
                    later.Start();
                }, nodes);
            }
        }

        static void Click(Processing pr, string button)
        {
            Raise(Field<Button>(pr, button), "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void APausedRunHoldsUntilResume()
        {
            Ctrl src = Source(Folder("a.txt", "b.txt"));
            Ctrl join = Step(5, new ViewProps(null), src);
            bool held = false;
            RunPaused(pr =>
            {
                held = pr.Visible && Field<Button>(pr, "btPause").Text == "Resume" && join.Files.Count == 0;
                Click(pr, "btPause");
            }, src, join);
            Assert.True(held);
            Assert.Equal(2, join.Files.Count);
        }

        [Fact]
        public void ACancelledScanIsScannedAgain()
        {
            Ctrl src = Source(Folder("a.txt", "b.txt"));
            // Cancelled while the paused scan holds at its first file.
            RunPaused(pr => Click(pr, "btCancel"), src);
            Assert.False(((FolderProp)src.Props).Scanned);
        }
    }
}
