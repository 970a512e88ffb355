/* Stand-in for System Restore's client (Srclient.dll): removes a restore point from the store
 * that the System.Management stand-in lists, $HOME/.local/share/restore-points, one file per
 * point named by its sequence number. Built as libSrclient.so, the name Mono looks for. */
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

#define ERROR_INVALID_DATA 13

int SRRemoveRestorePoint(int index)
{
    char path[4096];
    snprintf(path, sizeof path, "%s/.local/share/restore-points/%d", getenv("HOME"), index);
    return unlink(path) == 0 ? 0 : ERROR_INVALID_DATA;
}
