/*
 * Stand-in for the program's native library: avi_info, a report of an AVI
 * file's RIFF structure parsed chunk by chunk (AVI 1.0 and OpenDML/AVIX).
 */
#include "native_internal.h"
#include "pipp_native.h"

#include <ctype.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>

#define MAX_STREAMS 16
#define MAX_DEPTH 8

typedef struct {
    FILE *in;
    FILE *out;
    int64_t file_size;
    char last_stream_type[5];     /* fccType of the latest strh */
    int stream_count;             /* strl lists seen */
    int64_t chunks[MAX_STREAMS];  /* movi data chunks per stream */
    int64_t chunk_bytes[MAX_STREAMS];
    int64_t index_chunks;         /* ix## chunks inside movi */
    int64_t other_chunks;         /* anything else inside movi */
    int avih_frames;
    int dmlh_frames;
    int idx1_entries;
    int riff_count;
} avi_state;

static void fourcc_text(const unsigned char *p, char *text)
{
    for (int i = 0; i < 4; i++)
        text[i] = isprint(p[i]) ? (char)p[i] : '.';
    text[4] = '\0';
}

static void fourcc_of_value(uint32_t value, char *text)
{
    unsigned char b[4] = {
        value & 0xff, (value >> 8) & 0xff, (value >> 16) & 0xff, value >> 24
    };
    if (value == 0)
        snprintf(text, 5, "0");
    else
        fourcc_text(b, text);
}

static void indent(avi_state *st, int depth)
{
    fprintf(st->out, "%*s", 2 * depth, "");
}

/* One report line, indented to depth. */
static void line(avi_state *st, int depth, const char *format, ...)
{
    va_list args;
    indent(st, depth);
    va_start(args, format);
    vfprintf(st->out, format, args);
    va_end(args);
}

/* Reads up to max bytes of a chunk's data; returns the bytes read. */
static size_t read_data(avi_state *st, int64_t offset, unsigned char *buffer,
                        size_t max)
{
    if (fseeko(st->in, offset, SEEK_SET) != 0)
        return 0;
    return fread(buffer, 1, max, st->in);
}

static void report_avih(avi_state *st, const unsigned char *b, size_t n,
                        int d)
{
    if (n < 40) {
        line(st, d, "(main header too short: %zu bytes)\n", n);
        return;
    }
    uint32_t flags = get_le32(b + 12);
    st->avih_frames = (int)get_le32(b + 16);
    line(st, d, "Microseconds per frame: %u", get_le32(b));
    if (get_le32(b) > 0)
        fprintf(st->out, " (%.3f fps)", 1e6 / get_le32(b));
    fprintf(st->out, "\n");
    line(st, d, "Max bytes per second:   %u\n", get_le32(b + 4));
    line(st, d, "Padding granularity:    %u\n", get_le32(b + 8));
    line(st, d, "Flags:                  0x%08x%s%s%s%s\n", flags,
            flags & 0x10 ? " HASINDEX" : "", flags & 0x20 ? " MUSTUSEINDEX" : "",
            flags & 0x100 ? " ISINTERLEAVED" : "",
            flags & 0x10000 ? " WASCAPTUREFILE" : "");
    line(st, d, "Total frames:           %u\n", get_le32(b + 16));
    line(st, d, "Initial frames:         %u\n", get_le32(b + 20));
    line(st, d, "Streams:                %u\n", get_le32(b + 24));
    line(st, d, "Suggested buffer size:  %u\n", get_le32(b + 28));
    line(st, d, "Width:                  %u\n", get_le32(b + 32));
    line(st, d, "Height:                 %u\n", get_le32(b + 36));
}

static void report_strh(avi_state *st, const unsigned char *b, size_t n,
                        int d)
{
    char type[5], handler[5];
    if (n < 48) {
        line(st, d, "(stream header too short: %zu bytes)\n", n);
        return;
    }
    fourcc_text(b, type);
    fourcc_text(b + 4, handler);
    memcpy(st->last_stream_type, type, 5);
    uint32_t scale = get_le32(b + 20), rate = get_le32(b + 24);
    line(st, d, "Type:                   %s\n", type);
    line(st, d, "Handler:                %s (0x%08x)\n", handler,
            get_le32(b + 4));
    line(st, d, "Flags:                  0x%08x\n", get_le32(b + 8));
    line(st, d, "Priority, language:     %u, %u\n", get_le16(b + 12),
            get_le16(b + 14));
    line(st, d, "Initial frames:         %u\n", get_le32(b + 16));
    line(st, d, "Scale / rate:           %u / %u", scale, rate);
    if (scale > 0)
        fprintf(st->out, " (%.3f per second)", (double)rate / scale);
    fprintf(st->out, "\n");
    line(st, d, "Start:                  %u\n", get_le32(b + 28));
    line(st, d, "Length:                 %u\n", get_le32(b + 32));
    line(st, d, "Suggested buffer size:  %u\n", get_le32(b + 36));
    line(st, d, "Quality:                %d\n", (int32_t)get_le32(b + 40));
    line(st, d, "Sample size:            %u\n", get_le32(b + 44));
    if (n >= 56) {
        line(st, d, "Frame rectangle:        %d, %d, %d, %d\n",
                (int16_t)get_le16(b + 48), (int16_t)get_le16(b + 50),
                (int16_t)get_le16(b + 52), (int16_t)get_le16(b + 54));
    }
}

