/*
 * Stand-in for the native DreamMaker.dll packager, which can't be had. It holds only
 * BuildDreamFile_Direct3, the one export that Form1.Save_Click calls, and writes the package as
 * a zip archive with libarchive. Built into libDreamMaker.so, which Mono loads for the
 * [DllImport("DreamMaker.dll")] in Form1.cs.
 */
#include <archive.h>
#include <archive_entry.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

/* UTF-16 from the CharSet.Unicode marshalling to UTF-8, with '\' read as '/' */
static char *to_utf8(const uint16_t *text)
{
    size_t units = 0;
    while (text[units] != 0)
        units++;

    size_t inleft = units * 2, outleft = units * 3 + 1;
    char *out = calloc(outleft, 1);
    char *in = (char *)text, *outp = out;
    iconv_t cd = iconv_open("UTF-8", "UTF-16LE");
    iconv(cd, &in, &inleft, &outp, &outleft);
    iconv_close(cd);

    for (char *c = out; *c; c++)
        if (*c == '\\')
            *c = '/';
    return out;
}

static int add_header(struct archive *a, const char *entryname, la_int64_t size)
{
    struct archive_entry *entry = archive_entry_new();
    archive_entry_set_pathname(entry, entryname);
    archive_entry_set_size(entry, size);
    archive_entry_set_filetype(entry, AE_IFREG);
    archive_entry_set_perm(entry, 0644);
    int ok = archive_write_header(a, entry) == ARCHIVE_OK;
    archive_entry_free(entry);
    return ok;
}

static int add_text(struct archive *a, const char *entryname, const char *text)
{
    size_t len = strlen(text);
    return add_header(a, entryname, len) && archive_write_data(a, text, len) == (la_ssize_t)len;
}

static int add_file(struct archive *a, const char *entryname, const char *path)
{
    struct stat st;
    FILE *f = fopen(path, "rb");
    if (f == NULL || fstat(fileno(f), &st) != 0 || !S_ISREG(st.st_mode))
    {
        if (f != NULL)
            fclose(f);
        return 0;
    }

    int ok = add_header(a, entryname, st.st_size);

    char buffer[65536];
    size_t got;
    while (ok && (got = fread(buffer, 1, sizeof buffer, f)) > 0)
        ok = archive_write_data(a, buffer, got) == (la_ssize_t)got;
    ok = ok && !ferror(f);
    fclose(f);
    return ok;
}

static const char *file_name(const char *path)
{
    const char *slash = strrchr(path, '/');
    return slash ? slash + 1 : path;
}

/*
 * videofile is the pipe-separated content list of Save_Click. Later files go in under their
 * path relative to the first file's folder, or under their file name after the trigger XML.
 */
static int add_contents(struct archive *a, char *videofile)
{
    char *first = strtok(videofile, "|");
    if (first == NULL || !add_file(a, file_name(first), first))
        return 0;

    size_t len = strlen(first);
    int by_name = len >= 4 && strcasecmp(first + len - 4, ".xml") == 0;
    size_t folder = file_name(first) - first;

    for (char *file = strtok(NULL, "|"); file != NULL; file = strtok(NULL, "|"))
    {
        const char *entryname = file_name(file);
        if (!by_name)
        {
            if (strncasecmp(file, first, folder) != 0)
                return 0;
            entryname = file + folder;
        }
        if (!add_file(a, entryname, file))
            return 0;
    }
    return 1;
}

int BuildDreamFile_Direct3(const uint16_t *destpath, const uint16_t *name, const uint16_t *desc,
    const uint16_t *videofile, const uint16_t *previewfile, const uint16_t *authorname,
    const uint16_t *authorurl, const uint16_t *copyrights, const uint16_t *permissions,
    int OptionalMinimumVersion)
{
    const uint16_t *given[] = { destpath, name, desc, videofile, previewfile, authorname,
        authorurl, copyrights, permissions };
    char *s[9];
    for (int i = 0; i < 9; i++)
        s[i] = to_utf8(given[i]);

    char version[16];
    snprintf(version, sizeof version, "%d", OptionalMinimumVersion);

    struct archive *a = archive_write_new();
    archive_write_set_format_zip(a);
    int ok = archive_write_open_filename(a, s[0]) == ARCHIVE_OK
        && add_text(a, "Name.txt", s[1])
        && add_text(a, "Description.txt", s[2])
        && add_text(a, "Author.txt", s[5])
        && add_text(a, "AuthorURL.txt", s[6])
        && add_text(a, "Copyright.txt", s[7])
        && add_text(a, "Permissions.txt", s[8])
        && add_text(a, "MinimumVersion.txt", version)
        && add_file(a, file_name(s[4]), s[4])
        && add_contents(a, s[3]);
    ok = archive_write_close(a) == ARCHIVE_OK && ok;
    archive_write_free(a);

    if (!ok)
        unlink(s[0]);
    for (int i = 0; i < 9; i++)
        free(s[i]);
    return ok;
}
