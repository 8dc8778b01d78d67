/* Stand-in for shell32.dll's two calls in ShellLib (mapped by src/App.config). SHFileOperation
 * really deletes (recursively) or renames the paths it is handed, as UTF-16 lists ended by an
 * empty string; backslashes in them are read as '/'. It returns 0 when every path was done.
 * SHChangeNotify has no shell to tell here. */
#define _XOPEN_SOURCE 500
#include <ftw.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    void *hwnd;
    uint32_t wFunc;
    const uint16_t *pFrom;
    const uint16_t *pTo;
    uint16_t fFlags;
    int32_t fAnyOperationsAborted;
    void *hNameMappings;
    const uint16_t *lpszProgressTitle;
} SHFILEOPSTRUCT;

enum { FO_MOVE = 1, FO_COPY = 2, FO_DELETE = 3, FO_RENAME = 4 };

/* Copies one UTF-16 string to UTF-8 in out; returns the next string of the list. */
static const uint16_t *next_path(const uint16_t *in, char *out, size_t size)
{
    size_t n = 0;
    for (; *in; in++) {
        uint32_t c = *in;
        if (c >= 0xD800 && c < 0xDC00 && in[1] >= 0xDC00 && in[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++in - 0xDC00);
        if (c == '\\')
            c = '/';
        if (n + 5 >= size)
            break;
        if (c < 0x80) out[n++] = (char)c;
        else if (c < 0x800) { out[n++] = 0xC0 | (c >> 6); out[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[n++] = 0xE0 | (c >> 12); out[n++] = 0x80 | ((c >> 6) & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
        else { out[n++] = 0xF0 | (c >> 18); out[n++] = 0x80 | ((c >> 12) & 0x3F); out[n++] = 0x80 | ((c >> 6) & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
    }
    out[n] = 0;
    return in + 1;
}

static int remove_entry(const char *path, const struct stat *st, int flag, struct FTW *ftw)
{
    return remove(path);
}

int SHFileOperation(SHFILEOPSTRUCT *op)
{
    char from[4096], to[4096];
    const uint16_t *src = op->pFrom, *dst = op->pTo;
    int failed = 0;
    if (!src)
        return 1;
    while (*src) {
        src = next_path(src, from, sizeof from);
        if (op->wFunc == FO_DELETE) {
            failed |= nftw(from, remove_entry, 16, FTW_DEPTH | FTW_PHYS) != 0;
        } else if ((op->wFunc == FO_RENAME || op->wFunc == FO_MOVE) && dst && *dst) {
            dst = next_path(dst, to, sizeof to);
            failed |= rename(from, to) != 0;
        } else {
            failed = 1;
        }
    }
    op->fAnyOperationsAborted = 0;
    return failed;
}

void SHChangeNotify(uint32_t eventId, uint32_t flags, void *item1, void *item2)
{
}
