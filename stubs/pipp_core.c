/*
 * Stand-in for the processing engine pipp_core.exe (a plain stand-in, not
 * the real engine).
 *
 * Reads option lines ("-..."), then one source path per line, then DONE
 * from standard input; then decodes the source frames with the native
 * library, calibrates them with the master dark (-dark_tmp) and master flat
 * (-flat_tmp) and writes each frame as an image file. Progress goes to
 * standard output one line at a time (FILE, FRAMES, TEST_INPUT,
 * TEST_OUTPUT, MAX_PIXEL, DETECT_THRESHOLD, and free text), errors go to
 * standard error.
 *
 * Output names: prefix + base + suffix + extension, where base is the
 * source name without extension, "_" and the 5-digit frame number in the
 * source (jupiter_00001), or with -join a running 5-digit number over all
 * files (00001, 00002, ...).
 *
 * Test run (-test_run): the first frame (after -sf) of the first file only;
 * writes pipp_test_input.png (as decoded) and pipp_test_output.png (after
 * calibration) as 8-bit PNG files into -temp_dir. MAX_PIXEL gives the
 * calibrated frame's maximum per channel in percent of full scale. With
 * -sdp the output image shows the pixels above the detection threshold in
 * white; the threshold is -threshold=N or, automatically, the mean of the
 * frame's smallest and largest 8-bit grey values (grey = mean of the
 * channels), kept within 1..255.
 */
#include "pipp_frames.h"

#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef struct {
    int test_run;
    int show_detected;       /* -sdp */
    int join;
    int threshold;           /* 0: automatic */
    int start_frame;         /* 1-based */
    int max_frames;          /* 0: all */
    const char *temp_dir;
    const char *dark_tmp;
    const char *flat_tmp;
    const char *outdir;
    const char *subdir;
    const char *prefix;
    const char *suffix;
    const char *extension;   /* png bmp tif fits */
} options;

typedef struct {
    pipp_frame frame;
    const char *name;
    int loaded;
    int warned;              /* mismatch reported for the current file */
} master;

static void say(const char *format, ...) __attribute__((format(printf, 1, 2)));

static void say(const char *format, ...)
{
    va_list args;
    va_start(args, format);
    vprintf(format, args);
    va_end(args);
    putchar('\n');
    fflush(stdout);
}

/* ---- input -------------------------------------------------------------- */

static const char *option_value(const char *line, const char *name)
{
    size_t n = strlen(name);
    if (strncmp(line, name, n) == 0 && line[n] == '=')
        return line + n + 1;
    return NULL;
}

static void parse_option(options *o, const char *line)
{
    const char *v;
    if (strcmp(line, "-test_run") == 0)
        o->test_run = 1;
    else if (strcmp(line, "-sdp") == 0)
        o->show_detected = 1;
    else if (strcmp(line, "-join") == 0)
        o->join = 1;
    else if (strcmp(line, "-png") == 0 || strcmp(line, "-avi") == 0 ||
             strcmp(line, "-ser") == 0 || strcmp(line, "-gif") == 0)
        o->extension = "png";
    else if (strcmp(line, "-bmp") == 0)
        o->extension = "bmp";
    else if (strcmp(line, "-tif") == 0)
        o->extension = "tif";
    else if (strcmp(line, "-fits") == 0)
        o->extension = "fits";
    else if ((v = option_value(line, "-threshold")))
        o->threshold = atoi(v);
    else if ((v = option_value(line, "-sf")))
        o->start_frame = atoi(v);
    else if ((v = option_value(line, "-f")))
        o->max_frames = atoi(v);
    else if ((v = option_value(line, "-temp_dir")))
        o->temp_dir = v;
    else if ((v = option_value(line, "-dark_tmp")))
        o->dark_tmp = v;
    else if ((v = option_value(line, "-flat_tmp")))
        o->flat_tmp = v;
    else if ((v = option_value(line, "-outdir")))
        o->outdir = v;
    else if ((v = option_value(line, "-subdir")))
        o->subdir = v;
    else if ((v = option_value(line, "-prefix")))
        o->prefix = v;
    else if ((v = option_value(line, "-suffix")))
        o->suffix = v;
    /* every other option is accepted and ignored */
}

