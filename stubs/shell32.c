/* Stand-in for the two functions of the Windows shell (Shell32.dll) that the cleaner calls.
 * It empties this machine's recycle bin, the desktop trash under $HOME/.local/share/Trash, and
 * clears its recent documents list, $HOME/.local/share/recently-used.xbel. Built as
 * libshell32.so and libShell32.so, the names Mono looks for. */
#define _XOPEN_SOURCE 500
#include <ftw.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>
#include <sys/stat.h>

static int remove_entry(const char *path, const struct stat *st, int type, struct FTW *ftw)
{
    remove(path);
    return 0;
}

/* Empties the trash: what it holds (files) and what it says of each (info). */
int SHEmptyRecycleBin(void *hwnd, const char *root_path, int flags)
{
    const char *parts[] = { "files", "info" };
    char path[4096];
    int i;
    for (i = 0; i < 2; i++) {
        snprintf(path, sizeof path, "%s/.local/share/Trash/%s", getenv("HOME"), parts[i]);
        nftw(path, remove_entry, 16, FTW_DEPTH | FTW_PHYS);
        mkdir(path, 0700);
    }
    return 0;
}

/* With no item, clears the recent documents list; adding an item is not called for. */
void SHAddToRecentDocs(int flags, const void *item)
{
    char path[4096];
    if (item != NULL)
        return;
    snprintf(path, sizeof path, "%s/.local/share/recently-used.xbel", getenv("HOME"));
    unlink(path);
}
