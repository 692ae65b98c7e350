/*
 * Stand-in for the Windows DLLs the program imports (kernel32, user32, shell32) under Mono on
 * other systems. App.config's dllmap sends those imports here. Paths are read with '\' as a
 * separator, as Windows reads them; failures return FALSE or an invalid handle and leave the
 * cause in errno, which Mono hands to Marshal.GetLastWin32Error (the file functions put the
 * Windows error code there, which Win32Exception reads).
 */
#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <sys/statvfs.h>
#include <unistd.h>

typedef struct {
    uint32_t low, high;
} FILETIME;

/* WIN32_FIND_DATA as Mono lays out Scanning.ScanContext with CharSet.Auto: one byte a char. */
typedef struct {
    uint32_t attributes;
    FILETIME creation, access, write;
    uint32_t size_high, size_low;
    uint32_t reserved0, reserved1;
    char name[260];
    char alternate[14];
} FIND_DATA;

typedef struct {
    DIR *dir;
    char folder[4096];
    char pattern[1024];
} FIND_STATE;

#define INVALID_HANDLE ((void *)(intptr_t)-1)

static void to_posix(char *path)
{
    for (; *path; path++)
        if (*path == '\\')
            *path = '/';
}

/* Windows wildcards, compared without case: '*' any run, '?' one char; "*.*" matches all. */
static int wild_match(const char *pattern, const char *name)
{
    if (strcmp(pattern, "*.*") == 0 || strcmp(pattern, "*") == 0)
        return 1;
    if (*pattern == '\0')
        return *name == '\0';
    if (*pattern == '*')
        return wild_match(pattern + 1, name) || (*name && wild_match(pattern, name + 1));
    if (*name && (*pattern == '?' || tolower((unsigned char)*pattern) == tolower((unsigned char)*name)))
        return wild_match(pattern + 1, name + 1);
    return 0;
}

static FILETIME to_filetime(struct timespec t)
{
    uint64_t ticks = ((uint64_t)t.tv_sec + 11644473600ULL) * 10000000ULL + (uint64_t)t.tv_nsec / 100;
    FILETIME ft = { (uint32_t)ticks, (uint32_t)(ticks >> 32) };
    return ft;
}

static int next_match(FIND_STATE *state, FIND_DATA *data)
{
    struct dirent *entry;
    while ((entry = readdir(state->dir)) != NULL) {
        if (!wild_match(state->pattern, entry->d_name))
            continue;
        char full[8192];
        struct stat st;
        snprintf(full, sizeof full, "%s/%s", state->folder, entry->d_name);
        if (stat(full, &st) != 0 && lstat(full, &st) != 0)
            continue;
        memset(data, 0, sizeof *data);
        if (S_ISDIR(st.st_mode))
            data->attributes |= 0x10;
        if (entry->d_name[0] == '.' && strcmp(entry->d_name, ".") != 0 && strcmp(entry->d_name, "..") != 0)
            data->attributes |= 0x2;
        if (!(st.st_mode & S_IWUSR))
            data->attributes |= 0x1;
        if (data->attributes == 0)
            data->attributes = 0x80;
        data->creation = to_filetime(st.st_ctim);
        data->access = to_filetime(st.st_atim);
        data->write = to_filetime(st.st_mtim);
        data->size_high = (uint32_t)((uint64_t)st.st_size >> 32);
        data->size_low = (uint32_t)st.st_size;
        strncpy(data->name, entry->d_name, sizeof data->name - 1);
        return 1;
    }
    errno = ENOENT;
    return 0;
}

void *FindFirstFile(const char *pattern, FIND_DATA *data)
{
    FIND_STATE *state = calloc(1, sizeof *state);
    strncpy(state->folder, pattern, sizeof state->folder - 1);
    to_posix(state->folder);
    char *slash = strrchr(state->folder, '/');
    if (slash == NULL) {
        strncpy(state->pattern, state->folder, sizeof state->pattern - 1);
        strcpy(state->folder, ".");
    } else {
        strncpy(state->pattern, slash + 1, sizeof state->pattern - 1);
        if (slash == state->folder)
            slash[1] = '\0';
        else
            *slash = '\0';
    }
    state->dir = opendir(state->folder);
    if (state->dir == NULL || !next_match(state, data)) {
        int error = errno;
        if (state->dir != NULL)
            closedir(state->dir);
        free(state);
        errno = error;
        return INVALID_HANDLE;
    }
    return state;
}

int FindNextFile(void *handle, FIND_DATA *data)
{
    return next_match((FIND_STATE *)handle, data);
}

int FindClose(void *handle)
{
    FIND_STATE *state = handle;
    closedir(state->dir);
    free(state);
    return 1;
}

