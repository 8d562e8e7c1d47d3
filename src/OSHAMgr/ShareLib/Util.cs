using System;
using System.Diagnostics;
using System.Text;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using ZenmeBex;


namespace OSHAMgr.ShareLib {
	public class Util {
		public enum LicenseSource {
			None,
			Reseller,
			ElraTix,
			RalnoVia
		}

		[DllImport("Shell32.Dll", EntryPoint = "SHGetSpecialFolderPath")]
		private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, StringBuilder lpszPath, ShellSpecialFolders nFolder, bool fCreate);

		public static string GetSpecialFolderPath(IntPtr hwnd, ShellSpecialFolders nFolder) {
			// The buffer is sized by MAX_PATH. The shell call's result is not checked, so a failed
			// lookup returns an empty string.
			StringBuilder sb = new StringBuilder(MAX_PATH);
			SHGetSpecialFolderPath(hwnd, sb, nFolder, false);
			return sb.ToString();
		}
		public enum ShellSpecialFolders {
			/// <summary>
			/// The virtual folder representing the Windows Desktop, the root of the namespace
			/// </summary>
			DESKTOP = 0x0000,
			/// <summary>
			/// <para>The virtual folder representing Internet Explorer.</para>
			/// </summary>
			INTERNET = 0x0001,
			/// <summary>
			/// <para>The file system directory that contains the user's program groups</para>
			/// <para>(which are also file system directories).</para>
			/// </summary>
			PROGRAMS = 0x0002,
			/// <summary>
			/// <para>The virtual folder representing the Control Panel for the system.</para>
			/// </summary>
			CONTROLS = 0x0003,
			/// <summary>
			/// <para>The file system directory that contains the user's</para>
			/// <para>printer folder.</para>
			/// </summary>
			PRINTERS = 0x0004,
			/// <summary>
			/// <para>The file system directory that serves as the user's</para>
			/// <para>common repository for documents.</para>
			/// <para>(also CSIDL_MYDOCUMENTS)</para>
			/// </summary>
			PERSONAL = 0x0005,
			/// <summary>
			/// <para>The file system directory that contains the</para>
			/// <para>user's favorite items.</para>
			/// </summary>
			FAVORITES = 0x0006,
			/// <summary>
			/// <para>The file system directory that corresponds to</para>
			/// <para>the user's Startup program group.</para>
			/// <para>The system starts these programs whenever any user</para>
			/// <para>logs onto Windows NT or starts Windows 95.</para>
			/// <para>(also CSIDL_ALTSTARTUP)</para>
			/// </summary>
			STARTUP = 0x0007,
			/// <summary>
			/// <para>The file system directory that contains the</para>
			/// <para>user's most recently used documents.</para>
			/// </summary>
			RECENT = 0x0008,
			/// <summary>
			/// <para>The file system directory that contains Send To menu items</para>
			/// </summary>
			SENDTO = 0x0009,
			/// <summary>
			/// <para>The file system directory containing Recycle Bin</para>
			/// </summary>
			BITBUCKET = 0x000a,
			/// <summary>
			/// <para>The file system directory that contains start menu items</para>
			/// </summary>
			STARTMENU = 0x000b,
			/// <summary>
			/// <para>Personal (CSIDL_MYDOCUMENTS)</para>
			/// </summary>
			MYDOCUMENTS = 0x000c,
			/// <summary>
			/// <para>The file system directory that serves as a common repository</para>
			/// <para>for music files.</para>
			/// </summary>
			MYMUSIC = 0x000d,
			/// <summary>
			/// <para>The file system directory that serves as a common repository</para>
			/// <para>for video files.</para>
			/// </summary>
			MYVIDEO = 0x000e,
			/// <summary>
			/// <para>The file system directory used to physically store file objects</para>
			/// <para>on the desktop (not to be confused with the desktop folder itself).</para>
			/// </summary>
			DESKTOPDIRECTORY = 0x0010,
			/// <summary>
			/// <para>My Computer</para>
			/// </summary>
			DRIVES = 0x0011,
			/// <summary>
			/// <para>Network Neighborhood</para>
			/// </summary>
			NETWORK = 0x0012,
			/// <summary>
			/// <para>The file system directory that contains the link objects of the Network Neighborhood.</para>
			/// </summary>
			NETHOOD = 0x0013,
			// fonts
			FONTS = 0x0014,
			TEMPLATES = 0x0015, // (CSIDL_TEMPLATES is a special system-only folder that is associated with the current user)
			COMMON_STARTMENU = 0x0016, // (All Users\Start Menu)
			COMMON_PROGRAMS = 0X0017, // (All Users\Programs)
			COMMON_STARTUP = 0x0018, // (All Users\Startup)
			COMMON_DESKTOPDIRECTORY = 0x0019, // (All Users\Desktop)
			APPDATA = 0x001A, // (Application Data, new for NT4)
			PRINTHOOD = 0x001B, // (<user name = ""> \PrintHood)
			LOCAL_APPDATA = 0x001C,
			ALTSTARTUP = 0x001D,
			COMMON_ALTSTARTUP = 0x001E,
			COMMON_FAVORITES = 0x001F,
			INTERNET_CACHE = 0x0020,
			COOKIES = 0x0021,
			HISTORY = 0x0022,
			COMMON_APPDATA = 0x0023,
			WINDOWS = 0x0024,
			SYSTEM = 0x0025,
			PROGRAM_FILES = 0x0026,
			MYPICTURES = 0x0027,
			PROFILE = 0x0028,
			SYSTEMX86 = 0x0029,
			PROGRAM_FILESX86 = 0x002A,
			PROGRAM_FILES_COMMON = 0x002B,
			PROGRAM_FILES_COMMONX86 = 0x002C,
			COMMON_TEMPLATES = 0x002D,
			COMMON_DOCUMENTS = 0x002E,
			COMMON_ADMINTOOLS = 0x002F,
			ADMINTOOLS = 0x0030,
			CONNECTIONS = 0x0031,
			COMMON_MUSIC = 0x0035,
			COMMON_PICTURES = 0x0036,
			COMMON_VIDEO = 0x0037,
			RESOURCES = 0x0038,
			RESOURCES_LOCALIZED = 0x0039,
			COMMON_OLINKS = 0x003A,
			CDBURN_AREA = 0x003B,
			COMPUTERSNEARME = 0x003D,
			/// <summary>
			/// The FLAG_ values are bits above the folder id, inside FLAG_MASK, and are meant to be
			/// OR'd with a folder value rather than used alone.
			/// </summary>
			FLAG_CREATE = 0x8000,
			FLAG_DONT_VERIFY = 0x4000,
			FLAG_NO_ALIAS = 0x1000,
			FLAG_PER_USER_INIT = 0x0800,
			FLAG_MASK = 0xFF00
		}

