/*
 * Stand-in for the program's native library: stack_frames (the master
 * dark/flat builder), the progress callback, the abort flag, and the
 * master (.tmp) and 16-bit PGM files. See pipp_frames.h for the formats.
 *
 * Stacking: all frames must have the size and channel count of the first
 * frame stacked; a file whose frames differ is skipped (the rest of it is
 * not read) with a message on stderr, and stacking goes on with the next
 * file.
 */
#include "native_internal.h"
#include "pipp_frames.h"

#include <stdlib.h>
#include <string.h>

static void (*progress_callback)(int percent);
static volatile int abort_requested;

void set_progress_fn(void (*progress_fn)(int percent))
{
    progress_callback = progress_fn;
}

void set_abort_request(int abort)
{
    abort_requested = abort;
}

static void report_progress(int percent)
{
    if (progress_callback)
        progress_callback(percent);
}

/* ---- master and PGM files ----------------------------------------------- */

static void put_le32(unsigned char *p, uint32_t value)
{
    for (int i = 0; i < 4; i++)
        p[i] = (unsigned char)(value >> (8 * i));
}

int pipp_write_tmp(const pipp_frame *frame, int frames_stacked,
                   const char *path)
{
    unsigned char header[24];
    memcpy(header, "PIPPTMP1", 8);
    put_le32(header + 8, (uint32_t)frame->width);
    put_le32(header + 12, (uint32_t)frame->height);
    put_le32(header + 16, (uint32_t)frame->channels);
    put_le32(header + 20, (uint32_t)frames_stacked);

    FILE *file = fopen(path, "wb");
    if (!file) {
        set_error("cannot create %s", path);
        return -1;
    }
    size_t count = (size_t)frame->width * frame->height * frame->channels;
    int ok = fwrite(header, 1, sizeof header, file) == sizeof header;
    /* float32 samples in host order, which is little-endian here */
    ok = ok && fwrite(frame->data, sizeof(float), count, file) == count;
    ok = (fclose(file) == 0) && ok;
    if (!ok)
        set_error("cannot write %s", path);
    return ok ? 0 : -1;
}

int pipp_read_tmp(const char *path, pipp_frame *frame, int *frames_stacked)
{
    unsigned char header[24];
    FILE *file = fopen(path, "rb");
    if (!file) {
        set_error("cannot open %s", path);
        return -1;
    }
    if (fread(header, 1, sizeof header, file) != sizeof header ||
        memcmp(header, "PIPPTMP1", 8) != 0) {
        set_error("%s is not a PIPPTMP1 master", path);
        fclose(file);
        return -1;
    }
    int width = (int)get_le32(header + 8);
    int height = (int)get_le32(header + 12);
    int channels = (int)get_le32(header + 16);
    if (width <= 0 || height <= 0 || (channels != 1 && channels != 3) ||
        (int64_t)width * height > 400000000) {
        set_error("%s has a bad master header", path);
        fclose(file);
        return -1;
    }
    if (frames_stacked)
        *frames_stacked = (int)get_le32(header + 20);
    if (pipp_frame_alloc(frame, width, height, channels) != 0) {
        fclose(file);
        return -1;
    }
    size_t count = (size_t)width * height * channels;
    size_t got = fread(frame->data, sizeof(float), count, file);
    fclose(file);
    if (got != count) {
        set_error("%s is short", path);
        pipp_frame_free(frame);
        return -1;
    }
    return 0;
}

int pipp_write_pgm16(const pipp_frame *frame, const char *path)
{
    FILE *file = fopen(path, "wb");
    if (!file) {
        set_error("cannot create %s", path);
        return -1;
    }
    fprintf(file, "P5\n%d %d\n65535\n", frame->width, frame->height);
    size_t pixels = (size_t)frame->width * frame->height;
    int c = frame->channels;
    unsigned char *row = malloc((size_t)frame->width * 2);
    int ok = row != NULL;
    for (size_t i = 0; ok && i < pixels; i++) {
        float sum = 0;
        for (int k = 0; k < c; k++)
            sum += frame->data[i * c + k];
        float v = sum / c;
        unsigned value = v <= 0 ? 0 : v >= 65535 ? 65535 : (unsigned)(v + 0.5f);
        size_t x = i % frame->width;
        row[2 * x] = (unsigned char)(value >> 8);
        row[2 * x + 1] = (unsigned char)(value & 0xff);
        if (x == (size_t)frame->width - 1)
            ok = fwrite(row, 2, frame->width, file) == (size_t)frame->width;
    }
    free(row);
    ok = (fclose(file) == 0) && ok;
    if (!ok)
        set_error("cannot write %s", path);
    return ok ? 0 : -1;
}

