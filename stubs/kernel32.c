/*
 * Stand-in for the five Windows kernel32 functions that CommonLib.Remoting.SharedMemoryMap calls,
 * for Linux, where there is no kernel32. A named section is a POSIX shared memory object
 * (shm_open), so every process that maps the same name shares the same bytes. A section handle is
 * its file descriptor plus one, so that zero stays the failure value. Built as libkernel32.dll.so,
 * the name .NET probes for DllImport("kernel32.dll") on Linux.
 */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)
#define FILE_MAP_WRITE 0x0002u

/* Views still mapped, so that UnmapViewOfFile, which gets only the address, knows the length. */
struct view { void *addr; size_t len; struct view *next; };
static struct view *views;

static intptr_t open_section(const char *name, int flags)
{
    char path[256];
    if (!name || snprintf(path, sizeof path, "/%s", name) >= (int)sizeof path)
        return -1;
    return shm_open(path, flags, 0600);
}

/* Only sections in the paging file (hFile INVALID_HANDLE_VALUE) with a name: creates the named
   section of the given size, zero-filled when new, or opens it when it exists. */
void *CreateFileMapping(void *hFile, uint32_t lpFileMappingAttributes, uint32_t flProtect,
                        uint32_t dwMaximumSizeHigh, uint32_t dwMaximumSizeLow, const char *lpName)
{
    off_t size = (off_t)(((uint64_t)dwMaximumSizeHigh << 32) | dwMaximumSizeLow);
    struct stat st;
    if (hFile != INVALID_HANDLE_VALUE)
        return 0;
    intptr_t fd = open_section(lpName, O_RDWR | O_CREAT);
    if (fd < 0)
        return 0;
    if (fstat(fd, &st) != 0 || (st.st_size < size && ftruncate(fd, size) != 0)) {
        close(fd);
        return 0;
    }
    return (void *)(fd + 1);
}

/* Zero when no section of that name exists. */
void *OpenFileMapping(uint32_t dwDesiredAccess, uint32_t bInheritHandle, const char *lpName)
{
    intptr_t fd = open_section(lpName, O_RDWR);
    return fd < 0 ? 0 : (void *)(fd + 1);
}

/* dwNumberOfBytesToMap 0 maps from the offset to the end of the section. */
void *MapViewOfFile(void *hFileMappingObject, uint32_t dwDesiredAccess, uint32_t dwFileOffsetHigh,
                    uint32_t dwFileOffsetLow, uint32_t dwNumberOfBytesToMap)
{
    int fd = (int)((intptr_t)hFileMappingObject - 1);
    off_t offset = (off_t)(((uint64_t)dwFileOffsetHigh << 32) | dwFileOffsetLow);
    size_t len = dwNumberOfBytesToMap;
    struct stat st;
    if (fd < 0 || fstat(fd, &st) != 0)
        return 0;
    if (len == 0)
        len = st.st_size > offset ? (size_t)(st.st_size - offset) : 0;
    struct view *v = malloc(sizeof *v);
    if (!v)
        return 0;
    int prot = (dwDesiredAccess & FILE_MAP_WRITE) ? PROT_READ | PROT_WRITE : PROT_READ;
    v->addr = mmap(0, len, prot, MAP_SHARED, fd, offset);
    if (v->addr == MAP_FAILED) {
        free(v);
        return 0;
    }
    v->len = len;
    v->next = views;
    views = v;
    return v->addr;
}

int UnmapViewOfFile(void *lpBaseAddress)
{
    for (struct view **p = &views; *p; p = &(*p)->next) {
        struct view *v = *p;
        if (v->addr == lpBaseAddress) {
            *p = v->next;
            int ok = munmap(v->addr, v->len) == 0;
            free(v);
            return ok;
        }
    }
    return 0;
}

int CloseHandle(void *hObject)
{
    intptr_t fd = (intptr_t)hObject - 1;
    return fd >= 0 && close((int)fd) == 0;
}