		public static LicenseInfo License;

		private const int MAX_PATH = 255;

		public static string EncodingtoString(byte[] contextbyte) {
			Encoding enc = Encoding.GetEncoding("utf-8");
			string contextstring = enc.GetString(contextbyte);
			return contextstring;
		}

		public static byte[] EncodingtoByte(string contextstring) {
			Encoding enc = Encoding.GetEncoding("utf-8");
			byte[] bytecontext = enc.GetBytes(contextstring);
			return bytecontext;
		}

		public static string ChangeFileExt(string fileName, string extName) {
			FileInfo fi = new FileInfo(fileName);
			int idx = fi.Name.IndexOf(".", 0);
			// Cuts at the first dot of the bare file name and drops the directory, e.g.
			// "C:\d\a.b.txt" with ".xml" gives "a.xml". extName must include its own dot.
			string newFile = (idx >= 0 ? fi.Name.Substring(0, idx) : fi.Name) + extName;
			return newFile;
		}

		public static string StripSpaces(string sSource) {
			string sTemp = "";
			string sTarget = "";
			int i = 0;
			// Only the plain space character is removed. Tabs and other whitespace stay, e.g. " a
			// b " gives "ab". A null source throws.
			for (i = 0; i < sSource.Length; i++) {
				sTemp = sSource.Substring(i, 1);
				if (!sTemp.Equals(" ")) {
					sTarget = sTarget + sTemp;
				}
			}

			return sTarget;
		}

