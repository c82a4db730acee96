/*
 * Stand-in for the Windows archiver DLLs that LordeLioArchiver calls (UNLHA32.DLL,
 * UNZIP32.DLL, UNRAR32.DLL, 7-ZIP32.DLL, CAB32.DLL, TAR32.DLL, UNARJ32J.DLL) and for
 * KERNEL32's SearchPath, for Mono on Linux. It is not those libraries: it exports only the
 * functions the C# classes DllImport, reads archives through libarchive (ARJ, which
 * libarchive lacks, by walking its headers here), and reports libarchive's version.
 * LordeLioArchiver.dll.config maps the DLL names to this library; the 002 project builds it.
 */
#define _GNU_SOURCE
#include <archive.h>
#include <archive_entry.h>
#include <dlfcn.h>
#include <fnmatch.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include <zlib.h>

#define FNAME_MAX32 512
typedef struct {
    unsigned int dwOriginalSize, dwCompressedSize, dwCRC, uFlag, uOSType;
    unsigned short wRatio, wDate, wTime;
    char szFileName[FNAME_MAX32 + 1], dummy1[3], szAttribute[8], szMode[8];
} INDIVIDUALINFO;

/* Kinds of archive; 1-7 are the codes TarGetArchiveType returns. */
enum { TAR = 1, TGZ, TAZ, GZ, Z, TBZ2, BZ2, ZIP, SEVENZ, RAR, LZH, CAB, ARJ };

typedef struct { char *name; unsigned osize, csize, crc; time_t mtime; int dir; } Entry;
typedef struct { int kind, count, cur; Entry *e; char wild[FNAME_MAX32 + 1]; } Arc;

static void add(Arc *arc, const char *name, unsigned osize, unsigned csize, unsigned crc, time_t mtime, int dir)
{
    arc->e = realloc(arc->e, (arc->count + 1) * sizeof(Entry));
    arc->e[arc->count++] = (Entry){ strdup(name), osize, csize, crc, mtime, dir };
}

static void release(Arc *arc)
{
    for (int i = 0; i < arc->count; i++) free(arc->e[i].name);
    free(arc->e);
    free(arc);
}

static time_t dostime(unsigned t)
{
    struct tm tm = { .tm_year = (t >> 25) + 80, .tm_mon = ((t >> 21) & 15) - 1, .tm_mday = (t >> 16) & 31,
                     .tm_hour = (t >> 11) & 31, .tm_min = (t >> 5) & 63, .tm_sec = (t & 31) * 2, .tm_isdst = -1 };
    return mktime(&tm);
}

static unsigned le(const unsigned char *p, int n)
{
    unsigned v = 0;
    while (n--) v = v << 8 | p[n];
    return v;
}

/* ARJ: each header is 0x60 0xEA, a 2-byte size (0 ends the archive), the basic header, its
   CRC-32 and extended headers; the first is the archive's own, the rest are entries. */
static int read_arj(FILE *f, Arc *arc)
{
    unsigned char h[2600];
    for (int first = 1;; first = 0) {
        if (fread(h, 1, 4, f) != 4 || h[0] != 0x60 || h[1] != 0xEA) return 0;
        unsigned size = le(h + 2, 2), ext;
        if (size == 0) return 1;
        if (size > sizeof h - 1 || size < 30 || fread(h, 1, size + 4, f) != size + 4) return 0;
        if (crc32(0, h, size) != le(h + size, 4)) return 0;
        h[size] = 0;
        unsigned char x[2];
        while (fread(x, 1, 2, f) == 2 && (ext = le(x, 2)) != 0) fseek(f, ext + 4, SEEK_CUR);
        if (first) continue;
        add(arc, (char *)h + h[0], le(h + 16, 4), le(h + 12, 4), le(h + 20, 4), dostime(le(h + 8, 4)), h[6] == 3);
        fseek(f, le(h + 12, 4), SEEK_CUR);
    }
}

