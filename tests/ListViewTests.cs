/*
 * Tests the action list views. It checks where each ActionsAlign value docks the action strip and
 * which orientation it reports, and compares the strip size and list padding in a form and in a
 * tab page. It also covers the split of the details view and whether the action panel paints a
 * frame.
 */
using System.Drawing;
using System.Windows.Forms;
using Garrirex.Applications.Shell.WinForms.ListViews;
using Xunit;
using Orientation = Garrirex.Applications.Shell.Enums.Orientation;

namespace Garrirex.Applications.Shell.WinForms.Tests
{
    public class ListViewTests
    {
        [Fact]
        public void ActionsAlignDocksTheStripAndOrientationFollowsIt()
        {
            using (Form form = new Form())
            {
                ActionsListViewControl control = new ActionsListViewControl();
                form.Controls.Add(control);

                control.ActionsAlign = ActionsAlign.Top;
                Assert.Equal(DockStyle.Top, control.ActionContainer.Dock);
                // The added 6 matches the list padding inside a form; inside a tab page it is 3,
                // as the next test shows.
                Assert.Equal(28 + 6, control.ActionContainer.Height);
                Assert.Equal(Orientation.Horizontal, control.Orientation);

                control.ActionsAlign = ActionsAlign.Right;
                Assert.Equal(DockStyle.Right, control.ActionContainer.Dock);
                Assert.Equal(142 + 6, control.ActionContainer.Width);
                Assert.Equal(Orientation.Vertical, control.Orientation);

                control.ActionsAlign = ActionsAlign.Bottom;
                Assert.Equal(DockStyle.Bottom, control.ActionContainer.Dock);
                Assert.Equal(Orientation.Horizontal, control.Orientation);

                control.ActionsAlign = ActionsAlign.Left;
                Assert.Equal(DockStyle.Left, control.ActionContainer.Dock);
                Assert.Equal(new Padding(6), control.ListContainer.Padding);
                Assert.Equal(Orientation.Vertical, control.Orientation);

                // Any other dock style is turned back into Fill.
                control.Dock = DockStyle.None;
                Assert.Equal(DockStyle.Fill, control.Dock);
            }
        }

        [Fact]
        public void PaddingIsTighterInsideATabPage()
        {
            using (TabPage page = new TabPage())
            {
                ActionsListViewControl control = new ActionsListViewControl();
                page.Controls.Add(control);
                // Runs layout so the padding that depends on the parent is in place before the
                // checks.
                control.PerformLayout();

                Assert.Equal(142 + 3, control.ActionContainer.Width);
                Assert.Equal(new Padding(3), control.ListContainer.Padding);
            }
        }

        [Fact]
        public void DetailsListViewPutsTheListAboveTheDetails()
        {
            using (DetailsListViewControl control = new DetailsListViewControl())
            {
                // The list sits in the split's first panel, and the details view, itself a plain
                // ListViewControl, sits in the second.
                Assert.Same(control.splitContainerList.Panel1, control.ListContainer);
                Assert.IsType<ListViewControl>(control.DetailsContainer);
                Assert.Same(control.splitContainerList.Panel2, ((Control)control.DetailsContainer).Parent);
            }
        }

        [Fact]
        public void ActionPanelDrawsItsFrameOnlyWhenDrawFrameIsSet()
        {
            // Compares ARGB values because Color equality also compares names, so a known system
            // color never equals a pixel read from a bitmap.
            Assert.Equal(SystemColors.ControlDarkDark.ToArgb(), CornerColor(true).ToArgb());
            Assert.NotEqual(SystemColors.ControlDarkDark.ToArgb(), CornerColor(false).ToArgb());
        }

        private static Color CornerColor(bool drawFrame)
        {
            using (ActionFlowLayoutPanel panel = new ActionFlowLayoutPanel() { DrawFrame = drawFrame, Size = new Size(40, 30) })
            using (Bitmap bitmap = new Bitmap(40, 30))
            {
                panel.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 30));
                // The top-left pixel has the frame color only when the frame is drawn.
                return bitmap.GetPixel(0, 0);
            }
        }
    }
}