		public static string Translate(string sIn) {
			string sOut = "";

			// Convert.ToChar needs a string of exactly one character, otherwise it throws. One
			// input character maps to one output character.
			switch (Convert.ToInt32(Convert.ToChar(sIn))) {
				case 33:
					sOut = "p";
					break;
				case 35:
					sOut = "Q";
					break;
				case 36:
					sOut = "r";
					break;
				case 37:
					sOut = "U";
					break;
				case 38:
					sOut = "6";
					break;
				case 40:
					sOut = "R";
					break;
				case 41:
					sOut = "D";
					break;
				case 42:
					sOut = "d";
					break;
				case 43:
					sOut = "E";
					break;
				case 45:
					sOut = "s";
					break;
				case 47:
					sOut = "v";
					break;
				case 48:
					sOut = "u";
					break;
				case 49:
					sOut = "B";
					break;
				case 50:
					sOut = "t";
					break;
				case 51:
					sOut = "o";
					break;
				case 52:
					sOut = "P";
					break;
				case 53:
					sOut = "q";
					break;
				case 54:
					sOut = "m";
					break;
				case 55:
					sOut = "k";
					break;
				case 56:
					sOut = "x";
					break;
				case 57:
					sOut = "j";
					break;
				case 61:
					sOut = "h";
					break;
				case 62:
					sOut = "[";
					break;
				case 63:
					sOut = "g";
					break;
				case 64:
					sOut = "A";
					break;
				case 65:
					sOut = "*";
					break;
				case 66:
					sOut = "#";
					break;
				case 67:
					sOut = "5";
					break;
				case 68:
					sOut = "/";
					break;
				case 69:
					sOut = "W";
					break;
				case 70:
					sOut = "^";
					break;
				case 71:
					sOut = "e";
					break;
				case 72:
					sOut = "!";
					break;
				case 73:
					sOut = "T";
					break;
				case 74:
					sOut = "l";
					break;
				case 75:
					sOut = "]";
					break;
				case 76:
					sOut = "X";
					break;
				case 77:
					sOut = "n";
					break;
				case 78:
					sOut = "Y";
					break;
				case 79:
					sOut = "y";
					break;
				case 80:
					sOut = "_";
					break;
				case 81:
					sOut = "2";
					break;
				case 82:
					sOut = "`";
					break;
				case 83:
					sOut = "b";
					break;
				case 84:
					sOut = "$";
					break;
				case 85:
					sOut = ">";
					break;
				case 86:
					sOut = "7";
					break;
				case 87:
					sOut = "a";
					break;
				case 88:
					sOut = "J";
					break;
				case 89:
					sOut = "S";
					break;
				case 90:
					sOut = "w";
					break;
				case 91:
					sOut = "Z";
					break;
				case 92:
					sOut = "f";
					break;
				case 93:
					sOut = "L";
					break;
				case 94:
					sOut = "i";
					break;
				case 95:
					sOut = "O";
					break;
				case 96:
					sOut = "z";
					break;
				case 97:
					sOut = "M";
					break;
				case 98:
					sOut = "&";
					break;
				case 99:
					sOut = "\\";
					break;
				case 100:
					sOut = "H";
					break;
				case 101:
					sOut = "@";
					break;
				case 102:
					sOut = "V";
					break;
				case 103:
					sOut = "?";
					break;
				case 104:
					sOut = "+";
					break;
				case 105:
					sOut = "G";
					break;
				case 106:
					sOut = "=";
					break;
				case 107:
					sOut = "C";
					break;
				case 108:
					sOut = "8";
					break;
				case 109:
					sOut = "(";
					break;
				case 110:
					sOut = "4";
					break;
				case 111:
					sOut = "F";
					break;
				case 112:
					sOut = "3";
					break;
				case 113:
					sOut = "1";
					break;
				case 114:
					sOut = "c";
					break;
				case 115:
					sOut = "-";
					break;
				case 116:
					sOut = "9";
					break;
				case 117:
					sOut = ")";
					break;
				case 118:
					sOut = "N";
					break;
				case 119:
					sOut = "0";
					break;
				case 120:
					sOut = "I";
					break;
				case 121:
					sOut = "%";
					break;
				case 122:
					sOut = "K";
					break;
			}

			// A character with no case above yields ConstantValue.C_Error instead of an empty
			// string.
			if (sOut == "") {
				sOut = ConstantValue.C_Error;
			}

			return sOut;
		}