/* Reads options and paths up to DONE (or the end of input). */
static char **read_input(options *o, int *file_count)
{
    char *line = NULL;
    size_t size = 0;
    char **files = NULL;
    int count = 0;

    while (getline(&line, &size, stdin) >= 0) {
        size_t n = strlen(line);
        while (n > 0 && (line[n - 1] == '\n' || line[n - 1] == '\r'))
            line[--n] = '\0';
        if (strcmp(line, "DONE") == 0)
            break;
        if (n == 0)
            continue;
        if (line[0] == '-' && count == 0) {
            parse_option(o, strdup(line));   /* values stay referenced */
            continue;
        }
        char **grown = realloc(files, (count + 1) * sizeof *files);
        if (!grown)
            break;
        files = grown;
        files[count++] = strdup(line);
    }
    free(line);
    *file_count = count;
    return files;
}

/* ---- paths -------------------------------------------------------------- */

static char *join_path(const char *folder, const char *name)
{
    size_t n = strlen(folder);
    char *path = malloc(n + strlen(name) + 2);
    if (path)
        sprintf(path, "%s%s%s", folder,
                n > 0 && folder[n - 1] != '/' ? "/" : "", name);
    return path;
}

static const char *file_name(const char *path)
{
    const char *name = path;
    for (const char *p = path; *p; p++)
        if (*p == '/' || *p == '\\')
            name = p + 1;
    return name;
}

/* The source name without its extension, malloc'ed. */
static char *stem(const char *path)
{
    char *name = strdup(file_name(path));
    char *dot = name ? strrchr(name, '.') : NULL;
    if (dot && dot != name)
        *dot = '\0';
    return name;
}

static char *folder_of(const char *path)
{
    const char *name = file_name(path);
    if (name == path)
        return strdup(".");
    size_t n = (size_t)(name - path) - 1;
    char *folder = strndup(path, n == 0 ? 1 : n);
    return folder;
}

static int make_folders(const char *path)
{
    char *copy = strdup(path);
    int status = 0;
    if (!copy)
        return -1;
    for (char *p = copy + 1; ; p++) {
        if (*p == '/' || *p == '\0') {
            char end = *p;
            *p = '\0';
            if (mkdir(copy, 0777) != 0 && errno != EEXIST)
                status = -1;
            *p = end;
            if (end == '\0')
                break;
        }
    }
    free(copy);
    struct stat st;
    return status == 0 || (stat(path, &st) == 0 && S_ISDIR(st.st_mode))
               ? 0 : -1;
}

/* The output folder for a source file (outdir or the source's folder, plus
 * subdir), created when missing. NULL on failure. */
static char *output_folder(const options *o, const char *source)
{
    char *base = o->outdir && o->outdir[0] ? strdup(o->outdir)
                                           : folder_of(source);
    char *folder = base;
    if (base && o->subdir && o->subdir[0]) {
        folder = join_path(base, o->subdir);
        free(base);
    }
    if (folder && make_folders(folder) != 0) {
        fprintf(stderr, "Cannot create the output folder %s\n", folder);
        free(folder);
        return NULL;
    }
    return folder;
}

/* ---- calibration -------------------------------------------------------- */

static void free_files(char **files, int count)
{
    for (int i = 0; i < count; i++)
        free(files[i]);
    free(files);
}

static int load_master(master *m, const char *path, const char *what)
{
    memset(m, 0, sizeof *m);
    if (!path || !path[0])
        return 0;
    if (pipp_read_tmp(path, &m->frame, NULL) != 0) {
        fprintf(stderr, "Cannot read the master %s: %s\n", what,
                pipp_last_error());
        return -1;
    }
    m->name = what;
    m->loaded = 1;
    return 0;
}

static int master_fits(master *m, const pipp_frame *frame)
{
    if (!m->loaded)
        return 0;
    if (m->frame.width == frame->width && m->frame.height == frame->height &&
        m->frame.channels == frame->channels)
        return 1;
    if (!m->warned)
        fprintf(stderr, "The master %s (%dx%d, %d channel(s)) does not match "
                "the frames (%dx%d, %d channel(s)) and is ignored\n", m->name,
                m->frame.width, m->frame.height, m->frame.channels,
                frame->width, frame->height, frame->channels);
    m->warned = 1;
    return 0;
}

