/*
 * Stand-in for the Windows window-message library User32, for the media plug-in. No window
 * receives anything: SendMessage records each message as one line "hWnd Msg wParam lParam",
 * appended to the file named by the USER32_MESSAGES environment variable, or written to standard
 * error when that is unset.
 */
#include <stdio.h>
#include <stdlib.h>

void SendMessage(int hWnd, int Msg, int wParam, const char *lParam)
{
	const char *path = getenv("USER32_MESSAGES");
	FILE *out = path && *path ? fopen(path, "a") : stderr;

	if (!out)
		return;
	fprintf(out, "hWnd=0x%X Msg=0x%X wParam=%d lParam=%s\n", hWnd, Msg, wParam, lParam ? lParam : "");
	if (out == stderr)
		fflush(out);
	else
		fclose(out);
}