static void report_strf(avi_state *st, const unsigned char *b, size_t n,
                        int d)
{
    if (strcmp(st->last_stream_type, "vids") == 0 && n >= 40) {
        char compression[5];
        fourcc_of_value(get_le32(b + 16), compression);
        line(st, d, "BITMAPINFOHEADER size:  %u\n", get_le32(b));
        line(st, d, "Width:                  %d\n", (int32_t)get_le32(b + 4));
        line(st, d, "Height:                 %d%s\n",
                (int32_t)get_le32(b + 8),
                (int32_t)get_le32(b + 8) < 0 ? " (top-down)" : "");
        line(st, d, "Planes:                 %u\n", get_le16(b + 12));
        line(st, d, "Bit count:              %u\n", get_le16(b + 14));
        line(st, d, "Compression:            %s (0x%08x)\n", compression,
                get_le32(b + 16));
        line(st, d, "Image size:             %u\n", get_le32(b + 20));
        line(st, d, "Pixels per metre x, y:  %d, %d\n",
                (int32_t)get_le32(b + 24), (int32_t)get_le32(b + 28));
        line(st, d, "Colours used:           %u\n", get_le32(b + 32));
        line(st, d, "Colours important:      %u\n", get_le32(b + 36));
        if (n > 40) {
            line(st, d, "Extra data (palette):   %zu bytes\n", n - 40);
        }
    } else if (strcmp(st->last_stream_type, "auds") == 0 && n >= 16) {
        line(st, d, "Format tag:             0x%04x\n", get_le16(b));
        line(st, d, "Channels:               %u\n", get_le16(b + 2));
        line(st, d, "Samples per second:     %u\n", get_le32(b + 4));
        line(st, d, "Average bytes/second:   %u\n", get_le32(b + 8));
        line(st, d, "Block align:            %u\n", get_le16(b + 12));
        line(st, d, "Bits per sample:        %u\n", get_le16(b + 14));
        if (n >= 18) {
            line(st, d, "Extra size:             %u\n", get_le16(b + 16));
        }
    } else {
        line(st, d, "(format of a '%s' stream, %zu bytes)\n",
                st->last_stream_type, n);
    }
}

static void report_indx(avi_state *st, const unsigned char *b, size_t n,
                        int d)
{
    if (n < 24)
        return;
    char chunk_id[5];
    fourcc_text(b + 8, chunk_id);
    line(st, d, "OpenDML index: %s index, sub type %u, %u entries of "
            "%u dwords, chunk id %s\n",
            b[3] == 0 ? "super" : b[3] == 1 ? "standard" : "other", b[2],
            get_le32(b + 4), get_le16(b), chunk_id);
}

/* Text chunks (strn, INFO entries): printed up to the first NUL. */
static void report_text(avi_state *st, const unsigned char *b, size_t n,
                        int d, const char *label)
{
    line(st, d, "%s: ", label);
    for (size_t i = 0; i < n && b[i]; i++)
        fputc(isprint(b[i]) || b[i] >= 0x80 ? b[i] : '.', st->out);
    fputc('\n', st->out);
}

static int stream_number(const unsigned char *id)
{
    if (isdigit(id[0]) && isdigit(id[1]))
        return (id[0] - '0') * 10 + (id[1] - '0');
    return -1;
}

/* Counts the chunks of a movi list (and rec lists within it). */
static void count_movi(avi_state *st, int64_t offset, int64_t end, int depth)
{
    unsigned char head[12];
    while (offset + 8 <= end) {
        if (read_data(st, offset, head, 12) < 8)
            return;
        uint32_t size = get_le32(head + 4);
        if (memcmp(head, "LIST", 4) == 0) {
            if (depth < MAX_DEPTH)
                count_movi(st, offset + 12, offset + 8 + size, depth + 1);
        } else if (memcmp(head, "ix", 2) == 0) {
            st->index_chunks++;
        } else {
            int stream = stream_number(head);
            if (stream >= 0 && stream < MAX_STREAMS) {
                st->chunks[stream]++;
                st->chunk_bytes[stream] += size;
            } else {
                st->other_chunks++;
            }
        }
        offset += 8 + size + (size & 1);
    }
}

