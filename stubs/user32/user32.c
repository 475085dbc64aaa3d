/*
 * Stand-in for the Windows user32 window calls that 014 Repail P/Invokes ("User32.dll"), so it runs under Mono on
 * Linux. This machine has no Win32 window manager: a window of another process (the desktop's log-in window) has
 * no handle that another program can find or send a message to, so FindWindow finds none and the caller drops its
 * reply, as it does on Windows when that window is closed. Built into libUser32.so beside the program.
 */
#include <stddef.h>

int FindWindow(const char *lpClassName, const char *lpWindowName)
{
    return 0;
}

int SendMessage(int hWnd, int Msg, int wParam, void *lParam)
{
    return 0;
}