/* ---- stacking ----------------------------------------------------------- */

enum {
    STACK_NO_FILES = -1,
    STACK_ABORTED = -2,
    STACK_UNREADABLE = -3,
    STACK_NOTHING = -4,
    STACK_WRITE_FAILED = -5,
    STACK_BAD_SUBTRACT = -6
};

int stack_frames(const char **files, const char *subtract_tmp_file,
                 const char *master_tmp_file, const char *master_pgm_file,
                 int required_frames)
{
    if (!files || !files[0] || !files[0][0] || !master_tmp_file ||
        !master_tmp_file[0])
        return STACK_NO_FILES;

    /* How many frames will be stacked, for the progress percentage. */
    int available = 0;
    for (int i = 0; files[i] && files[i][0]; i++) {
        pipp_source *source = pipp_source_open(files[i]);
        if (!source) {
            fprintf(stderr, "stack_frames: %s\n", pipp_last_error());
            return STACK_UNREADABLE;
        }
        available += pipp_source_frame_count(source);
        pipp_source_close(source);
    }
    int target = available;
    if (required_frames > 0 && required_frames < target)
        target = required_frames;

    pipp_frame subtract = { 0 };
    if (subtract_tmp_file && subtract_tmp_file[0] &&
        pipp_read_tmp(subtract_tmp_file, &subtract, NULL) != 0) {
        fprintf(stderr, "stack_frames: %s\n", pipp_last_error());
        return STACK_BAD_SUBTRACT;
    }

    pipp_frame sum = { 0 }, frame = { 0 };
    int stacked = 0, status = 0;
    for (int i = 0; files[i] && files[i][0] && stacked < target && !status;
         i++) {
        pipp_source *source = pipp_source_open(files[i]);
        if (!source) {
            fprintf(stderr, "stack_frames: %s\n", pipp_last_error());
            status = STACK_UNREADABLE;
            break;
        }
        while (stacked < target) {
            if (abort_requested) {
                status = STACK_ABORTED;
                break;
            }
            int got = pipp_source_read(source, &frame);
            if (got < 0)
                fprintf(stderr, "stack_frames: %s: %s\n", files[i],
                        pipp_last_error());
            if (got <= 0)
                break;
            if (!sum.data && pipp_frame_alloc(&sum, frame.width, frame.height,
                                              frame.channels) != 0) {
                status = STACK_NOTHING;
                break;
            }
            if (frame.width != sum.width || frame.height != sum.height ||
                frame.channels != sum.channels) {
                fprintf(stderr, "stack_frames: %s: its %dx%dx%d frames do "
                        "not match %dx%dx%d, the file is skipped\n", files[i],
                        frame.width, frame.height, frame.channels, sum.width,
                        sum.height, sum.channels);
                break;
            }
            size_t count = (size_t)sum.width * sum.height * sum.channels;
            int subtracting = subtract.data && subtract.width == sum.width &&
                              subtract.height == sum.height &&
                              subtract.channels == sum.channels;
            for (size_t k = 0; k < count; k++) {
                float v = frame.data[k];
                if (subtracting) {
                    v -= subtract.data[k];
                    if (v < 0)
                        v = 0;
                }
                sum.data[k] += v;
            }
            stacked++;
            report_progress(target > 0 ? stacked * 100 / target : 100);
        }
        pipp_source_close(source);
    }
    if (subtract.data && sum.data && (subtract.width != sum.width ||
        subtract.height != sum.height || subtract.channels != sum.channels))
        fprintf(stderr, "stack_frames: %s does not match the frames and was "
                "not subtracted\n", subtract_tmp_file);

    if (!status && stacked == 0)
        status = STACK_NOTHING;
    if (!status && stacked < target)
        report_progress(100);       /* fewer frames than counted were used */
    if (!status) {
        size_t count = (size_t)sum.width * sum.height * sum.channels;
        for (size_t k = 0; k < count; k++)
            sum.data[k] /= stacked;
        sum.bits = 16;
        if (pipp_write_tmp(&sum, stacked, master_tmp_file) != 0 ||
            (master_pgm_file && master_pgm_file[0] &&
             pipp_write_pgm16(&sum, master_pgm_file) != 0)) {
            fprintf(stderr, "stack_frames: %s\n", pipp_last_error());
            status = STACK_WRITE_FAILED;
        }
    }
    pipp_frame_free(&frame);
    pipp_frame_free(&sum);
    pipp_frame_free(&subtract);
    return status ? status : stacked;
}