static int read_libarchive(const char *file, Arc *arc)
{
    struct archive *a = archive_read_new();
    struct archive_entry *entry;
    int r;
    archive_read_support_filter_all(a);
    archive_read_support_format_zip(a);
    archive_read_support_format_7zip(a);
    archive_read_support_format_rar(a);
    archive_read_support_format_rar5(a);
    archive_read_support_format_lha(a);
    archive_read_support_format_cab(a);
    archive_read_support_format_tar(a);
    archive_read_support_format_raw(a);
    if (archive_read_open_filename(a, file, 10240) != ARCHIVE_OK) { archive_read_free(a); return 0; }
    while ((r = archive_read_next_header(a, &entry)) == ARCHIVE_OK) {
        const char *name = archive_entry_pathname_utf8(entry);
        add(arc, name ? name : archive_entry_pathname(entry), (unsigned)archive_entry_size(entry), 0, 0,
            archive_entry_mtime(entry), archive_entry_filetype(entry) == AE_IFDIR);
    }
    int filter = archive_filter_code(a, 0), format = archive_format(a) & ARCHIVE_FORMAT_BASE_MASK;
    archive_read_free(a);
    if (r != ARCHIVE_EOF) return 0;
    int tar = format == ARCHIVE_FORMAT_TAR, raw = format == ARCHIVE_FORMAT_RAW;
    if (filter == ARCHIVE_FILTER_GZIP) arc->kind = tar ? TGZ : raw ? GZ : 0;
    else if (filter == ARCHIVE_FILTER_COMPRESS) arc->kind = tar ? TAZ : raw ? Z : 0;
    else if (filter == ARCHIVE_FILTER_BZIP2) arc->kind = tar ? TBZ2 : raw ? BZ2 : 0;
    else if (filter == ARCHIVE_FILTER_NONE) arc->kind = tar ? TAR : 0;
    if (!arc->kind && !raw && !tar) {
        switch (format) {
        case ARCHIVE_FORMAT_ZIP: arc->kind = ZIP; break;
        case ARCHIVE_FORMAT_7ZIP: arc->kind = SEVENZ; break;
        case ARCHIVE_FORMAT_RAR: case ARCHIVE_FORMAT_RAR_V5: arc->kind = RAR; break;
        case ARCHIVE_FORMAT_LHA: arc->kind = LZH; break;
        case ARCHIVE_FORMAT_CAB: arc->kind = CAB; break;
        }
    }
    return arc->kind != 0;
}

/* Reads the archive's entries; NULL when the file is missing or no archive of a known kind. */
static Arc *load(const char *file)
{
    Arc *arc = calloc(1, sizeof(Arc));
    FILE *f = fopen(file, "rb");
    unsigned char magic[2] = { 0 };
    if (f && fread(magic, 1, 2, f) == 2 && magic[0] == 0x60 && magic[1] == 0xEA) {
        rewind(f);
        arc->kind = read_arj(f, arc) ? ARJ : 0;
    }
    else if (f) read_libarchive(file, arc);
    if (f) fclose(f);
    if (arc->kind) return arc;
    release(arc);
    return NULL;
}

static int kind_of(const char *file, int *count)
{
    Arc *arc = load(file);
    if (!arc) return 0;
    int kind = arc->kind;
    if (count) *count = arc->count;
    release(arc);
    return kind;
}

static int find(Arc *arc, INDIVIDUALINFO *info)
{
    while (++arc->cur < arc->count) {
        Entry *e = &arc->e[arc->cur];
        if (arc->wild[0] && fnmatch(arc->wild, e->name, 0) != 0) continue;
        if (info) {
            struct tm *tm = localtime(&e->mtime);
            memset(info, 0, sizeof *info);
            info->dwOriginalSize = e->osize;
            info->dwCompressedSize = e->csize;
            info->dwCRC = e->crc;
            info->wDate = (tm->tm_year - 80) << 9 | (tm->tm_mon + 1) << 5 | tm->tm_mday;
            info->wTime = tm->tm_hour << 11 | tm->tm_min << 5 | tm->tm_sec / 2;
            snprintf(info->szFileName, sizeof info->szFileName, "%s", e->name);
            strcpy(info->szAttribute, e->dir ? "d" : "-");
        }
        return 0;
    }
    return -1;
}

/* Kinds each library opens; 7-ZIP32 also reads ZIP. */
#define M(k) (1 << (k))
#define TARS (M(TAR) | M(TGZ) | M(TAZ) | M(GZ) | M(Z) | M(TBZ2) | M(BZ2))

