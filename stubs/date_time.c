/*
 * Stand-in for the program's native library: date_time_check, which reads a
 * date and time out of a file name by a mask.
 *
 * Mask language: YYYY year, YY year 2000+YY, MM month, DD day, hh hour,
 * mm minute, ss second (two digits each, four for YYYY), t one digit of
 * tenths of a minute (6 seconds each), N one or more characters skipped
 * (as few as possible, with backtracking), anything else literal. The mask
 * must match from the first character of the name; whatever follows the
 * mask is allowed. Year, month, day, hour and minute must all be in the
 * mask; seconds are 00 when there is neither ss nor t.
 */
#include "native_internal.h"
#include "pipp_native.h"

#include <ctype.h>
#include <string.h>

enum { YEAR, MONTH, DAY, HOUR, MINUTE, SECOND, TENTHS, FIELD_COUNT };

typedef struct {
    const char *token;
    int digits;
    int field;
    int add;         /* added to the value read (YY -> 2000+YY) */
} mask_token;

static const mask_token tokens[] = {
    { "YYYY", 4, YEAR, 0 },
    { "YY", 2, YEAR, 2000 },
    { "MM", 2, MONTH, 0 },
    { "DD", 2, DAY, 0 },
    { "hh", 2, HOUR, 0 },
    { "mm", 2, MINUTE, 0 },
    { "ss", 2, SECOND, 0 },
    { "t", 1, TENTHS, 0 },
};

static int fields_valid(const int *f)
{
    return f[YEAR] >= 0 && f[MONTH] >= 1 && f[MONTH] <= 12 &&
           f[DAY] >= 1 && f[DAY] <= 31 && f[HOUR] >= 0 && f[HOUR] <= 23 &&
           f[MINUTE] >= 0 && f[MINUTE] <= 59 && f[SECOND] <= 59;
}

/* Matches mask against name from their starts; on success copies the
 * fields into result. fields holds -1 for a field not (yet) read. */
static int match(const char *mask, const char *name, const int *fields,
                 int *result)
{
    int f[FIELD_COUNT];
    memcpy(f, fields, sizeof f);

    if (*mask == '\0') {
        if (!fields_valid(f))
            return 0;
        memcpy(result, f, sizeof f);
        return 1;
    }
    if (*mask == 'N') {
        for (size_t skip = 1; skip <= strlen(name); skip++)
            if (match(mask + 1, name + skip, f, result))
                return 1;
        return 0;
    }
    for (size_t i = 0; i < sizeof tokens / sizeof tokens[0]; i++) {
        const mask_token *t = &tokens[i];
        size_t len = strlen(t->token);
        if (strncmp(mask, t->token, len) != 0)
            continue;
        int value = 0;
        for (int d = 0; d < t->digits; d++) {
            if (!isdigit((unsigned char)name[d]))
                return 0;
            value = value * 10 + (name[d] - '0');
        }
        f[t->field] = value + t->add;
        return match(mask + len, name + t->digits, f, result);
    }
    if (*name != *mask)
        return 0;
    return match(mask + 1, name + 1, f, result);
}

int date_time_check(const char *filename, const char *mask, char *date_time)
{
    date_time[0] = '\0';
    if (!filename || !mask || !*mask)
        return -1;

    const char *name = filename;
    for (const char *p = filename; *p; p++)
        if (*p == '/' || *p == '\\')
            name = p + 1;

    int start[FIELD_COUNT], f[FIELD_COUNT];
    for (int i = 0; i < FIELD_COUNT; i++)
        start[i] = -1;
    if (!match(mask, name, start, f))
        return -1;

    int second = 0;
    if (f[SECOND] >= 0)
        second = f[SECOND];
    else if (f[TENTHS] >= 0)
        second = f[TENTHS] * 6;
    snprintf(date_time, 100, "%04d-%02d-%02d %02d:%02d:%02d", f[YEAR],
             f[MONTH], f[DAY], f[HOUR], f[MINUTE], second);
    return 0;
}