/* Scales the flat to a mean of 1 so that dividing keeps the brightness. */
static int normalise_flat(master *flat)
{
    size_t count = (size_t)flat->frame.width * flat->frame.height *
                   flat->frame.channels;
    double sum = 0;
    for (size_t i = 0; i < count; i++)
        sum += flat->frame.data[i];
    double mean = sum / count;
    if (mean <= 0) {
        fprintf(stderr, "The master flat is black and is ignored\n");
        flat->loaded = 0;
        return -1;
    }
    for (size_t i = 0; i < count; i++)
        flat->frame.data[i] = (float)(flat->frame.data[i] / mean);
    return 0;
}

static void calibrate(pipp_frame *frame, master *dark, master *flat)
{
    size_t count = (size_t)frame->width * frame->height * frame->channels;
    if (master_fits(dark, frame)) {
        for (size_t i = 0; i < count; i++) {
            float v = frame->data[i] - dark->frame.data[i];
            frame->data[i] = v < 0 ? 0 : v;
        }
    }
    if (master_fits(flat, frame)) {
        for (size_t i = 0; i < count; i++) {
            float f = flat->frame.data[i];
            float v = f > 1e-6f ? frame->data[i] / f : frame->data[i];
            frame->data[i] = v > 65535 ? 65535 : v;
        }
    }
}

/* ---- test run ----------------------------------------------------------- */

static int grey8(const pipp_frame *frame, size_t pixel)
{
    float sum = 0;
    for (int c = 0; c < frame->channels; c++)
        sum += frame->data[pixel * frame->channels + c];
    return (int)(sum / frame->channels / 257.0f + 0.5f);
}

static int automatic_threshold(const pipp_frame *frame)
{
    size_t pixels = (size_t)frame->width * frame->height;
    int low = 255, high = 0;
    for (size_t i = 0; i < pixels; i++) {
        int g = grey8(frame, i);
        if (g < low)
            low = g;
        if (g > high)
            high = g;
    }
    int t = (low + high) / 2;
    return t < 1 ? 1 : t > 255 ? 255 : t;
}

/* Replaces frame by white where the grey value is above threshold. */
static int show_detected(pipp_frame *frame, int threshold)
{
    pipp_frame mask;
    size_t pixels = (size_t)frame->width * frame->height;
    if (pipp_frame_alloc(&mask, frame->width, frame->height, 1) != 0)
        return -1;
    for (size_t i = 0; i < pixels; i++)
        mask.data[i] = grey8(frame, i) > threshold ? 65535.0f : 0.0f;
    mask.bits = 8;
    pipp_frame_free(frame);
    *frame = mask;
    return 0;
}

static int percent_max(const pipp_frame *frame, int channel)
{
    size_t pixels = (size_t)frame->width * frame->height;
    float high = 0;
    for (size_t i = 0; i < pixels; i++) {
        float v = frame->data[i * frame->channels + channel];
        if (v > high)
            high = v;
    }
    return (int)(high * 100.0f / 65535.0f + 0.5f);
}

static int test_run(const options *o, pipp_frame *frame, int frame_number,
                    int frame_count, master *dark, master *flat)
{
    const char *folder = o->temp_dir && o->temp_dir[0] ? o->temp_dir : "/tmp";
    if (make_folders(folder) != 0) {
        fprintf(stderr, "Cannot create the temporary folder %s\n", folder);
        return -1;
    }
    char *input = join_path(folder, "pipp_test_input.png");
    char *output = join_path(folder, "pipp_test_output.png");
    int status = -1;

    if (pipp_write_image(frame, input, 8) != 0) {
        fprintf(stderr, "%s\n", pipp_last_error());
        goto done;
    }
    calibrate(frame, dark, flat);
    int l = -1, r = -1, g = -1, b = -1;
    if (frame->channels == 1) {
        l = percent_max(frame, 0);
    } else {
        r = percent_max(frame, 0);
        g = percent_max(frame, 1);
        b = percent_max(frame, 2);
    }
    int threshold = 0;
    if (o->show_detected) {
        threshold = o->threshold > 0 ? o->threshold : automatic_threshold(frame);
        if (threshold > 255)
            threshold = 255;
        if (show_detected(frame, threshold) != 0)
            goto done;
    }
    if (pipp_write_image(frame, output, 8) != 0) {
        fprintf(stderr, "%s\n", pipp_last_error());
        goto done;
    }
    say("TEST_INPUT %s", input);
    say("TEST_OUTPUT %s", output);
    say("MAX_PIXEL %d %d %d %d %d %d", l, r, g, b, frame_number, frame_count);
    if (o->show_detected)
        say("DETECT_THRESHOLD %d", threshold);
    status = 0;

done:
    free(input);
    free(output);
    return status;
}

