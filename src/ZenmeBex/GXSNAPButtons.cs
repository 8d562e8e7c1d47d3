/*
 * Declares button action states, an up/down direction and a tab page change handler.
 */
using ZenmeBex;
using System.Windows.Forms;

namespace ZenmeBex 
{
	public enum eButtonAction
	{
		/// <summary>
		/// Numbering starts at one, so zero names no action.
		/// </summary>
		PRESSED = 1,		
		FOCUS	= 2, 	
		MOUSEOVER = 3,		
		ENABLED = 4,		
	}

	public enum Direction
	{
		Up,Down
	}
	public delegate void SelectedTabPageChangeEventHandler(object sender,TabPageChangeEventArgs e);
}
