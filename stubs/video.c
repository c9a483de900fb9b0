/*
 * Stand-in for the program's native library: video_check (probing through
 * libavformat) and raw_decode_check (LibRaw).
 */
#include "native_internal.h"
#include "pipp_native.h"

#include <ctype.h>
#include <string.h>
#include <strings.h>

#include <libavcodec/avcodec.h>
#include <libavformat/avformat.h>
#include <libavutil/pixdesc.h>
#include <libraw/libraw.h>

/* Video type text: the FourCC without trailing spaces/NULs, or, when there
 * is no printable tag, the first 4 characters of the codec name. */
static void video_type_text(const AVCodecParameters *par, char *type)
{
    uint32_t tag = par->codec_tag;
    int n = 0, printable = tag != 0;

    for (int i = 0; i < 4; i++) {
        int c = (tag >> (8 * i)) & 0xff;
        type[i] = (char)c;
        if (c != 0 && c != ' ')
            n = i + 1;
        if (c != 0 && !isprint(c))
            printable = 0;
    }
    for (int i = 0; i < n; i++)
        if (type[i] == '\0')
            printable = 0;
    type[printable ? n : 0] = '\0';
    if (!printable)
        snprintf(type, 5, "%s", avcodec_get_name(par->codec_id));
}

static int bayer_pattern_of(int format)
{
    const char *name = av_get_pix_fmt_name(format);
    if (!name || strncmp(name, "bayer_", 6) != 0)
        return -1;
    if (strncmp(name + 6, "gbrg", 4) == 0)
        return 0;
    if (strncmp(name + 6, "bggr", 4) == 0)
        return 1;
    if (strncmp(name + 6, "rggb", 4) == 0)
        return 2;
    if (strncmp(name + 6, "grbg", 4) == 0)
        return 3;
    return -1;
}

static int names_lucam(const AVDictionary *metadata)
{
    const AVDictionaryEntry *entry = NULL;
    while ((entry = av_dict_get(metadata, "", entry, AV_DICT_IGNORE_SUFFIX)))
        if (strcasestr(entry->value, "lucam"))
            return 1;
    return 0;
}

int video_check(const char *filename, int *width, int *height, int *framerate,
                int *framerate_divisor, char *video_type, int *lucam_flag,
                int *bayer_pattern)
{
    AVFormatContext *format = NULL;

    *width = *height = *framerate = *framerate_divisor = 0;
    *lucam_flag = 0;
    *bayer_pattern = -1;
    video_type[0] = '\0';

    av_setup();
    if (avformat_open_input(&format, filename, NULL, NULL) < 0)
        return 0;
    if (avformat_find_stream_info(format, NULL) < 0) {
        avformat_close_input(&format);
        return 0;
    }
    int index = av_find_best_stream(format, AVMEDIA_TYPE_VIDEO, -1, -1, NULL,
                                    0);
    if (index < 0) {
        avformat_close_input(&format);
        return 0;
    }

    AVStream *stream = format->streams[index];
    AVCodecParameters *par = stream->codecpar;
    *width = par->width;
    *height = par->height;
    AVRational rate = stream->avg_frame_rate;
    if (rate.num <= 0 || rate.den <= 0)
        rate = stream->r_frame_rate;
    if (rate.num > 0 && rate.den > 0) {
        *framerate = rate.num;
        *framerate_divisor = rate.den;
    }
    video_type_text(par, video_type);
    *lucam_flag = names_lucam(format->metadata) ||
                  names_lucam(stream->metadata);
    *bayer_pattern = bayer_pattern_of(par->format);

    int64_t frames = stream->nb_frames;
    if (frames <= 0) {
        AVPacket *packet = av_packet_alloc();
        frames = 0;
        while (packet && av_read_frame(format, packet) >= 0) {
            if (packet->stream_index == index)
                frames++;
            av_packet_unref(packet);
        }
        av_packet_free(&packet);
    }
    avformat_close_input(&format);
    return frames > 0x7fffffff ? 0x7fffffff : (int)frames;
}

int raw_decode_check(const char *filename)
{
    libraw_data_t *raw = libraw_init(0);
    if (!raw)
        return -1;
    int status = libraw_open_file(raw, filename);
    if (status == LIBRAW_SUCCESS)
        status = libraw_unpack(raw);
    libraw_close(raw);
    return status == LIBRAW_SUCCESS ? 0 : (status ? status : -1);
}
