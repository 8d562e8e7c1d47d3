// Stand-in for TXTextControl.TextControl, a commercial text editing control that no package
// registry serves. frmDisclaimer only creates and sizes it, so this is a plain Control.
using System.Windows.Forms;

namespace TXTextControl
{
	public class TextControl : Control
	{
	}
}
