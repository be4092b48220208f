/*
 * Stand-in for Windows' user32, which these machines lack: only the calls that ListGame makes.
 * Mono loads it from the program's folder as libuser32.so ("user32") and libuser32.dll.so
 * ("user32.dll"). It hides, shows and moves no real window: ShowWindow writes the handle and
 * the command to stderr, so a run shows which games were hidden (0) and shown (5).
 */
#include <stdio.h>

int ShowWindow(void *hwnd, int nCmdShow)
{
    fprintf(stderr, "ShowWindow %p %d\n", hwnd, nCmdShow);
    return 1;
}

int GetWindowText(int hwnd, char *lpString, int nMaxCount)
{
    if (nMaxCount > 0)
        lpString[0] = 0;
    return 0;
}

int GetClassName(int hwnd, char *lpClassName, int nMaxCount)
{
    if (nMaxCount > 0)
        lpClassName[0] = 0;
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int wMsg, int wParam, int lParam)
{
    return 0;
}
