/*
 * Holds shared constants as public static fields: the application title, file names, table and
 * column names, registry locations and version numbers, plus a group of fields that start empty
 * and are set later. None of the fields is readonly or const, so any code can reassign them, and
 * every later reader sees the new value.
 */
using System;
namespace OSHAMgr.ShareLib
{
	/// <summary>
	/// ConstantValue
	/// </summary>
	public class ConstantValue
	{
		/// <summary>
		/// The constructor is empty because all members are static; an instance carries no state of
		/// its own.
		/// </summary>
		public ConstantValue()
		{
		}

		public static string cProductName="OSHAMgr";
		public static string C_AppTitle="Lorvirel OSHA Manager";
		public static string C_Error="ERROR";
		public static string C_IniName="HBMgr.ini";	
		/// <summary>
		/// The escaped backslash makes this a single leading separator followed by the folder name.
		/// </summary>
		public static string C_HintFilePath="\\Hint";
        public static string C_DEMO = "Demo";
        public static string C_SoftName = "HRWARE.INI";
        /// <summary>
        /// This version is kept as a string, while the major version below is an int, so each
        /// comparison must use the matching type.
        /// </summary>
        public static string nCurrentVersion = "5";
        public static string helpFileName = "HBMgr.chm";
        public static string c_DemoExpired = "You demo has expired. Go to www.vendorsupport.example or call 1(555)555-0100";
        public static string c_UpdateKey = "You can update the product key by selecting help > Enter Product Key";
        public static string cDataSourceName = "OSHA_Data.OSHA";
        public static string cResourceName = "OSHA_Resources.OSHA";
        public static int c_MajorVersion = 2;

         	//for table name
		public static string cInfo="Info";
		public static string cfiles="Files";
		public static string cMarkting="Marketing";
		public static string cUpdates="Updates";
		
		
		//for product info table column name
		public static string cRoot="Root";
		public static string cLanraNix="LANRANIX";
		public static string cAddress="Address";
		public static string cDate="DATE";
		public static string cDateTIME="DateTime";
		public static string cDescription="Description";
		public static string cVersion="Version";
		public static string cCurrent="Current";
		public static string cGadience="Lorvirel";
		public static string cDownloader="Downloader";
		public static string cProductInfo="ProductInfo";
		public static string cKey="Key";
		public static string cMemo="MEMO";
		public static string cName="Name";
		public static string cDir="Dir";
		public static string cFileTime="FileTime";
		public static string cSize="Size";
		/// <summary>
		/// Unlike the column names around it, this value is an executable file name.
		/// </summary>
		public static string cDownLoaderName="GNDownload.exe";
		public static string cNumber="Number";
		public static string cActive="Active";
		/// <summary>
		/// These match the text that bool.ToString() produces, so a stored flag can be compared
		/// with them directly.
		/// </summary>
		public static string cTrue="True";
		public static string cFalse="False";
		public static string cWebAddRess="Webaddress";
		public static string cParameter="parameter";
		public static string cReadMe="ReadMe";
		
        public static string cDB = "DB";
		public static string cSubDir="SUBDIR";
		public static string cUpdater="Updater";
		public static string cLastUpdate="LastUpdate";
		public static string cIniFileName="IniFileName";
		public static string cDaysBetweenUpdates="DaysBetweenUpdates";
        public static string cUserName = "<FTP_USER>";
        public static string cPassword = "<FTP_PASSWORD>";
        public static string cServer = "203.0.113.10";
    	/// <summary>
    	/// The doubled backslashes become single separators in the registry subkey path at run
    	/// time.
    	/// </summary>
    	public static string csGNDownloadRegKey="SOFTWARE\\Lorvirel\\GNDownload";
        public static string csGNDownloadPath="Path";
        public static string csGNDownloadActive="Active";

	
		///Current Filed info of GNDownLoader form load
		public static string fProductName="";
		public static string fUpdateFilesDir="";
		public static string fDownLoadDir="";
		public static string fUpdateFilesWebAdress="";
		public static string fDBVersion="";
		public static string fActive="";
	}
}
