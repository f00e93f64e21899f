/* Stand-in for shell32's SHGetFolderPath: gives CDBURN_AREA. */
#include <stdio.h>
#include <stdlib.h>

int SHGetFolderPath (void *hwnd, int folder, void *token, unsigned flags, char *path)
{
	char *area = getenv ("CDBURN_AREA");
	snprintf (path, 260, "%s", area ? area : "");
	return 0;
}
