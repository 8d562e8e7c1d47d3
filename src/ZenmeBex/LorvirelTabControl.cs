using System.Drawing;
using System.Windows.Forms;

namespace ZenmeBex
{
	/// <summary>
	/// TabControl whose tab strip can be hidden, so only the selected page shows.
	/// </summary>
	public class LorvirelTabControl : TabControl
	{
		private bool _HideTabs;

		public bool HideTabs
		{
			get { return _HideTabs; }
			set
			{
				_HideTabs = value;
				// The pages take their bounds from DisplayRectangle, so they are laid out again.
				foreach (TabPage page in TabPages)
				{
					page.Bounds = DisplayRectangle;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// With HideTabs the pages cover the whole control, tab strip included.
		/// </summary>
		public override Rectangle DisplayRectangle
		{
			get { return _HideTabs ? ClientRectangle : base.DisplayRectangle; }
		}
	}
}
