using System;

namespace ZenmeBex
{
	/// <summary>
	/// Data of the SelectedTabPageChangeEventHandler delegate.
	/// </summary>
	public class TabPageChangeEventArgs : EventArgs
	{
	}
}
