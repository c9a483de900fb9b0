/*
 * Stand-in for the program's native library: SER files (header, timestamp
 * trailer, ser_check and the ser_info report).
 */
#include "native_internal.h"
#include "pipp_frames.h"

#include <limits.h>
#include <math.h>
#include <stdlib.h>
#include <string.h>

#define TICKS_PER_SECOND 10000000LL
#define TICKS_PER_DAY (86400LL * TICKS_PER_SECOND)
#define DAYS_0001_TO_1970 719162LL

const char *ser_colour_name(int colour_id)
{
    switch (colour_id) {
    case 0: return "MONO";
    case 8: return "RGGB";
    case 9: return "GRBG";
    case 10: return "GBRG";
    case 11: return "BGGR";
    case 16: return "CYYM";
    case 17: return "YCMY";
    case 18: return "YMCY";
    case 19: return "MYYC";
    case 100: return "RGB";
    case 101: return "BGR";
    default: return NULL;
    }
}

static void copy_text(char *dest, const unsigned char *src, int size)
{
    memcpy(dest, src, size);
    dest[size] = '\0';
    for (int i = size - 1; i >= 0 && (dest[i] == ' ' || dest[i] == '\0'); i--)
        dest[i] = '\0';
}

int ser_read_header(FILE *file, ser_header *h)
{
    unsigned char b[SER_HEADER_SIZE];

    memset(h, 0, sizeof *h);
    if (fseeko(file, 0, SEEK_END) != 0)
        return -1;
    h->file_size = ftello(file);
    if (fseeko(file, 0, SEEK_SET) != 0)
        return -1;
    if (fread(b, 1, SER_HEADER_SIZE, file) != SER_HEADER_SIZE) {
        set_error("file is shorter than the %d-byte SER header",
                  SER_HEADER_SIZE);
        return -2;
    }

    copy_text(h->file_id, b, 14);
    h->lu_id = (int32_t)get_le32(b + 14);
    h->colour_id = (int32_t)get_le32(b + 18);
    h->little_endian = (int32_t)get_le32(b + 22);
    h->width = (int32_t)get_le32(b + 26);
    h->height = (int32_t)get_le32(b + 30);
    h->depth = (int32_t)get_le32(b + 34);
    h->frame_count = (int32_t)get_le32(b + 38);
    copy_text(h->observer, b + 42, 40);
    copy_text(h->instrument, b + 82, 40);
    copy_text(h->telescope, b + 122, 40);
    h->date_time = get_le64(b + 162);
    h->date_time_utc = get_le64(b + 170);

    if (h->width <= 0 || h->height <= 0 || h->width > 65535 ||
        h->height > 65535 || h->depth < 1 || h->depth > 16) {
        set_error("bad SER header: width %d, height %d, depth %d",
                  h->width, h->height, h->depth);
        return -2;
    }
    h->bytes_per_value = h->depth <= 8 ? 1 : 2;
    h->planes = (h->colour_id == 100 || h->colour_id == 101) ? 3 : 1;
    h->frame_bytes = (int64_t)h->width * h->height * h->planes *
                     h->bytes_per_value;

    int64_t held = (h->file_size - SER_HEADER_SIZE) / h->frame_bytes;
    h->frames = h->frame_count < 0 ? 0 : h->frame_count;
    if (held < h->frames)
        h->frames = (int)held;

    int64_t frames_end = SER_HEADER_SIZE + h->frame_count * h->frame_bytes;
    h->has_timestamps = h->frame_count > 0 &&
        h->file_size >= frames_end + 8LL * h->frame_count;
    return 0;
}

int ser_read_timestamps(FILE *file, const ser_header *h, int64_t **timestamps)
{
    *timestamps = NULL;
    if (!h->has_timestamps)
        return 0;

    int count = h->frame_count;
    unsigned char *raw = malloc((size_t)count * 8);
    int64_t *values = malloc((size_t)count * sizeof *values);
    if (!raw || !values)
        goto fail;
    if (fseeko(file, SER_HEADER_SIZE + count * h->frame_bytes, SEEK_SET) != 0)
        goto fail;
    if (fread(raw, 8, count, file) != (size_t)count)
        goto fail;
    for (int i = 0; i < count; i++)
        values[i] = get_le64(raw + 8 * i);
    free(raw);
    *timestamps = values;
    return count;

fail:
    free(raw);
    free(values);
    return -1;
}

