/*
 * Drives the main form the way a user would. It adds a folder step and a join, then links them by
 * releasing the right mouse button over the join. It runs the flow and checks that both files
 * reach the join.
 */
using System.Windows.Forms;
using FileRobot;
using Xunit;
using static FileRobot.Tests.Flow;

namespace FileRobot.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void RunJoinsTheFolderThatARightDragLinked()
        {
            using (MainForm mf = new MainForm())
            {
                mf.Show();
                Ctrl folder = mf.AddStep(0);
                ((FolderProp)folder.Props).Path = Folder("a.txt", "b.txt");
                Ctrl join = mf.AddStep(5);
                // Mouse coordinates are relative to the folder control, so adding the offset
                // between the two controls plus 5 puts the release inside the join.
                Raise(folder, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, join.Left - folder.Left + 5, join.Top - folder.Top + 5, 0));
                mf.RunFlow();
                Assert.Equal("2", ((ViewProps)join.Props).Count);
                Assert.Equal(2, join.Files.Count);
            }
        }
    }
}
