/* Stand-in for the Win32 functions that LanviTra.PCFGlobals declares with DllImport:
 * kernel32 FindFirstFileA/FindNextFileA/FindClose, advapi32 FileEncryptionStatusA and winspool
 * SetDefaultPrinterA. Mono on Linux has no kernel32.dll, advapi32.dll or winspool.drv; EvleTor.exe.config
 * maps those names to this library (libevletorwin32.so) with <dllmap>. Written from the calls in
 * fmTor.cs, fmFileInfo.cs and the print code. Strings are UTF-8 (Mono marshals CharSet.Ansi so).
 * On failure errno is set to the Win32 error code, which Marshal.GetLastWin32Error returns. */
#define _GNU_SOURCE
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <fnmatch.h>
#include <limits.h>
#include <spawn.h>
#include <stdio.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/wait.h>
#include <unistd.h>

extern char **environ;

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_PATH_NOT_FOUND 3
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define ERROR_NO_MORE_FILES 18
#define ERROR_INVALID_PRINTER_NAME 1801
#define FILE_ATTRIBUTE_READONLY 0x01
#define FILE_ATTRIBUTE_DIRECTORY 0x10
#define FILE_ATTRIBUTE_NORMAL 0x80
#define FILE_ENCRYPTABLE 0
#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)

typedef struct { uint32_t dwLowDateTime, dwHighDateTime; } FILETIME;

/* Same layout as PCFGlobals.WIN32_FIND_DATA (Sequential, CharSet.Ansi): 320 bytes. */
typedef struct {
    uint32_t dwFileAttributes;
    FILETIME ftCreationTime, ftLastAccessTime, ftLastWriteTime;
    uint32_t nFileSizeHigh, nFileSizeLow, dwReserved0, dwReserved1;
    char cFileName[260];
    char cAlternateFileName[14];
} WIN32_FIND_DATAA;

typedef struct {
    DIR *dir;
    int stage;                 /* 0: ".", 1: "..", 2: readdir (NTFS lists "." and ".." first) */
    char dirpath[PATH_MAX];
    char pattern[NAME_MAX * 3 + 1];
} FindHandle;

/* "C:\dir\x" -> "/dir/x": backslashes become '/', a leading drive letter goes (as MONO_IOMAP). */
static void map_path(const char *in, char *out, size_t size)
{
    if (((in[0] >= 'A' && in[0] <= 'Z') || (in[0] >= 'a' && in[0] <= 'z')) && in[1] == ':') in += 2;
    size_t i = 0;
    for (; in[i] && i + 1 < size; i++) out[i] = in[i] == '\\' ? '/' : in[i];
    out[i] = 0;
}

static FILETIME to_filetime(struct timespec t)
{
    uint64_t v = ((uint64_t)t.tv_sec + 11644473600ULL) * 10000000ULL + (uint64_t)t.tv_nsec / 100;
    FILETIME ft = { (uint32_t)v, (uint32_t)(v >> 32) };
    return ft;
}

/* Windows wildcards, case-insensitive; "name.*" also matches "name" (so "*.*" matches all). */
static int matches(const FindHandle *h, const char *name)
{
    if (fnmatch(h->pattern, name, FNM_NOESCAPE | FNM_CASEFOLD) == 0) return 1;
    size_t n = strlen(h->pattern);
    if (n >= 2 && strcmp(h->pattern + n - 2, ".*") == 0 && !strchr(name, '.')) {
        char p[sizeof h->pattern];
        memcpy(p, h->pattern, n - 2); p[n - 2] = 0;
        return fnmatch(p, name, FNM_NOESCAPE | FNM_CASEFOLD) == 0;
    }
    return 0;
}

static void fill(const FindHandle *h, const char *name, WIN32_FIND_DATAA *d)
{
    char full[PATH_MAX * 2];
    struct stat st;
    memset(d, 0, sizeof *d);
    strncpy(d->cFileName, name, sizeof d->cFileName - 1);
    snprintf(full, sizeof full, "%s/%s", h->dirpath, name);
    if (stat(full, &st) != 0 && lstat(full, &st) != 0) { d->dwFileAttributes = FILE_ATTRIBUTE_NORMAL; return; }
    uint32_t a = S_ISDIR(st.st_mode) ? FILE_ATTRIBUTE_DIRECTORY : 0;
    /* read-only: no write bit at all (as Windows' flag, also for root), or not writable by us */
    if (!(st.st_mode & (S_IWUSR | S_IWGRP | S_IWOTH)) || access(full, W_OK) != 0) a |= FILE_ATTRIBUTE_READONLY;
    d->dwFileAttributes = a ? a : FILE_ATTRIBUTE_NORMAL;
    struct timespec born = st.st_mtim;
#ifdef STATX_BTIME
    struct statx sx;
    if (statx(AT_FDCWD, full, 0, STATX_BTIME, &sx) == 0 && (sx.stx_mask & STATX_BTIME)) {
        born.tv_sec = sx.stx_btime.tv_sec; born.tv_nsec = sx.stx_btime.tv_nsec;
    }
#endif
    d->ftCreationTime = to_filetime(born);
    d->ftLastAccessTime = to_filetime(st.st_atim);
    d->ftLastWriteTime = to_filetime(st.st_mtim);
    if (!S_ISDIR(st.st_mode)) {
        d->nFileSizeHigh = (uint32_t)((uint64_t)st.st_size >> 32);
        d->nFileSizeLow = (uint32_t)st.st_size;
    }
}