#define LIBRARY(P, KINDS)                                                                   \
    unsigned short P##GetVersion(void) { return ARCHIVE_VERSION_NUMBER / 1000000 * 100 + ARCHIVE_VERSION_NUMBER / 1000 % 1000; } \
    int P##GetRunning(void) { return 0; }                                                   \
    int P##CheckArchive(const char *file, int mode) { (void)mode; return (M(kind_of(file, NULL)) & (KINDS)) != 0; } \
    int P##GetFileCount(const char *file)                                                   \
    {                                                                                       \
        int count = -1;                                                                     \
        return M(kind_of(file, &count)) & (KINDS) ? count : -1;                             \
    }                                                                                       \
    void *P##OpenArchive(void *hwnd, const char *file, unsigned mode)                       \
    {                                                                                       \
        (void)hwnd; (void)mode;                                                             \
        Arc *arc = load(file);                                                              \
        if (arc && !(M(arc->kind) & (KINDS))) { release(arc); arc = NULL; }                 \
        return arc;                                                                         \
    }                                                                                       \
    int P##CloseArchive(Arc *arc) { release(arc); return 0; }                               \
    int P##FindFirst(Arc *arc, const char *wild, INDIVIDUALINFO *info)                      \
    {                                                                                       \
        arc->cur = -1;                                                                      \
        snprintf(arc->wild, sizeof arc->wild, "%s", wild && strcmp(wild, "*.*") && strcmp(wild, "*") ? wild : ""); \
        return find(arc, info);                                                             \
    }                                                                                       \
    int P##FindNext(Arc *arc, INDIVIDUALINFO *info) { return find(arc, info); }             \
    int P##GetFileName(Arc *arc, char *buffer, int size)                                    \
    {                                                                                       \
        if (arc->cur < 0 || arc->cur >= arc->count) return -1;                              \
        snprintf(buffer, size, "%s", arc->e[arc->cur].name);                                \
        return 0;                                                                           \
    }
#define SUBVERSION(P) unsigned short P##GetSubVersion(void) { return ARCHIVE_VERSION_NUMBER % 1000; }

LIBRARY(Unlha, M(LZH)) SUBVERSION(Unlha)
LIBRARY(UnZip, M(ZIP)) SUBVERSION(UnZip)
LIBRARY(Unrar, M(RAR))
LIBRARY(SevenZip, M(SEVENZ) | M(ZIP)) SUBVERSION(SevenZip)
LIBRARY(Cab, M(CAB))
LIBRARY(Tar, TARS)
LIBRARY(Unarj, M(ARJ)) SUBVERSION(Unarj)

int UnlhaSetCursorMode(int mode) { (void)mode; return 1; }
int SevenZipGetArchiveType(const char *file) { int k = kind_of(file, NULL); return k == ZIP ? 1 : k == SEVENZ ? 2 : 0; }
int TarGetArchiveType(const char *file) { int k = kind_of(file, NULL); return k <= BZ2 ? k : 0; }

/* The archiver DLL names are served by this library itself; other names are looked for in
   lpPath, or else the folders on PATH. Returns the length of the full path, 0 if not found. */
unsigned SearchPath(const char *path, const char *name, const char *ext, unsigned size, char *buffer, char **part)
{
    static const char *served[] = { "UNLHA32.DLL", "UNZIP32.DLL", "UNRAR32.DLL", "7-ZIP32.DLL", "CAB32.DLL", "TAR32.DLL", "UNARJ32J.DLL" };
    char found[4096] = "";
    Dl_info self;
    for (size_t i = 0; i < sizeof served / sizeof *served; i++)
        if (strcasecmp(name, served[i]) == 0 && dladdr((void *)SearchPath, &self)) snprintf(found, sizeof found, "%s", self.dli_fname);
    char *dirs = strdup(path ? path : getenv("PATH") ? getenv("PATH") : ""), *save = NULL;
    for (char *dir = strtok_r(dirs, ":;", &save); !found[0] && dir; dir = strtok_r(NULL, ":;", &save)) {
        snprintf(found, sizeof found, "%s/%s%s", dir, name, ext && !strchr(name, '.') ? ext : "");
        if (access(found, F_OK) != 0) found[0] = 0;
    }
    free(dirs);
    unsigned length = strlen(found);
    if (length == 0) return 0;
    if (size <= length) return length + 1;
    strcpy(buffer, found);
    if (part) *part = strrchr(buffer, '/') + 1;
    return length;
}
