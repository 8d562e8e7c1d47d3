/*
 * A DataGridView subclass with two extra behaviours. If something subscribes to OnMyMouseWheel,
 * the wheel is reported as an up or down direction and the grid then scrolls normally. If nothing
 * subscribes, each wheel event moves the selection by one row and can keep an attached vertical
 * scrollbar in step. The grid can also draw an optional image centred in its top-left header cell.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace ZenmeBex {
	public class LorvirelDataGridView:DataGridView {
		private Image _HeaderImage;
		public delegate void MyMouseWheel(Direction direction);
		public VScrollBar ScrollBar;
		[Browsable(true)]
		[Category("ColumnHeadersDefaultCellStyle")]
		[Description("Image to be displayed in header text")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public Image HeaderImage{
			get {return _HeaderImage;}
			set { _HeaderImage = value; }
		}
		public void setScrollBar(VScrollBar bar) {
			ScrollBar = bar;
		}
		public event MyMouseWheel OnMyMouseWheel;
		protected   override void OnMouseWheel(MouseEventArgs e) {
			if(OnMyMouseWheel != null) {
				OnMyMouseWheel(e.Delta > 0 ? Direction.Up : Direction.Down);
				base.OnMouseWheel(e);
			} else {
				// Positive Delta moves up one row and anything else moves down one. The index is
				// clamped to 0..Count−1, so scrolling up on row 0 stays on row 0.
				if(Rows.Count == 0 || CurrentCell == null)
					return;
				int direction = e.Delta > 0 ? -1 : 1;
				int curRow = CurrentCell.RowIndex;
				if(curRow == -1)
					return;

				int newRowIndex = curRow + direction;
				if(newRowIndex >= this.Rows.Count) {
					newRowIndex = this.Rows.Count - 1;
				} else if(newRowIndex < 0) {
					newRowIndex = 0;
				}
				this.ClearSelection();
				this.Rows[newRowIndex].Selected = true;
				// If column 0 is hidden, column 1 becomes the current cell, so the grid needs a
				// second column.
				if(this.Rows[newRowIndex].Cells[0].Visible == true) {
					this.CurrentCell = this.Rows[newRowIndex].Cells[0];
				} else {
					this.CurrentCell = this.Rows[newRowIndex].Cells[1];
				}
				// The scrollbar value is the row index times the template row height, so row 3 at
				// a height of 22 gives 66.
				if(ScrollBar != null)
					ScrollBar.Value = CurrentCell.RowIndex * RowTemplate.Height;
			}
		}
		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) {
			base.OnCellPainting (e);
			if(_HeaderImage != null) {
				// Only the top-left header cell is affected. The image is offset by half the spare
				// space, so a 100-wide cell with a 20-wide image gives 40. Setting Handled stops
				// the default header painting.
				if(e.ColumnIndex == 0 && e.RowIndex == -1) {
					e.PaintBackground(e.ClipBounds,false);
					Point pt = e.CellBounds.Location;
					int offsetX = (e.CellBounds.Width - _HeaderImage.Width) / 2;
					int offsetY = (e.CellBounds.Height - _HeaderImage.Height) / 2;
					pt.X += offsetX;
					pt.Y += offsetY;
					e.Graphics.DrawImage(_HeaderImage,pt);
					e.Handled = true;
				}
			}
		}
	}
}
