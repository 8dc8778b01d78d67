/* Stand-in for USER32.DLL's two calls in Program.cs (mapped by src/App.config); Linux has no
 * window messages. RegisterWindowMessage gives the same id for the same name in every process,
 * in the range Windows uses (0xC000 to 0xFFFF). BroadcastSystemMessage has nothing to reach here
 * and reports success. */
#include <stdint.h>

int RegisterWindowMessage(const char *name)
{
    uint32_t hash = 2166136261u; /* FNV-1a */
    for (; name && *name; name++)
        hash = (hash ^ (unsigned char)*name) * 16777619u;
    return 0xC000 + (int)(hash % 0x4000);
}

int BroadcastSystemMessage(int flags, int *recipients, int message, int wParam, int lParam)
{
    return 1;
}
