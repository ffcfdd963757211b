/* Stand-in for USER32.DLL, the Windows desktop that this machine lacks. Built with gcc into
   libUSER32.DLL.so beside the exe, where Mono looks for DllImport("USER32.DLL").
   SystemParametersInfo only: action 20 (set the desktop wallpaper) prints what it was given and
   keeps the path; action 0x73 (get the desktop wallpaper) copies the kept path into the caller's
   buffer of uParam characters. */
#include <stdio.h>

static char wallpaper[1024];

int SystemParametersInfo(unsigned int uAction, unsigned int uParam, char *lpvParam, unsigned int fuWinIni)
{
    if (uAction == 20)
    {
        printf("SystemParametersInfo(%u, %u, \"%s\", 0x%02x)\n", uAction, uParam, lpvParam ? lpvParam : "", fuWinIni);
        fflush(stdout);
        snprintf(wallpaper, sizeof wallpaper, "%s", lpvParam ? lpvParam : "");
        return 1;
    }
    if (uAction == 0x73 && lpvParam && uParam > 0)
    {
        snprintf(lpvParam, uParam, "%s", wallpaper);
        return 1;
    }
    return 0;
}
