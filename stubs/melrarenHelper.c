/*
 * Stand-in for melrarenHelper.dll and for user32's SendMessage, for running SyleVio under Mono on
 * Linux, where neither the maker's helper nor the MelraRen Joy Link window exists.
 *
 * The Joy Link window is played by a text file: its path is in the environment variable
 * MELRAREN_JOYLINK, and the file's contents are the window's text. GetMelraRenLinkHandle gives a
 * handle while that file exists; SendMessage answers WM_GETTEXT and WM_SETTEXT on that handle by
 * reading and replacing the file; DestroyMelraRenLink releases the handle.
 * SyleVio.exe.config maps melrarenHelper.dll and user32.dll to this library (dllmap).
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define WM_SETTEXT 0x000C
#define WM_GETTEXT 0x000D

/* What a handle holds: the path of the file that stands for the window. */
typedef struct JoyLink
{
    char *path;
} JoyLink;

static JoyLink *joyLink = NULL;

void DestroyMelraRenLink(void)
{
    if (joyLink != NULL)
    {
        free(joyLink->path);
        free(joyLink);
        joyLink = NULL;
    }
}

void *GetMelraRenLinkHandle(void)
{
    const char *path = getenv("MELRAREN_JOYLINK");
    if (path == NULL || path[0] == '\0' || access(path, F_OK) != 0)
    {
        DestroyMelraRenLink();
        return NULL;
    }
    if (joyLink == NULL || strcmp(joyLink->path, path) != 0)
    {
        DestroyMelraRenLink();
        joyLink = malloc(sizeof(JoyLink));
        if (joyLink == NULL)
            return NULL;
        joyLink->path = strdup(path);
    }
    return joyLink;
}

/* WM_GETTEXT: copies at most wParam - 1 characters of the text and a terminating zero into
   lParam, and returns the number copied. WM_SETTEXT: replaces the text with lParam, returns 1. */
intptr_t SendMessage(void *hWnd, uint32_t Msg, intptr_t wParam, char *lParam)
{
    JoyLink *link = (JoyLink *)hWnd;
    if (link == NULL || link != joyLink || lParam == NULL)
        return 0;

    if (Msg == WM_GETTEXT)
    {
        if (wParam <= 0)
            return 0;
        FILE *f = fopen(link->path, "rb");
        if (f == NULL)
            return 0;
        size_t n = fread(lParam, 1, (size_t)wParam - 1, f);
        fclose(f);
        lParam[n] = '\0';
        return (intptr_t)strlen(lParam);
    }
    if (Msg == WM_SETTEXT)
    {
        FILE *f = fopen(link->path, "wb");
        if (f == NULL)
            return 0;
        fputs(lParam, f);
        fclose(f);
        return 1;
    }
    return 0;
}