/* The UTF-16 path of a W function as a POSIX UTF-8 path. */
static char *from_wide(const uint16_t *wide)
{
    size_t length = 0;
    while (wide[length])
        length++;
    char *out = malloc(length * 3 + 1), *p = out;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = wide[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < length) {
            c = 0x10000 + ((c - 0xD800) << 10) + (wide[++i] - 0xDC00);
        }
        if (c < 0x80) {
            *p++ = c == '\\' ? '/' : (char)c;
        } else if (c < 0x800) {
            *p++ = 0xC0 | (c >> 6);
            *p++ = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            *p++ = 0xE0 | (c >> 12);
            *p++ = 0x80 | ((c >> 6) & 0x3F);
            *p++ = 0x80 | (c & 0x3F);
        } else {
            *p++ = 0xF0 | (c >> 18);
            *p++ = 0x80 | ((c >> 12) & 0x3F);
            *p++ = 0x80 | ((c >> 6) & 0x3F);
            *p++ = 0x80 | (c & 0x3F);
        }
    }
    *p = '\0';
    return out;
}

int GetVolumeInformationW(const uint16_t *root, uint16_t *volume_name, uint32_t volume_name_size,
                          uint32_t *serial, uint32_t *max_component, uint32_t *flags,
                          uint16_t *fs_name, uint32_t fs_name_size)
{
    char *path = from_wide(root);
    struct statvfs info;
    int ok = statvfs(path, &info) == 0;
    free(path);
    if (!ok)
        return 0;
    uint64_t fsid = (uint64_t)info.f_fsid;
    if (serial)
        *serial = (uint32_t)(fsid ^ (fsid >> 32));
    if (max_component)
        *max_component = (uint32_t)info.f_namemax;
    if (flags)
        *flags = 0;
    return 1;
}

/* errno as the Windows error code GetLastError would give. */
static int win32_error(int ok)
{
    if (!ok) {
        if (errno == EEXIST)
            errno = 80; /* ERROR_FILE_EXISTS */
        else if (errno == ENOTDIR)
            errno = 3; /* ERROR_PATH_NOT_FOUND */
        else if (errno == EACCES || errno == EPERM || errno == EROFS || errno == EISDIR)
            errno = 5; /* ERROR_ACCESS_DENIED */
        else if (errno == ENOSPC)
            errno = 112; /* ERROR_DISK_FULL */
    }
    return ok;
}

/* kernel32 DeleteFileW: removes the file. */
int DeleteFileW(const uint16_t *name)
{
    char *path = from_wide(name);
    int ok = win32_error(unlink(path) == 0);
    free(path);
    return ok;
}

/* Copies the bytes, mode and write time; a target left half written is removed. */
static int copy_file(const char *from, const char *to, int fail_if_exists)
{
    struct stat st;
    int in = open(from, O_RDONLY);
    if (in < 0)
        return 0;
    if (fstat(in, &st) != 0) {
        close(in);
        return 0;
    }
    int out = open(to, O_WRONLY | O_CREAT | (fail_if_exists ? O_EXCL : O_TRUNC), st.st_mode & 0777);
    if (out < 0) {
        close(in);
        return 0;
    }
    char buffer[65536];
    ssize_t n;
    int ok = 1;
    while (ok && (n = read(in, buffer, sizeof buffer)) > 0)
        ok = write(out, buffer, n) == n;
    struct timespec times[2] = { st.st_atim, st.st_mtim };
    ok = ok && n == 0 && futimens(out, times) == 0;
    int error = errno;
    close(out);
    close(in);
    if (!ok) {
        unlink(to);
        errno = error;
    }
    return ok;
}

/* kernel32 CopyFileW: with fail_if_exists set, an existing target is an error. */
int CopyFileW(const uint16_t *existing, const uint16_t *new_name, int fail_if_exists)
{
    char *from = from_wide(existing), *to = from_wide(new_name);
    int ok = win32_error(copy_file(from, to, fail_if_exists));
    free(from);
    free(to);
    return ok;
}

/* kernel32 MoveFileW: an existing target is an error; across file systems it copies, then
   removes the source. */
int MoveFileW(const uint16_t *existing, const uint16_t *new_name)
{
    char *from = from_wide(existing), *to = from_wide(new_name);
    struct stat st;
    int ok;
    if (lstat(to, &st) == 0) {
        errno = EEXIST;
        ok = 0;
    } else {
        ok = rename(from, to) == 0;
        if (!ok && errno == EXDEV)
            ok = copy_file(from, to, 1) && unlink(from) == 0;
    }
    win32_error(ok);
    free(from);
    free(to);
    return ok;
}

/* user32: the title-bar drag asks the window manager to move the window; nothing does here. */
int ReleaseCapture(void)
{
    return 1;
}

intptr_t SendMessage(void *window, int message, intptr_t wparam, intptr_t lparam)
{
    return 0;
}

/* shell32: SHELLEXECUTEINFO as frmResult lays it out; the strings it fills are UTF-16. */
typedef struct {
    uint32_t size, mask;
    void *owner;
    const uint16_t *verb, *file, *parameters, *directory;
    int32_t show;
    void *instance, *id_list;
    const char *class_name;
    void *class_key;
    uint32_t hot_key;
    void *icon, *process;
} SHELLEXECUTEINFO;

/* Reports what it was asked to do (e.g. show a file's properties) and does nothing else. */
int ShellExecuteEx(SHELLEXECUTEINFO *info)
{
    char *verb = from_wide(info->verb), *file = from_wide(info->file);
    fprintf(stderr, "ShellExecuteEx: %s %s\n", verb, file);
    free(verb);
    free(file);
    return 1;
}
