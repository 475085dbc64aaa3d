/*
 * Stand-in for the few Windows kernel32 functions the code P/Invokes ("kernel32"), so they run under Mono on
 * Linux: the profile-string (INI file) reader and writer, and the locale queries. Built by Directory.Build.targets
 * into libkernel32.so beside each program and test assembly. Paths may use backslashes; section and key names
 * compare without case, as on Windows.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *p)
{
    char *s = strdup(p), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Reads the whole file into lines; returns the count (0 when missing). */
static int read_lines(const char *path, char ***out)
{
    FILE *f = fopen(path, "r");
    char buf[8192];
    int n = 0, cap = 0;
    char **lines = NULL;
    if (f) {
        while (fgets(buf, sizeof buf, f)) {
            buf[strcspn(buf, "\r\n")] = 0;
            if (n == cap) lines = realloc(lines, (cap = cap ? cap * 2 : 64) * sizeof *lines);
            lines[n++] = strdup(buf);
        }
        fclose(f);
    }
    *out = lines;
    return n;
}

static int is_section(const char *line, const char *section)
{
    char tmp[8192], *t;
    size_t len;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = 0;
    t = trim(tmp);
    len = strlen(t);
    if (len < 2 || t[0] != '[' || t[len - 1] != ']') return -1;
    t[len - 1] = 0;
    return section && strcasecmp(trim(t + 1), section) == 0;
}

/* Returns the value part of "key=value" when the key matches, else NULL. */
static char *key_value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    char name[8192];
    size_t len;
    if (!eq || line[0] == ';' || line[0] == '#') return NULL;
    len = (size_t)(eq - line) < sizeof name - 1 ? (size_t)(eq - line) : sizeof name - 1;
    memcpy(name, line, len);
    name[len] = 0;
    return strcasecmp(trim(name), key) == 0 ? eq + 1 : NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char **lines, *path = unix_path(file), *found = NULL, *v;
    int n = read_lines(path, &lines), in = 0, i, r;
    for (i = 0; i < n && !found && section && key; i++) {
        r = is_section(lines[i], section);
        if (r >= 0) { in = r; continue; }
        if (in && (v = key_value(lines[i], key))) found = v;
    }
    v = found ? trim(found) : (char *)(def ? def : "");
    if (size > 0) {
        strncpy(ret, v, size - 1);
        ret[size - 1] = 0;
    }
    for (i = 0; i < n; i++) free(lines[i]);
    free(lines);
    free(path);
    return size > 0 ? (int)strlen(ret) : 0;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char **lines, *path = unix_path(file);
    int n = read_lines(path, &lines), in = 0, done = 0, i, r;
    FILE *f;
    if (!section || !(f = fopen(path, "w"))) { free(path); return 0; }
    for (i = 0; i < n; i++) {
        r = is_section(lines[i], section);
        if (r >= 0) {
            if (in && !done && key && val) { fprintf(f, "%s=%s\n", key, val); done = 1; }
            in = r;
            if (in && !key) continue;            /* a null key removes the section */
        } else if (in && !key) {
            continue;
        } else if (in && key && key_value(lines[i], key)) {
            if (!done && val) fprintf(f, "%s=%s\n", key, val);
            done = 1;                            /* a null value removes the key */
            continue;
        }
        fprintf(f, "%s\n", lines[i]);
    }
    if (!done && key && val) {
        if (!in) fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val);
    }
    fclose(f);
    for (i = 0; i < n; i++) free(lines[i]);
    free(lines);
    free(path);
    return 1;
}

/* The locale queries answer English (United States) and its OEM code page. */
int GetUserDefaultUILanguage(void) { return 0x0409; }
int GetSystemDefaultLCID(void) { return 0x0409; }
int GetOEMCP(void) { return 437; }