/* Days since 1970-01-01 to a civil date (proleptic Gregorian). */
static void civil_from_days(int64_t days, int *year, int *month, int *day)
{
    days += 719468;
    int64_t era = (days >= 0 ? days : days - 146096) / 146097;
    int64_t doe = days - era * 146097;
    int64_t yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365;
    int64_t doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
    int64_t mp = (5 * doy + 2) / 153;
    *day = (int)(doy - (153 * mp + 2) / 5 + 1);
    *month = (int)(mp < 10 ? mp + 3 : mp - 9);
    *year = (int)(yoe + era * 400 + (*month <= 2));
}

void ticks_to_text(int64_t ticks, char *text, size_t size)
{
    if (ticks < 0) {
        snprintf(text, size, "(invalid: %lld)", (long long)ticks);
        return;
    }
    int64_t days = ticks / TICKS_PER_DAY;
    int64_t rest = ticks % TICKS_PER_DAY;
    int year, month, day;
    civil_from_days(days - DAYS_0001_TO_1970, &year, &month, &day);
    int64_t seconds = rest / TICKS_PER_SECOND;
    snprintf(text, size, "%04d-%02d-%02d %02d:%02d:%02d.%07lld", year, month,
             day, (int)(seconds / 3600), (int)(seconds / 60 % 60),
             (int)(seconds % 60), (long long)(rest % TICKS_PER_SECOND));
}

/* Frame rate from timestamps: 0 none (all zero or too few), 1 ok with *fps,
 * -1 not in increasing order (*bad_index = first frame out of order). */
static int timestamp_rate(const int64_t *ts, int count, double *fps,
                          int *bad_index)
{
    int any = 0;
    for (int i = 0; i < count; i++)
        if (ts[i] != 0)
            any = 1;
    if (!any || count < 2)
        return 0;
    for (int i = 1; i < count; i++) {
        if (ts[i] < ts[i - 1]) {
            *bad_index = i;
            return -1;
        }
    }
    int64_t duration = ts[count - 1] - ts[0];
    if (duration <= 0)
        return 0;
    *fps = (double)(count - 1) * TICKS_PER_SECOND / (double)duration;
    return 1;
}

int ser_check(const char *filename, int *width, int *height, int *framerate,
              int *framerate_divisor, char *bayer_status)
{
    ser_header h;
    int64_t *ts = NULL;

    *width = *height = *framerate = *framerate_divisor = 0;
    bayer_status[0] = '\0';

    FILE *file = fopen(filename, "rb");
    if (!file)
        return -1;
    int status = ser_read_header(file, &h);
    if (status != 0) {
        fclose(file);
        return status;
    }

    *width = h.width;
    *height = h.height;
    const char *name = ser_colour_name(h.colour_id);
    snprintf(bayer_status, 5, "%s", name ? name : "UNKN");

    int count = ser_read_timestamps(file, &h, &ts);
    double fps = 0;
    int bad_index = 0;
    int rate = count > 0 ? timestamp_rate(ts, count, &fps, &bad_index) : 0;
    if (rate < 0) {
        *framerate = -1;
        *framerate_divisor = 1;
    } else if (rate > 0) {
        /* frames per 1000 seconds over 1000: three decimals, no overflow */
        if (fps * 1000.0 < INT_MAX) {
            *framerate = (int)llround(fps * 1000.0);
            *framerate_divisor = 1000;
        } else {
            *framerate = fps < INT_MAX ? (int)llround(fps) : INT_MAX;
            *framerate_divisor = 1;
        }
    }
    free(ts);
    fclose(file);
    return h.frames;
}

