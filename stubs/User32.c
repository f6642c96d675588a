/* Stand-in for Windows' User32.dll, which Mono lacks. ReleaseCapture and SendMessage are the two
 * calls that SettingForm makes to drag its borderless window. Nothing moves here: SendMessage
 * prints what it was asked for. Built by stubs/build.sh as User32.dll beside YulgangLogin.exe. */
#include <stdio.h>
#include <stdint.h>

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(intptr_t hWnd, int msg, int wParam, int lParam)
{
    printf("SendMessage %ld %d %d %d\n", (long)hWnd, msg, wParam, lParam);
    fflush(stdout);
    return 0;
}