static void walk(avi_state *st, int64_t offset, int64_t end, int depth,
                 const char *list_type)
{
    unsigned char head[12];

    while (offset + 8 <= end) {
        if (read_data(st, offset, head, 12) < 8) {
            line(st, depth, "(cannot read at offset %lld)\n",
                    (long long)offset);
            return;
        }
        char id[5], type[5];
        fourcc_text(head, id);
        uint32_t size = get_le32(head + 4);
        int64_t data = offset + 8;
        int64_t next = data + size + (size & 1);
        int is_list = memcmp(head, "RIFF", 4) == 0 ||
                      memcmp(head, "LIST", 4) == 0;

        indent(st, depth);
        if (is_list) {
            fourcc_text(head + 8, type);
            fprintf(st->out, "%s '%s' at offset %lld, size %u\n", id, type,
                    (long long)offset, size);
        } else {
            fprintf(st->out, "'%s' at offset %lld, size %u\n", id,
                    (long long)offset, size);
        }
        if (data + size > st->file_size) {
            line(st, depth + 1, "(truncated: the file ends at %lld)\n",
                    (long long)st->file_size);
        }

        if (is_list) {
            if (memcmp(head, "RIFF", 4) == 0)
                st->riff_count++;
            if (memcmp(head, "LIST", 4) == 0 && strcmp(type, "strl") == 0)
                st->stream_count++;
            if (strcmp(type, "movi") == 0) {
                int64_t before[MAX_STREAMS];
                memcpy(before, st->chunks, sizeof before);
                count_movi(st, data + 4, data + size, 0);
                for (int i = 0; i < MAX_STREAMS; i++) {
                    if (st->chunks[i] > before[i]) {
                        line(st, depth + 1, "stream %d: %lld chunk(s)\n", i,
                                (long long)(st->chunks[i] - before[i]));
                    }
                }
            } else if (depth < MAX_DEPTH) {
                walk(st, data + 4, data + size, depth + 1, type);
            }
        } else {
            unsigned char *b = NULL;
            size_t n = 0;
            size_t want = size < 65536 ? size : 65536;
            if (strcmp(id, "JUNK") != 0 && strcmp(id, "idx1") != 0) {
                b = malloc(want + 1);
                n = b ? read_data(st, data, b, want) : 0;
            }
            int d = depth + 1;
            if (strcmp(id, "avih") == 0)
                report_avih(st, b, n, d);
            else if (strcmp(id, "strh") == 0)
                report_strh(st, b, n, d);
            else if (strcmp(id, "strf") == 0)
                report_strf(st, b, n, d);
            else if (strcmp(id, "strn") == 0)
                report_text(st, b, n, d, "Stream name");
            else if (strcmp(id, "strd") == 0) {
                line(st, d, "Codec data: %u bytes\n", size);
            } else if (strcmp(id, "indx") == 0)
                report_indx(st, b, n, d);
            else if (strcmp(id, "dmlh") == 0 && n >= 4) {
                st->dmlh_frames = (int)get_le32(b);
                line(st, d, "OpenDML total frames: %u\n", get_le32(b));
            } else if (strcmp(id, "idx1") == 0) {
                st->idx1_entries = (int)(size / 16);
                line(st, d, "Index entries: %u\n", size / 16);
            } else if (list_type && strcmp(list_type, "INFO") == 0)
                report_text(st, b, n, d, id);
            free(b);
        }
        offset = next;
    }
}

int avi_info(const char *filename, const char *output_filename)
{
    FILE *out = fopen(output_filename, "w");
    if (!out)
        return -1;
    fprintf(out, "AVI file: %s\n", filename);

    avi_state st;
    memset(&st, 0, sizeof st);
    st.out = out;
    st.in = fopen(filename, "rb");
    if (!st.in) {
        fprintf(out, "Error: the file cannot be opened.\n");
        fclose(out);
        return -2;
    }
    fseeko(st.in, 0, SEEK_END);
    st.file_size = ftello(st.in);
    fprintf(out, "File size: %lld bytes\n", (long long)st.file_size);

    unsigned char head[12];
    if (read_data(&st, 0, head, 12) < 12 || memcmp(head, "RIFF", 4) != 0 ||
        memcmp(head + 8, "AVI ", 4) != 0) {
        fprintf(out, "Error: not an AVI file (no RIFF 'AVI ' header).\n");
        fclose(st.in);
        fclose(out);
        return -3;
    }

    fprintf(out, "\nChunks\n");
    walk(&st, 0, st.file_size, 1, NULL);

    fprintf(out, "\nSummary\n");
    fprintf(out, "  RIFF chunks:            %d%s\n", st.riff_count,
            st.riff_count > 1 ? " (OpenDML AVIX extensions)" : "");
    fprintf(out, "  Streams:                %d\n", st.stream_count);
    fprintf(out, "  Frames (main header):   %d\n", st.avih_frames);
    if (st.dmlh_frames > 0)
        fprintf(out, "  Frames (OpenDML):       %d\n", st.dmlh_frames);
    for (int i = 0; i < MAX_STREAMS; i++)
        if (st.chunks[i] > 0)
            fprintf(out, "  Stream %d movi chunks:   %lld (%lld bytes)\n", i,
                    (long long)st.chunks[i], (long long)st.chunk_bytes[i]);
    if (st.index_chunks > 0)
        fprintf(out, "  OpenDML index chunks:   %lld\n",
                (long long)st.index_chunks);
    if (st.other_chunks > 0)
        fprintf(out, "  Other movi chunks:      %lld\n",
                (long long)st.other_chunks);
    fprintf(out, "  idx1 entries:           %d\n", st.idx1_entries);

    fclose(st.in);
    int failed = ferror(out);
    fclose(out);
    return failed ? -4 : 0;
}
