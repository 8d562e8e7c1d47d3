/*
 * Starts the Windows Forms application with visual styles and frmMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace OSHAMgr {
	static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new frmMain());
		}
	}
}