int ser_info(const char *filename, const char *output_filename)
{
    FILE *out = fopen(output_filename, "w");
    if (!out)
        return -1;

    fprintf(out, "SER file: %s\n", filename);
    FILE *file = fopen(filename, "rb");
    if (!file) {
        fprintf(out, "Error: the file cannot be opened.\n");
        fclose(out);
        return -2;
    }

    ser_header h;
    int status = ser_read_header(file, &h);
    if (status != 0) {
        fprintf(out, "Error: %s\n", status == -1 ? "the file cannot be read"
                                                 : pipp_last_error());
        fclose(file);
        fclose(out);
        return -3;
    }

    const char *colour = ser_colour_name(h.colour_id);
    char date[64], date_utc[64];
    if (h.date_time != 0)
        ticks_to_text(h.date_time, date, sizeof date);
    else
        snprintf(date, sizeof date, "not set");
    if (h.date_time_utc != 0)
        ticks_to_text(h.date_time_utc, date_utc, sizeof date_utc);
    else
        snprintf(date_utc, sizeof date_utc, "not set");

    fprintf(out, "\nHeader\n");
    fprintf(out, "  File ID:           %s%s\n", h.file_id,
            strcmp(h.file_id, "LUCAM-RECORDER") == 0 ? ""
                                                      : " (not LUCAM-RECORDER)");
    fprintf(out, "  LuID:              %d\n", h.lu_id);
    fprintf(out, "  Colour ID:         %d (%s)\n", h.colour_id,
            colour ? colour : "unknown");
    fprintf(out, "  Little endian:     %d (16-bit data %s-endian)\n",
            h.little_endian, h.little_endian ? "little" : "big");
    fprintf(out, "  Image width:       %d\n", h.width);
    fprintf(out, "  Image height:      %d\n", h.height);
    fprintf(out, "  Bit depth:         %d\n", h.depth);
    fprintf(out, "  Frame count:       %d\n", h.frame_count);
    fprintf(out, "  Observer:          %s\n", h.observer);
    fprintf(out, "  Instrument:        %s\n", h.instrument);
    fprintf(out, "  Telescope:         %s\n", h.telescope);
    fprintf(out, "  Date/time (local): %s\n", date);
    fprintf(out, "  Date/time (UTC):   %s\n", date_utc);

    int64_t frames_size = (int64_t)h.frame_count * h.frame_bytes;
    int64_t expected = SER_HEADER_SIZE + frames_size;
    fprintf(out, "\nFile size\n");
    fprintf(out, "  Bytes per frame:   %lld (%d x %d x %d plane(s) x %d "
            "byte(s))\n", (long long)h.frame_bytes, h.width, h.height,
            h.planes, h.bytes_per_value);
    fprintf(out, "  Actual size:       %lld bytes\n", (long long)h.file_size);
    fprintf(out, "  Expected size:     %lld bytes without timestamps, %lld "
            "with\n", (long long)expected,
            (long long)(expected + 8LL * h.frame_count));
    if (h.file_size < expected)
        fprintf(out, "  The file is short: it holds %d complete frame(s).\n",
                h.frames);
    else if (h.file_size == expected)
        fprintf(out, "  The size matches the frames, no timestamps.\n");
    else if (h.file_size == expected + 8LL * h.frame_count)
        fprintf(out, "  The size matches the frames and timestamps.\n");
    else
        fprintf(out, "  The file has %lld extra byte(s) after the frames.\n",
                (long long)(h.file_size - expected));

    fprintf(out, "\nTimestamps\n");
    int64_t *ts = NULL;
    int count = ser_read_timestamps(file, &h, &ts);
    if (count <= 0) {
        fprintf(out, "  Present:           no\n");
    } else {
        char first[64], last[64];
        double fps = 0;
        int bad_index = 0;
        int rate = timestamp_rate(ts, count, &fps, &bad_index);
        ticks_to_text(ts[0], first, sizeof first);
        ticks_to_text(ts[count - 1], last, sizeof last);
        fprintf(out, "  Present:           yes (%d)\n", count);
        fprintf(out, "  First timestamp:   %s\n", first);
        fprintf(out, "  Last timestamp:    %s\n", last);
        if (rate > 0) {
            fprintf(out, "  Duration:          %.3f s\n",
                    (double)(ts[count - 1] - ts[0]) / TICKS_PER_SECOND);
            fprintf(out, "  Frame rate:        %.2f fps\n", fps);
            fprintf(out, "  Order:             increasing\n");
        } else if (rate < 0) {
            fprintf(out, "  Frame rate:        unknown\n");
            fprintf(out, "  Order:             NOT in increasing order "
                    "(frame %d is earlier than frame %d)\n", bad_index + 1,
                    bad_index);
        } else {
            fprintf(out, "  Frame rate:        unknown (timestamps are zero "
                    "or all the same)\n");
        }
    }
    free(ts);
    fclose(file);
    int failed = ferror(out);
    fclose(out);
    return failed ? -4 : 0;
}
