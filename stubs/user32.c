/* Stand-in for the two functions of Windows' user32.dll that the borderless windows call when
 * they are dragged by their top panel; user32 is part of the Windows host, which is not rebuilt
 * here. Mono loads it as libuser32.so from LD_LIBRARY_PATH. The window does not move: the capture
 * is reported released and the message handled. */
#include <stdint.h>

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(intptr_t window, int message, int wParam, int lParam)
{
    return 0;
}