/* ---- processing --------------------------------------------------------- */

int main(void)
{
    options o = { 0 };
    o.start_frame = 1;
    o.extension = "png";
    o.prefix = "";
    o.suffix = "";

    int file_count = 0;
    char **files = read_input(&o, &file_count);
    if (file_count == 0) {
        fprintf(stderr, "No source files were given\n");
        return 1;
    }
    if (o.start_frame < 1)
        o.start_frame = 1;

    master dark, flat;
    if (load_master(&dark, o.dark_tmp, "dark") != 0 ||
        load_master(&flat, o.flat_tmp, "flat") != 0)
        return 2;
    if (flat.loaded)
        normalise_flat(&flat);

    int to_process = o.test_run ? 1 : file_count;
    int written = 0, tested = 0, fatal = 0;
    char *last_folder = NULL;
    pipp_frame frame = { 0 };

    for (int i = 0; i < to_process && !fatal; i++) {
        const char *path = files[i];
        say("FILE %d %d %s", i + 1, to_process, path);
        pipp_source *source = pipp_source_open(path);
        if (!source) {
            fprintf(stderr, "Cannot read %s: %s\n", path, pipp_last_error());
            continue;
        }
        dark.warned = flat.warned = 0;

        int count = pipp_source_frame_count(source);
        int start = o.start_frame - 1;
        int frames = count - start;
        if (o.max_frames > 0 && o.max_frames < frames)
            frames = o.max_frames;
        if (o.test_run && frames > 1)
            frames = 1;
        if (frames <= 0) {
            say("Skipping %s: it has %d frame(s), the start frame is %d",
                path, count, o.start_frame);
            pipp_source_close(source);
            continue;
        }

        char *folder = NULL;
        if (!o.test_run) {
            folder = output_folder(&o, path);
            if (!folder) {
                fatal = 1;
                pipp_source_close(source);
                break;
            }
        }
        say("Processing %s (%d of %d frame(s), from frame %d)", path, frames,
            count, o.start_frame);
        pipp_source_skip(source, start);

        char *name_stem = stem(path);
        for (int n = 0; n < frames; n++) {
            int got = pipp_source_read(source, &frame);
            if (got < 0)
                fprintf(stderr, "Cannot decode frame %d of %s: %s\n",
                        start + n + 1, path, pipp_last_error());
            if (got <= 0)
                break;
            int frame_number = start + n + 1;
            if (o.test_run) {
                if (test_run(&o, &frame, frame_number, count, &dark, &flat)
                        == 0)
                    tested = 1;
                say("FRAMES 1 1");
                break;
            }

            calibrate(&frame, &dark, &flat);
            char name[4096];
            if (o.join)
                snprintf(name, sizeof name, "%s%05d%s.%s", o.prefix,
                         written + 1, o.suffix, o.extension);
            else
                snprintf(name, sizeof name, "%s%s_%05d%s.%s", o.prefix,
                         name_stem, frame_number, o.suffix, o.extension);
            char *out_path = join_path(folder, name);
            if (pipp_write_image(&frame, out_path, frame.bits) != 0) {
                fprintf(stderr, "%s\n", pipp_last_error());
                free(out_path);
                fatal = 1;
                break;
            }
            free(out_path);
            written++;
            say("FRAMES %d %d", n + 1, frames);
        }
        free(name_stem);
        pipp_source_close(source);
        if (folder) {
            free(last_folder);
            last_folder = folder;
        }
    }
    pipp_frame_free(&frame);
    pipp_frame_free(&dark.frame);
    pipp_frame_free(&flat.frame);
    free_files(files, file_count);

    if (fatal) {
        free(last_folder);
        return 3;
    }
    if (o.test_run) {
        if (!tested) {
            fprintf(stderr, "The test run produced no frame\n");
            return 1;
        }
        say("Done: test run");
    } else {
        say("Done: %d frame(s) written to %s", written,
            last_folder ? last_folder : "(nowhere)");
    }
    free(last_folder);
    return 0;
}
