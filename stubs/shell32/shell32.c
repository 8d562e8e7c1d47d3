/* Stand-in for Shell32.Dll's SHGetSpecialFolderPath, which Util.GetSpecialFolderPath calls
 * through DllImport. Built by OSHAMgr.csproj as libShell32.Dll.so, a name Mono finds for
 * "Shell32.Dll". COMMON_APPDATA (0x23), the one folder the program asks for, is answered with
 * $XDG_DATA_HOME, else $HOME/.local/share. */
#include <stdio.h>
#include <stdlib.h>

#define MAX_PATH 255
#define CSIDL_COMMON_APPDATA 0x23

int SHGetSpecialFolderPath(void *hwndOwner, char *lpszPath, int nFolder, int fCreate)
{
	const char *data = getenv("XDG_DATA_HOME");
	const char *home = getenv("HOME");
	(void)hwndOwner;
	(void)fCreate;
	if (nFolder != CSIDL_COMMON_APPDATA)
		return 0;
	if (data != NULL && data[0] != '\0')
		snprintf(lpszPath, MAX_PATH, "%s", data);
	else
		snprintf(lpszPath, MAX_PATH, "%s/.local/share", home != NULL ? home : "");
	return 1;
}
