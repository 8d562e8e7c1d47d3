// Stand-in for RichTextBoxLinks.RichTextBoxEx, a RichTextBox with hyperlinks. InsertLink writes
// the link as "text#hyperlink", the form that frmProductKey.richTextBoxProductKey_LinkClicked
// reads back.
using System.Windows.Forms;

namespace RichTextBoxLinks
{
	public class RichTextBoxEx : RichTextBox
	{
		/// <summary>
		/// Puts the link in place of the selection.
		/// </summary>
		public void InsertLink(string text, string hyperlink)
		{
			SelectedText = text + "#" + hyperlink;
		}
	}
}
