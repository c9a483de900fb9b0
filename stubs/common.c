/*
 * Stand-in for the program's native library: small shared helpers
 * (byte order, error text, libav logging, file name extensions).
 */
#include "native_internal.h"
#include "pipp_frames.h"

#include <ctype.h>
#include <stdarg.h>
#include <string.h>

#include <libavutil/log.h>

static __thread char last_error[512];

void set_error(const char *format, ...)
{
    va_list args;
    va_start(args, format);
    vsnprintf(last_error, sizeof last_error, format, args);
    va_end(args);
}

const char *pipp_last_error(void)
{
    return last_error;
}

uint16_t get_le16(const unsigned char *p)
{
    return (uint16_t)(p[0] | p[1] << 8);
}

uint32_t get_le32(const unsigned char *p)
{
    return (uint32_t)p[0] | (uint32_t)p[1] << 8 | (uint32_t)p[2] << 16 |
           (uint32_t)p[3] << 24;
}

int64_t get_le64(const unsigned char *p)
{
    return (int64_t)((uint64_t)get_le32(p) | (uint64_t)get_le32(p + 4) << 32);
}

void av_setup(void)
{
    static int done;
    if (!done) {
        av_log_set_level(AV_LOG_ERROR);
        done = 1;
    }
}

void path_extension(const char *path, char *ext, size_t size)
{
    const char *dot = strrchr(path, '.');
    const char *slash = strrchr(path, '/');
    const char *backslash = strrchr(path, '\\');
    size_t n = 0;

    if (dot && (!slash || dot > slash) && (!backslash || dot > backslash)) {
        for (dot++; *dot && n + 1 < size; dot++)
            ext[n++] = (char)tolower((unsigned char)*dot);
    }
    ext[n] = '\0';
}

int is_raw_extension(const char *ext)
{
    static const char *const raw[] = {
        "3fr", "arw", "cr2", "cr3", "crw", "dcr", "dng", "erf", "kdc",
        "mef", "mos", "mrw", "nef", "nrw", "orf", "pef", "raf", "raw",
        "rw2", "rwl", "sr2", "srf", "srw", "x3f", NULL
    };
    for (int i = 0; raw[i]; i++)
        if (strcmp(ext, raw[i]) == 0)
            return 1;
    return 0;
}
