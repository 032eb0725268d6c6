/*
 * Stand-in for SHEmptyRecycleBin from Windows' shell32.dll, built as libshell32.so so that
 * Mono finds it for [DllImport("shell32.dll")]. It empties this user's trash folder
 * ($HOME/.local/share/Trash: the deleted files and their info records) and returns S_OK.
 * The window, root path and flags are not used: there is no confirmation, progress or sound.
 */
#define _XOPEN_SOURCE 500
#include <ftw.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int remove_entry(const char *path, const struct stat *sb, int type, struct FTW *ftw)
{
    (void)sb;
    (void)type;
    /* Keep the top folder itself, remove everything below it. */
    if (ftw->level > 0)
        remove(path);
    return 0;
}

int SHEmptyRecycleBin(void *hwnd, const char *root_path, unsigned int flags)
{
    const char *folders[] = { "files", "info" };
    const char *home = getenv("HOME");
    char path[PATH_MAX];
    (void)hwnd;
    (void)root_path;
    (void)flags;
    if (home == NULL)
        return 1;
    for (int i = 0; i < 2; i++) {
        snprintf(path, sizeof path, "%s/.local/share/Trash/%s", home, folders[i]);
        nftw(path, remove_entry, 16, FTW_DEPTH | FTW_PHYS);
    }
    return 0;
}
