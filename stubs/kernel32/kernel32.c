/*
 * Stand-in for the Windows profile API of kernel32, which Linux lacks: the two functions that
 * XmlFile imports, reading and writing INI-style files ("[section]" lines, then "key=value"
 * lines). Section and key names match without regard to case, as on Windows.
 * Built by the test project with gcc into libkernel32.so, beside the assemblies that load it.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* Reads a whole file; gives NULL when it can't be read. */
static char *read_file(const char *path, long *length)
{
    FILE *file = fopen(path, "rb");
    char *text;
    if (file == NULL)
        return NULL;
    fseek(file, 0, SEEK_END);
    *length = ftell(file);
    fseek(file, 0, SEEK_SET);
    text = malloc(*length + 1);
    if (text != NULL) {
        *length = (long)fread(text, 1, *length, file);
        text[*length] = '\0';
    }
    fclose(file);
    return text;
}

/* Gives the span of [start, end) without surrounding blanks. */
static void trim(const char **start, const char **end)
{
    while (*start < *end && isspace((unsigned char)**start))
        (*start)++;
    while (*end > *start && isspace((unsigned char)(*end)[-1]))
        (*end)--;
}

static int same_name(const char *start, const char *end, const char *name)
{
    return (size_t)(end - start) == strlen(name) && strncasecmp(start, name, end - start) == 0;
}

/*
 * Finds the key in the section. On return *section_end is the end of the section's last line (or
 * NULL when the section is missing); when the key is found, *line and *line_end hold its line
 * and *value and *value_end its trimmed value.
 */
static int find_key(const char *text, const char *section, const char *key,
                    const char **section_end, const char **line, const char **line_end,
                    const char **value, const char **value_end)
{
    const char *cursor = text;
    int in_section = 0;
    *section_end = NULL;
    while (*cursor != '\0') {
        const char *start = cursor, *end = strchr(cursor, '\n'), *next;
        if (end == NULL)
            end = cursor + strlen(cursor);
        next = *end == '\0' ? end : end + 1;
        trim(&start, &end);
        if (start < end && *start == '[') {
            const char *name = start + 1, *name_end = memchr(name, ']', end - name);
            if (name_end != NULL) {
                trim(&name, &name_end);
                in_section = same_name(name, name_end, section);
                if (in_section)
                    *section_end = next;
            }
        } else if (in_section) {
            const char *equals = memchr(start, '=', end - start);
            *section_end = next;
            if (equals != NULL) {
                const char *name_end = equals, *name = start;
                trim(&name, &name_end);
                if (same_name(name, name_end, key)) {
                    *line = cursor;
                    *line_end = next;
                    *value = equals + 1;
                    *value_end = end;
                    trim(value, value_end);
                    return 1;
                }
            }
        }
        cursor = next;
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    long length;
    char *text;
    const char *section_end, *line, *line_end, *value, *value_end;
    int count;
    if (size <= 0)
        return 0;
    text = read_file(path, &length);
    if (text == NULL || !find_key(text, section, key, &section_end, &line, &line_end, &value, &value_end)) {
        value = def;
        value_end = def == NULL ? NULL : def + strlen(def);
    }
    count = value == NULL ? 0 : (int)(value_end - value);
    if (count > size - 1)
        count = size - 1;
    if (count > 0)
        memcpy(ret, value, count);
    ret[count] = '\0';
    free(text);
    return count;
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *val,
                                  const char *path)
{
    long length = 0;
    char *text = read_file(path, &length);
    const char *section_end, *line, *line_end, *value, *value_end, *before_end, *after;
    FILE *file;
    if (text == NULL) {
        text = calloc(1, 1);
        if (text == NULL)
            return 0;
    }
    if (find_key(text, section, key, &section_end, &line, &line_end, &value, &value_end)) {
        before_end = line;
        after = line_end;
    } else if (section_end != NULL) {
        before_end = after = section_end;
    } else {
        before_end = after = text + length;
    }
    file = fopen(path, "wb");
    if (file == NULL) {
        free(text);
        return 0;
    }
    fwrite(text, 1, before_end - text, file);
    if (before_end > text && before_end[-1] != '\n')
        fputc('\n', file);
    if (section_end == NULL)
        fprintf(file, "[%s]\n", section);
    fprintf(file, "%s=%s\n", key, val == NULL ? "" : val);
    fputs(after, file);
    fclose(file);
    free(text);
    return 1;
}
