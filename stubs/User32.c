/*
 * Stand-in for User32's GetSystemMetrics, built as libUser32.so so that Mono finds it before
 * its own User32 mapping, which lacks the function. Index 0 and 1 answer the width and height
 * of the X display's default screen; any other index answers 0.
 * Build: gcc -shared -fPIC -o libUser32.so User32.c -lX11
 */
#include <X11/Xlib.h>

int GetSystemMetrics(int Index)
{
    Display *display = XOpenDisplay(NULL);
    int answer = 0;
    if (!display) return 0;
    if (Index == 0) answer = DisplayWidth(display, DefaultScreen(display));
    if (Index == 1) answer = DisplayHeight(display, DefaultScreen(display));
    XCloseDisplay(display);
    return answer;
}
