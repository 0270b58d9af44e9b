/*
 * Stand-in for the Windows system library kernel32.dll on Linux.
 *
 * 013_ValreRex (Native.FileNativeMethods in src/ValreRex/Xml/Helper/XmlHelper.cs) imports seven functions from
 * kernel32.dll for the XML scanner and writer: CreateFileW, ReadFile, WriteFile, CloseHandle,
 * GetProcessHeap, HeapAlloc and HeapFree. This library gives them the same names and arguments and
 * does the real work with POSIX files (open/read/write/close) and the C heap (malloc/calloc/free).
 * A file handle is the file descriptor, so .NET's SafeFileHandle and FileStream on Linux use it as is.
 * Errors are left in errno, which .NET reports through Marshal.GetLastWin32Error (SetLastError=true).
 *
 * Built by 013_ValreRex/ValreRex.Xml.csproj (target BuildKernel32Stub) with
 *   gcc -shared -fPIC -O2 -o libkernel32.so kernel32.c
 * and copied beside the assemblies that load ValreRex.Xml.
 */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdlib.h>
#include <sys/stat.h>
#include <unistd.h>

#define GENERIC_READ 0x80000000u
#define GENERIC_WRITE 0x40000000u
#define CREATE_NEW 1u
#define CREATE_ALWAYS 2u
#define OPEN_EXISTING 3u
#define OPEN_ALWAYS 4u
#define TRUNCATE_EXISTING 5u
#define HEAP_ZERO_MEMORY 0x00000008u
#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)

/* The .NET side passes file names as UTF-16 (CharSet.Unicode); wchar_t is 4 bytes here, so
   the name is read as 16-bit units and turned into UTF-8 for open(). */
static char *utf16_to_utf8(const uint16_t *s)
{
    size_t n = 0;
    while (s[n] != 0)
        n++;
    char *out = malloc(n * 3 + 1);
    if (out == NULL)
        return NULL;
    char *p = out;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00);
            i++;
        }
        if (c < 0x80) {
            *p++ = (char)c;
        } else if (c < 0x800) {
            *p++ = (char)(0xC0 | (c >> 6));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *p++ = (char)(0xE0 | (c >> 12));
            *p++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else {
            *p++ = (char)(0xF0 | (c >> 18));
            *p++ = (char)(0x80 | ((c >> 12) & 0x3F));
            *p++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *p = 0;
    return out;
}

void *CreateFileW(const uint16_t *lpFileName, uint32_t dwDesiredAccess, uint32_t dwShareMode,
                  void *lpSecurityAttributes, uint32_t dwCreationDisposition,
                  uint32_t dwFlagsAndAttributes, void *hTemplateFile)
{
    int flags;
    if ((dwDesiredAccess & GENERIC_READ) && (dwDesiredAccess & GENERIC_WRITE))
        flags = O_RDWR;
    else if (dwDesiredAccess & GENERIC_WRITE)
        flags = O_WRONLY;
    else
        flags = O_RDONLY;

    switch (dwCreationDisposition) {
    case CREATE_NEW: flags |= O_CREAT | O_EXCL; break;
    case CREATE_ALWAYS: flags |= O_CREAT | O_TRUNC; break;
    case OPEN_EXISTING: break;
    case OPEN_ALWAYS: flags |= O_CREAT; break;
    case TRUNCATE_EXISTING: flags |= O_TRUNC; break;
    default: errno = EINVAL; return INVALID_HANDLE_VALUE;
    }

    if (lpFileName == NULL) {
        errno = EINVAL;
        return INVALID_HANDLE_VALUE;
    }
    char *path = utf16_to_utf8(lpFileName);
    if (path == NULL) {
        errno = ENOMEM;
        return INVALID_HANDLE_VALUE;
    }
    int fd = open(path, flags | O_CLOEXEC, 0666);
    int err = errno;
    free(path);
    if (fd < 0) {
        errno = err;
        return INVALID_HANDLE_VALUE;
    }
    struct stat st;
    if (fstat(fd, &st) == 0 && S_ISDIR(st.st_mode)) {
        close(fd);
        errno = EACCES;
        return INVALID_HANDLE_VALUE;
    }
    return (void *)(intptr_t)fd;
}

int ReadFile(void *hFile, void *lpBuffer, uint32_t nNumberOfBytesToRead,
             uint32_t *lpNumberOfBytesRead, void *lpOverlapped)
{
    ssize_t n;
    do {
        n = read((int)(intptr_t)hFile, lpBuffer, nNumberOfBytesToRead);
    } while (n < 0 && errno == EINTR);
    if (lpNumberOfBytesRead != NULL)
        *lpNumberOfBytesRead = n < 0 ? 0 : (uint32_t)n;
    return n < 0 ? 0 : 1;
}

int WriteFile(void *hFile, const void *lpBuffer, uint32_t nNumberOfBytesToWrite,
              uint32_t *lpNumberOfBytesWritten, void *lpOverlapped)
{
    uint32_t done = 0;
    while (done < nNumberOfBytesToWrite) {
        ssize_t n = write((int)(intptr_t)hFile, (const char *)lpBuffer + done, nNumberOfBytesToWrite - done);
        if (n < 0) {
            if (errno == EINTR)
                continue;
            break;
        }
        done += (uint32_t)n;
    }
    if (lpNumberOfBytesWritten != NULL)
        *lpNumberOfBytesWritten = done;
    return done == nNumberOfBytesToWrite ? 1 : 0;
}

int CloseHandle(void *hObject)
{
    return close((int)(intptr_t)hObject) == 0 ? 1 : 0;
}

/* One process heap: the C heap. The handle only has to be non-null. */
static int process_heap;

void *GetProcessHeap(void)
{
    return &process_heap;
}

void *HeapAlloc(void *hHeap, uint32_t dwFlags, uint32_t dwBytes)
{
    if (dwBytes == 0)
        dwBytes = 1;
    return (dwFlags & HEAP_ZERO_MEMORY) ? calloc(1, dwBytes) : malloc(dwBytes);
}

int HeapFree(void *hHeap, uint32_t dwFlags, void *lpMem)
{
    free(lpMem);
    return 1;
}
