/*
 * Stand-in for the Windows kernel32 INI-file API (ANSI): GetPrivateProfileInt, GetPrivateProfileString,
 * GetPrivateProfileSection and GetPrivateProfileSectionNames, as ReadWriteINI (TelraTix.ExcelCtrl) calls them.
 * Built with gcc into libkernel32.so and mapped for TelraTix.ExcelCtrl by a Mono dllmap.
 * Sections and keys are matched without regard to case; lines starting with ';' or '#' are comments;
 * lists are NUL-separated and end in a double NUL; a value that does not fit is truncated as Windows does.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef unsigned int UINT;

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) end--;
    *end = '\0';
    return s;
}

/* Calls back for every section (key == NULL) and every key=value line of the file. */
typedef int (*visit_fn)(const char *section, const char *key, const char *value, void *ctx);

static void walk(const char *file, visit_fn visit, void *ctx)
{
    FILE *f = fopen(file, "r");
    char line[4096];
    char section[1024] = "";
    if (f == NULL) return;
    while (fgets(line, sizeof(line), f) != NULL)
    {
        char *s = trim(line);
        if (*s == '\0' || *s == ';' || *s == '#') continue;
        if (*s == '[')
        {
            char *close = strchr(s, ']');
            if (close != NULL) *close = '\0';
            strncpy(section, trim(s + 1), sizeof(section) - 1);
            if (visit(section, NULL, NULL, ctx)) break;
        }
        else
        {
            char *eq = strchr(s, '=');
            if (eq == NULL) continue;
            *eq = '\0';
            if (visit(section, trim(s), trim(eq + 1), ctx)) break;
        }
    }
    fclose(f);
}

/* Copies src into dst (size chars), truncated; returns the count copied without the NUL. */
static UINT copy_string(char *dst, UINT size, const char *src)
{
    UINT n = (UINT)strlen(src);
    if (size == 0) return 0;
    if (n > size - 1) n = size - 1;
    memcpy(dst, src, n);
    dst[n] = '\0';
    return n;
}

struct list { char *buf; UINT size; UINT used; int full; const char *section; int in_section; };

/* Appends item as a NUL-terminated entry; marks the list full when it no longer fits. */
static void list_add(struct list *l, const char *item)
{
    UINT n = (UINT)strlen(item) + 1;
    if (l->full) return;
    if (l->size < 2 || l->used + n + 1 > l->size)
    {
        l->full = 1;
        return;
    }
    memcpy(l->buf + l->used, item, n);
    l->used += n;
}

static UINT list_end(struct list *l)
{
    if (l->size == 0) return 0;
    if (l->full)
    {
        /* too small: what fits, ending in a double NUL, and size - 2 as Windows returns */
        if (l->size >= 2) { l->buf[l->size - 2] = '\0'; l->buf[l->size - 1] = '\0'; }
        else l->buf[0] = '\0';
        return l->size >= 2 ? l->size - 2 : 0;
    }
    l->buf[l->used] = '\0';
    if (l->used == 0 && l->size > 1) l->buf[1] = '\0';
    return l->used;
}

struct find { const char *section; const char *key; const char *found; char value[4096]; int in_section; };

static int find_visit(const char *section, const char *key, const char *value, void *ctx)
{
    struct find *f = (struct find *)ctx;
    if (key == NULL)
    {
        f->in_section = strcasecmp(section, f->section) == 0;
        return 0;
    }
    if (f->in_section && strcasecmp(key, f->key) == 0)
    {
        strncpy(f->value, value, sizeof(f->value) - 1);
        f->found = f->value;
        return 1;
    }
    return 0;
}

static int names_visit(const char *section, const char *key, const char *value, void *ctx)
{
    struct list *l = (struct list *)ctx;
    if (key == NULL) list_add(l, section);
    return 0;
}

static int section_visit(const char *section, const char *key, const char *value, void *ctx)
{
    struct list *l = (struct list *)ctx;
    if (key == NULL)
    {
        l->in_section = strcasecmp(section, l->section) == 0;
        return 0;
    }
    if (l->in_section)
    {
        char entry[8192];
        snprintf(entry, sizeof(entry), "%s=%s", key, value);
        list_add(l, entry);
    }
    return 0;
}

static int keys_visit(const char *section, const char *key, const char *value, void *ctx)
{
    struct list *l = (struct list *)ctx;
    if (key == NULL) l->in_section = strcasecmp(section, l->section) == 0;
    else if (l->in_section) list_add(l, key);
    return 0;
}

UINT GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    struct find f;
    memset(&f, 0, sizeof(f));
    f.section = app;
    f.key = key;
    walk(file, find_visit, &f);
    if (f.found == NULL || !(isdigit((unsigned char)f.found[0]) || f.found[0] == '-')) return (UINT)def;
    return (UINT)strtol(f.found, NULL, 0);
}

UINT GetPrivateProfileString(const char *app, const char *key, const char *def, char *buf, UINT size, const char *file)
{
    struct find f;
    struct list l;
    if (app == NULL || key == NULL)
    {
        memset(&l, 0, sizeof(l));
        l.buf = buf;
        l.size = size;
        l.section = app;
        walk(file, app == NULL ? names_visit : keys_visit, &l);
        return list_end(&l);
    }
    memset(&f, 0, sizeof(f));
    f.section = app;
    f.key = key;
    walk(file, find_visit, &f);
    if (f.found == NULL)
    {
        char d[4096];
        strncpy(d, def == NULL ? "" : def, sizeof(d) - 1);
        d[sizeof(d) - 1] = '\0';
        return copy_string(buf, size, trim(d));
    }
    return copy_string(buf, size, f.found);
}

UINT GetPrivateProfileSection(const char *app, char *buf, UINT size, const char *file)
{
    struct list l;
    memset(&l, 0, sizeof(l));
    l.buf = buf;
    l.size = size;
    l.section = app;
    walk(file, section_visit, &l);
    return list_end(&l);
}

UINT GetPrivateProfileSectionNames(char *buf, UINT size, const char *file)
{
    struct list l;
    memset(&l, 0, sizeof(l));
    l.buf = buf;
    l.size = size;
    walk(file, names_visit, &l);
    return list_end(&l);
}
