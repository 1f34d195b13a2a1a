/*
 * Exercises the tab-order, detail-placement, wait-cursor and file-type helpers on real shown
 * forms. Controls are nested, the form is shown and pumped, and each helper result is compared
 * with coordinates worked out from control sizes. The collection attribute puts the class in the
 * WorkingDirectory collection, so xUnit does not run it in parallel with other tests in that
 * collection.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ObmeNia.Tests
{
    // Real WinForms under Mono: .ci/run runs the tests under xvfb-run.
    [Collection("WorkingDirectory")]
    public class Job18WinFormsTests
    {
        [Fact]
        public void TabOrderOfNestedControlsAndDetailBesideItsParent()
        {
            using (var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), ClientSize = new Size(600, 400) })
            {
                // Panel and group take tab indexes 2 and 1. The nested box's path therefore reads
                // outermost container first, with each index padded to four digits, and the form
                // itself adds no segment.
                var panel = new Panel { TabIndex = 2, Location = new Point(0, 0), Size = new Size(400, 300) };
                var group = new GroupBox { TabIndex = 1, Location = new Point(10, 10), Size = new Size(200, 100) };
                var nested = new TextBox { TabIndex = 3 };
                var top = new Button { TabIndex = 5 };
                group.Controls.Add(nested);
                panel.Controls.Add(group);
                form.Controls.Add(panel);
                form.Controls.Add(top);
                var inside = new TextBox { Location = new Point(10, 150), Size = new Size(100, 20) };
                var atEdge = new TextBox { Location = new Point(330, 270), Size = new Size(60, 20) };
                panel.Controls.Add(inside);
                panel.Controls.Add(atEdge);
                // Showing the form and pumping pending messages gives the controls handles and
                // settled positions before the helpers read them.
                form.Show();
                Application.DoEvents();

                Assert.Equal("0002.0001.0003", FCAUIUtility.GetFullTabOrderForControl(nested));
                Assert.Equal("0005", FCAUIUtility.GetFullTabOrderForControl(top));
                Assert.Equal(string.Empty, FCAUIUtility.GetFullTabOrderForControl(null));

                var list = new ListBox { IntegralHeight = false, Size = new Size(150, 100) };
                // The box at (10,150) is 20 high, and the 100-high list fits below it in the
                // 300-high panel. So the list goes to (10, 150+20) with the same left edge and
                // becomes a child of the panel.
                FCAUIUtility.SetPositionForDetailControl(inside, list, panel);
                Assert.Same(panel, list.Parent);
                Assert.Equal(new Point(10, 170), list.Location);

                // Below the box the list would end at 290+100=390, past 300, so it sits above at
                // 270-100=170. Left-aligned it would end at 480, past 400, so the expected X is
                // the box's right edge 390 minus the list width 150.
                FCAUIUtility.SetPositionForDetailControl(atEdge, list, panel);
                Assert.Equal(new Point(390 - 150, 270 - 100), list.Location);

                var wide = new ListBox { IntegralHeight = false, Size = new Size(100, 50) };
                atEdge.Location = new Point(310, 10);
                // This list fits below at 10+20=30, but left-aligned it would end at 410. The
                // expected X is therefore the panel width 400 minus the list width 100, not the
                // box's right edge 370 minus 100.
                FCAUIUtility.SetPositionForDetailControl(atEdge, wide, panel);
                Assert.Equal(new Point(400 - 100, 30), wide.Location);
                form.Close();
            }
        }

        [Fact]
        public void DetailOnAnotherParentIsPlacedInScreenTerms()
        {
            using (var form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), ClientSize = new Size(600, 400) })
            using (var other = new Panel { Location = new Point(0, 0), Size = new Size(600, 400) })
            {
                var source = new Panel { Location = new Point(0, 0), Size = new Size(600, 400) };
                var box = new TextBox { Location = new Point(50, 360), Size = new Size(100, 20) };
                source.Controls.Add(box);
                form.Controls.Add(source);
                form.Controls.Add(other);
                form.Show();
                Application.DoEvents();

                var list = new ListBox { IntegralHeight = false, Size = new Size(120, 100) };
                // The target panel is not the box's parent, so expected positions come from screen
                // rectangles. Below the box the list would end at 380+100=480, past 400, so it
                // goes 100 above the box top.
                FCAUIUtility.SetPositionForDetailControl(box, list, other);
                Rectangle boxOnScreen = box.RectangleToScreen(box.ClientRectangle);
                Rectangle otherOnScreen = other.RectangleToScreen(other.ClientRectangle);
                Assert.Equal(boxOnScreen.X - otherOnScreen.Left, list.Left);
                Assert.Equal(boxOnScreen.Top - otherOnScreen.Top - 100, list.Top);

                var shortList = new ListBox { IntegralHeight = false, Size = new Size(120, 500) };
                // With true and 30 passed, a 500-high list is cut to a height of 30.
                FCAUIUtility.SetPositionForDetailControl(box, shortList, other, true, 30);
                Assert.Equal(30, shortList.Height);
                form.Close();
            }
        }

        [Fact]
        public void WaitCursorAndFileTypes()
        {
            FCAUIUtility.StartStopWaitingBar(true);
            Assert.Equal(Cursors.WaitCursor, Cursor.Current);
            FCAUIUtility.StartStopWaitingBar(false);
            Assert.Equal(Cursors.Default, Cursor.Current);

            // Extension matching ignores case, and a name without an extension, or a null name,
            // falls back to CVSTXT.
            Assert.Equal(LANRERIAFileTypes.Excel, FCAUIUtility.GetFileTypeFromFileName("stock.XLS"));
            Assert.Equal(LANRERIAFileTypes.Image, FCAUIUtility.GetFileTypeFromFileName("logo.png"));
            Assert.Equal(LANRERIAFileTypes.Prnx, FCAUIUtility.GetFileTypeFromFileName("invoice.prnx"));
            Assert.Equal(LANRERIAFileTypes.CVSTXT, FCAUIUtility.GetFileTypeFromFileName("notes"));
            Assert.Equal(LANRERIAFileTypes.CVSTXT, FCAUIUtility.GetFileTypeFromFileName(null));
            Assert.Equal(".pdf", FCAUIUtility.GetFileExtension(LANRERIAFileTypes.PDF));
            Assert.Equal(".xlsx", FCAUIUtility.GetFileExtension(FCAUIUtility.GetFileTypeFromFileName("a.xlsx")));
            Assert.Equal("", FCAUIUtility.GetFileExtension(LANRERIAFileTypes.XML));
        }
    }
}
