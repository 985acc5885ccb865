using System;
using System.Windows.Forms;
using FileRobot;
using Xunit;
using static FileRobot.Tests.Flow;

namespace FileRobot.Tests
{
    public class PauseTests
    {
        [Fact]
        public void APausedRunHoldsUntilResume()
        {
            Ctrl src = Source(Folder("a.txt", "b.txt"));
            Ctrl join = Step(5, new ViewProps(null), src);
            Panel canvas = new Panel();
            canvas.Controls.AddRange(new Control[] { src, join });
            bool held = false;
            using (Processing pr = new Processing { Ctrls = canvas.Controls })
            using (Timer resume = new Timer { Interval = 1000 })
            {
                Button pause = Field<Button>(pr, "btPause");
                // Paused before the run starts, so it holds at its first file.
                pr.HandleCreated += (s, e) => Raise(pause, "OnClick", EventArgs.Empty);
                resume.Tick += (s, e) =>
                {
                    resume.Stop();
                    held = pr.Visible && pause.Text == "Resume" && join.Files.Count == 0;
                    Raise(pause, "OnClick", EventArgs.Empty);
                };
                resume.Start();
                pr.ShowDialog();
            }
            Assert.True(held);
            Assert.Equal(2, join.Files.Count);
        }

        [Fact]
        public void ACancelledScanIsScannedAgain()
        {
            Ctrl src = Source(Folder("a.txt", "b.txt"));
            Panel canvas = new Panel();
            canvas.Controls.Add(src);
            using (Processing pr = new Processing { Ctrls = canvas.Controls })
            using (Timer cancel = new Timer { Interval = 1000 })
            {
                // Paused before the scan starts, then cancelled while it holds at its first file.
                pr.HandleCreated += (s, e) => Raise(Field<Button>(pr, "btPause"), "OnClick", EventArgs.Empty);
                cancel.Tick += (s, e) =>
                {
                    cancel.Stop();
                    Raise(Field<Button>(pr, "btCancel"), "OnClick", EventArgs.Empty);
                };
                cancel.Start();
                pr.ShowDialog();
            }
            Assert.False(((FolderProp)src.Props).Scanned);
        }
    }
}