int FindNextFileA(void *handle, WIN32_FIND_DATAA *d)
{
    FindHandle *h = handle;
    if (!h || handle == INVALID_HANDLE_VALUE) { errno = ERROR_INVALID_HANDLE; return 0; }
    while (h->stage < 2) {
        const char *dot = h->stage++ == 0 ? "." : "..";
        if (matches(h, dot)) { fill(h, dot, d); return 1; }
    }
    struct dirent *e;
    while ((e = readdir(h->dir)) != NULL) {
        if (strcmp(e->d_name, ".") == 0 || strcmp(e->d_name, "..") == 0) continue;
        if (matches(h, e->d_name)) { fill(h, e->d_name, d); return 1; }
    }
    errno = ERROR_NO_MORE_FILES;
    return 0;
}

int FindClose(void *handle)
{
    FindHandle *h = handle;
    if (!h || handle == INVALID_HANDLE_VALUE) { errno = ERROR_INVALID_HANDLE; return 0; }
    closedir(h->dir);
    free(h);
    return 1;
}

void *FindFirstFileA(const char *fileName, WIN32_FIND_DATAA *d)
{
    char path[PATH_MAX];
    memset(d, 0, sizeof *d);
    if (!fileName || !*fileName) { errno = ERROR_PATH_NOT_FOUND; return INVALID_HANDLE_VALUE; }
    map_path(fileName, path, sizeof path);
    FindHandle *h = calloc(1, sizeof *h);
    if (!h) { errno = ERROR_ACCESS_DENIED; return INVALID_HANDLE_VALUE; }
    char *slash = strrchr(path, '/');
    const char *pat = slash ? slash + 1 : path;
    if (!slash) strcpy(h->dirpath, ".");
    else if (slash == path) strcpy(h->dirpath, "/");
    else { *slash = 0; snprintf(h->dirpath, sizeof h->dirpath, "%s", path); }
    /* '[' is an ordinary character in Windows names: match it literally. */
    size_t j = 0;
    for (const char *c = *pat ? pat : "*"; *c && j + 4 < sizeof h->pattern; c++) {
        if (*c == '[') { memcpy(h->pattern + j, "[[]", 3); j += 3; } else h->pattern[j++] = *c;
    }
    h->pattern[j] = 0;
    h->dir = opendir(h->dirpath);
    if (!h->dir) {
        int e = errno;
        free(h);
        errno = (e == EACCES || e == EPERM) ? ERROR_ACCESS_DENIED : ERROR_PATH_NOT_FOUND;
        return INVALID_HANDLE_VALUE;
    }
    if (!FindNextFileA(h, d)) {
        closedir(h->dir);
        free(h);
        memset(d, 0, sizeof *d);
        errno = ERROR_FILE_NOT_FOUND;
        return INVALID_HANDLE_VALUE;
    }
    return h;
}

/* No EFS on Linux: every existing file or folder can be "encrypted", none is. */
int FileEncryptionStatusA(const char *fileName, uint32_t *status)
{
    char path[PATH_MAX];
    struct stat st;
    if (!fileName || !status) { errno = ERROR_FILE_NOT_FOUND; return 0; }
    map_path(fileName, path, sizeof path);
    if (stat(path, &st) != 0) {
        errno = (errno == EACCES) ? ERROR_ACCESS_DENIED : (errno == ENOENT ? ERROR_FILE_NOT_FOUND : ERROR_PATH_NOT_FOUND);
        return 0;
    }
    *status = FILE_ENCRYPTABLE;
    return 1;
}

/* Makes the CUPS printer the user's default with `lpoptions -d name`; false when that fails
 * (no such printer, no CUPS). */
int SetDefaultPrinterA(const char *printerName)
{
    if (!printerName || !*printerName) { errno = ERROR_INVALID_PRINTER_NAME; return 0; }
    char *argv[] = { "lpoptions", "-d", (char *)printerName, NULL };
    posix_spawn_file_actions_t fa;
    posix_spawn_file_actions_init(&fa);
    posix_spawn_file_actions_addopen(&fa, 0, "/dev/null", O_RDONLY, 0);
    posix_spawn_file_actions_addopen(&fa, 1, "/dev/null", O_WRONLY, 0);
    posix_spawn_file_actions_addopen(&fa, 2, "/dev/null", O_WRONLY, 0);
    pid_t pid;
    int rc = posix_spawnp(&pid, "lpoptions", &fa, NULL, argv, environ);
    posix_spawn_file_actions_destroy(&fa);
    int status = 0;
    if (rc == 0) {
        while (waitpid(pid, &status, 0) < 0) if (errno != EINTR) { rc = -1; break; }
    }
    if (rc == 0 && WIFEXITED(status) && WEXITSTATUS(status) == 0) return 1;
    errno = ERROR_INVALID_PRINTER_NAME;
    return 0;
}