		public static string getOSHAPath() {
			// Shared all-users application data folder. It is created on first use, and on failure
			// the error is shown but the path is still returned.
			string targetdir = Util.GetSpecialFolderPath(IntPtr.Zero, ShellSpecialFolders.COMMON_APPDATA) + @"\OSHA";
			try {
				if (!System.IO.Directory.Exists(targetdir))
					System.IO.Directory.CreateDirectory(targetdir);
			}
			catch (System.Exception e) {
				MessageBox.Show(e.ToString());
			}
			return targetdir;
		}

		public static string GetMajorVersion(string fileName) {
			string splitor = ".";
			string[] arr = null;
			try {
				FileVersionInfo verInfo = FileVersionInfo.GetVersionInfo(fileName);
				splitor = ".";
				arr = (verInfo.FileVersion.ToString()).Split(splitor.ToCharArray(), 3);
			}
			catch (System.Exception e) {
				MessageBox.Show(e.ToString());
			}
			if (arr != null && arr.Length > 0)
				return arr[0];
			else
				return "";
		}

		public static void saveFile(DataSet ds, string fileName) {
			FileStream fs = null;
			try {
				// An empty name writes nothing. Any failure is shown in a message box and is not
				// passed to the caller.
				if (fileName.Length > 0) {
					if (File.Exists(fileName))
						File.Delete(fileName);
					fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
					// The schema is written with the data so reading the file back can rebuild the
					// tables and column types.
					ds.WriteXml(fs, XmlWriteMode.WriteSchema);
					fs.Close();
				}
			}
			catch (Exception e) {
				if (fs != null) {
					fs.Close();
				}
				MessageBox.Show(e.ToString());
			}
			finally {
				if (fs != null) {
					fs.Close();
				}
			}
		}

		public static void ShowExpiringMessage(LicenseInfo license) {
			// Demo licences never get the expiry message.
			if (!license.Demo) {
				string title = ConstantValue.C_AppTitle;
				string warning;
				string product = "";
				string link = "";
				string linkurl = "";
				if (license.Source == LicenseSource.RalnoVia) {
					product = "RalnoVia.com";
					link = product;
					linkurl = "http://www.ralnovia.com/products/hrcalendar-net-renew";
				}
				if (license.Source == LicenseSource.ElraTix) {
					product = "elraTix.com";
					link = product;
					linkurl = "http://www.elratix.com/products/hrcalendar-net-renew";
				}
				// Resellers get wording only, with no link target, so the dialog has nothing to
				// open.
				if (license.Source == LicenseSource.Reseller) {
					product = "";
					link = "your reseller";
					linkurl = "";
				}

				int fixedExpiration = license.ExpireDate.Year;
				fixedExpiration = 2099;

				// After the fixed year has passed, the message says the version has expired.
				// Within that year, it only warns once the date passes day 15 of month 11.
				if (DateTime.Now.Year > fixedExpiration) {
					warning = "Sorry, this version of " + title + " has expired." + "\r\n" + "To upgrade to the " + DateTime.Now.Year +
					" version visit " + link + " or enter the new product key found in the Quick Start Guide by selecting" + "\r\n" + "Help > Enter Product Key option from the File Menu within the application.";
					string warningTitle = String.Format("{0} {1} Has Expired", title, fixedExpiration);
					HyperlinkMsgBox.Show(warning, warningTitle, product, linkurl, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else if (DateTime.Now > new DateTime(fixedExpiration, 11, 15)) {
					warning = "Warning, this version of " + title + " expires at the end of December " + DateTime.Now.Year + "." + "\r\n" + "To upgrade visit " + link + " or enter the new product key found in the Quick Start Guide by selecting" + "\r\n" + "Help > Enter Product Key option from the File Menu within the application.";
					string warningTitle = String.Format("{0} {1} is Expiring", title, fixedExpiration);
					HyperlinkMsgBox.Show(warning, warningTitle, product, linkurl, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}
}
