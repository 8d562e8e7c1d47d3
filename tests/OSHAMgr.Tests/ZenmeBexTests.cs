/*
 * Tests the ZenmeBex controls one at a time: the 32-bit BitArray, the button's pressed image, the
 * grid's wheel handling and header image, the tab control's hidden tabs and the hyperlink message
 * box. Tests that need window handles run in their own process through Ui.InProcesses. Shown hosts
 * a control in a visible form, and Ui.Raise calls the protected event methods as input would.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenmeBex;

namespace OSHAMgr.Tests
{
    public class ZenmeBexTests
    {
        /// <summary>
        /// Docks the control to fill a 300×200 client area, shows the form and pumps messages, so
        /// that handles and layout exist before positions are read or drawing is done.
        /// </summary>
        private static Form Shown(Control control)
        {
            Form form = new Form();
            form.ClientSize = new Size(300, 200);
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void BitArraySetsReadsAndClearsBitsZeroToThirtyOne()
        {
            // Valid indexes run from 0 to 31; a set of 32 and a get of -1 both throw
            // ArgumentOutOfRangeException.
            ZenmeBex.BitArray bits = new ZenmeBex.BitArray();
            bits[0] = true;
            bits[31] = true;
            Assert.True(bits[0] && bits[31] && !bits[1]);
            bits[0] = false;
            Assert.False(bits[0]);
            // Clear resets every bit, including bit 31, which was still set.
            bits.Clear();
            Assert.False(bits[31]);
            Assert.Throws<ArgumentOutOfRangeException>(() => bits[32] = true);
            Assert.Throws<ArgumentOutOfRangeException>(() => bits[-1]);
        }

        [Fact]
        public void LorvirelButtonShowsThePressedImageWhileHeldAndGoesFlat()
        {
            Ui.InProcesses(() =>
            {
                // Two separate bitmaps, so Assert.Same shows which image the button holds.
                Image normal = new Bitmap(4, 4), pressed = new Bitmap(4, 4);
                LorvirelButton button = new LorvirelButton();
                button.BackgroundImage = normal;
                button.BackgroundImagePressed = pressed;
                // The button is flat as soon as it is created.
                Assert.Equal(FlatStyle.Flat, button.FlatStyle);
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
                Ui.Raise(button, "OnMouseDown", mouse);
                Assert.Same(pressed, button.BackgroundImage);
                Ui.Raise(button, "OnMouseUp", mouse);
                Assert.Same(normal, button.BackgroundImage);
                // With WetherRecover false, the pressed image stays after the mouse is released.
                button.WetherRecover = false;
                Ui.Raise(button, "OnMouseDown", mouse);
                Ui.Raise(button, "OnMouseUp", mouse);
                Assert.Same(pressed, button.BackgroundImage);
            });
        }

        [Fact]
        public void LorvirelDataGridViewWheelMovesTheRowOrTellsTheSubscriber()
        {
            Ui.InProcesses(() =>
            {
                LorvirelDataGridView grid = new LorvirelDataGridView();
                // Without the new-row line, the grid has exactly three rows, 0 to 2.
                grid.AllowUserToAddRows = false;
                grid.Columns.Add("a", "a");
                grid.Rows.Add(3);
                Shown(grid);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Func<int, int> wheel = delta =>
                {
                    // A delta of 120 is one notch up and -120 one notch down; the helper returns
                    // the current row after the wheel.
                    Ui.Raise(grid, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta));
                    return grid.CurrentCell.RowIndex;
                };
                // Up at row 0 stays at 0, down moves to 1 and then 2, and down at the last row
                // stays at 2.
                Assert.Equal(0, wheel(120));
                Assert.Equal(1, wheel(-120));
                Assert.Equal(2, wheel(-120));
                Assert.Equal(2, wheel(-120));

                // Once a handler is subscribed, each wheel turn is reported to it as Up or Down,
                // in the order of the turns.
                List<Direction> told = new List<Direction>();
                grid.OnMyMouseWheel += told.Add;
                wheel(120);
                wheel(-120);
                Assert.Equal(new List<Direction> { Direction.Up, Direction.Down }, told);
            });
        }

        [Fact]
        public void LorvirelDataGridViewDrawsTheHeaderImageInTheTopLeftHeaderCell()
        {
            Ui.InProcesses(() =>
            {
                Bitmap image = new Bitmap(6, 6);
                using (Graphics g = Graphics.FromImage(image))
                    g.Clear(Color.Red);
                LorvirelDataGridView grid = new LorvirelDataGridView();
                // With row headers hidden, column 0's header cell is the top-left one.
                grid.RowHeadersVisible = false;
                grid.Columns.Add("a", "");
                grid.Columns.Add("b", "");
                grid.HeaderImage = image;
                Shown(grid);
                // Row index -1 gives the header cell's rectangle.
                Rectangle cell = grid.GetCellDisplayRectangle(0, -1, false);
                Bitmap shot = new Bitmap(grid.Width, grid.Height);
                grid.DrawToBitmap(shot, new Rectangle(Point.Empty, grid.Size));
                Point centre = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                // The centre of the first header must be red, from the image, and the centre of
                // the second must not.
                Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(centre.X, centre.Y).ToArgb());
                Rectangle other = grid.GetCellDisplayRectangle(1, -1, false);
                Assert.NotEqual(Color.Red.ToArgb(), shot.GetPixel(other.X + other.Width / 2, other.Y + other.Height / 2).ToArgb());
            });
        }

        [Fact]
        public void LorvirelTabControlHideTabsShowsOnlyTheSelectedPage()
        {
            Ui.InProcesses(() =>
            {
                LorvirelTabControl tabs = new LorvirelTabControl();
                TabPage first = new TabPage("first"), second = new TabPage("second");
                tabs.TabPages.Add(first);
                tabs.TabPages.Add(second);
                Shown(tabs);
                // While the tabs show, the first page sits below the tab strip.
                Assert.True(first.Top > 0);
                tabs.HideTabs = true;
                tabs.SelectedIndex = 1;
                Application.DoEvents();
                // With tabs hidden, the selected page fills the whole client area and the other
                // page is hidden.
                Assert.Equal(tabs.ClientRectangle, second.Bounds);
                Assert.True(second.Visible);
                Assert.False(first.Visible);
            });
        }

        [Fact]
        public void HyperlinkMsgBoxLinksTheUrlOrShowsPlainText()
        {
            Ui.InProcesses(() =>
            {
                DialogResult result = DialogResult.None;
                // The arguments are the text, caption, link text, address, buttons and icon; the
                // result is set when the step's click closes the box.
                Ui.Run(() => result = HyperlinkMsgBox.Show("To renew visit", "Expiring", "example.com", "http://www.example.com/renew", MessageBoxButtons.OK, MessageBoxIcon.Warning),
                    Step.For<HyperlinkMsgBox>("link", box =>
                    {
                        Assert.Equal("Expiring", box.Text);
                        LinkLabel label = box.Controls.OfType<LinkLabel>().Single();
                        // The label joins the text and the link text with a space, and the one
                        // link covers only the link text, carrying the address as LinkData.
                        Assert.Equal("To renew visit example.com", label.Text);
                        LinkLabel.Link link = label.Links.Cast<LinkLabel.Link>().Single();
                        Assert.Equal("http://www.example.com/renew", link.LinkData);
                        Assert.Equal("example.com", label.Text.Substring(link.Start, link.Length));
                        ((Button)box.AcceptButton).PerformClick();
                    }));
                Assert.Equal(DialogResult.OK, result);

                // An empty address gives plain text, and YesNo places Yes and No buttons in a flow
                // panel.
                Ui.Run(() => result = HyperlinkMsgBox.Show("To renew visit", "Expiring", "your reseller", "", MessageBoxButtons.YesNo, MessageBoxIcon.None),
                    Step.For<HyperlinkMsgBox>("plain text", box =>
                    {
                        // The link text still shows, but the label has no link.
                        Assert.Empty(box.Controls.OfType<LinkLabel>().Single().Links);
                        box.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Button>().Single(b => b.Text == "No").PerformClick();
                    }));
                // Clicking No makes Show return No.
                Assert.Equal(DialogResult.No, result);
            });
        }
    }
}
