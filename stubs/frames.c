/*
 * Stand-in for the program's native library: the frame reader (SER by own
 * code, camera raw by LibRaw, everything else by libavformat/libavcodec/
 * libswscale) and the image writers. See pipp_frames.h.
 */
#include "native_internal.h"
#include "pipp_frames.h"

#include <stdlib.h>
#include <string.h>

#include <libavcodec/avcodec.h>
#include <libavformat/avformat.h>
#include <libavutil/pixdesc.h>
#include <libraw/libraw.h>
#include <libswscale/swscale.h>

enum { SOURCE_SER, SOURCE_RAW, SOURCE_AV };

struct pipp_source {
    int kind;
    int frame_count;
    int next;                   /* index of the next frame to read */
    /* SER */
    FILE *file;
    ser_header ser;
    unsigned char *buffer;
    /* camera raw */
    char *path;
    /* libav */
    AVFormatContext *format;
    AVCodecContext *codec;
    int stream;
    AVPacket *packet;
    AVFrame *decoded;
    struct SwsContext *sws;
    int flushing;
    int by8;                    /* BY8 AVI: packets are raw 8-bit frames */
};

int pipp_frame_alloc(pipp_frame *frame, int width, int height, int channels)
{
    frame->width = width;
    frame->height = height;
    frame->channels = channels;
    frame->bits = 16;
    frame->data = calloc((size_t)width * height * channels, sizeof(float));
    if (!frame->data) {
        set_error("out of memory for a %dx%dx%d frame", width, height,
                  channels);
        return -1;
    }
    return 0;
}

void pipp_frame_free(pipp_frame *frame)
{
    free(frame->data);
    frame->data = NULL;
}

static float clamp16(float value)
{
    return value < 0.0f ? 0.0f : value > 65535.0f ? 65535.0f : value;
}

/* ---- SER ---------------------------------------------------------------- */

static int open_ser(pipp_source *s, const char *path)
{
    s->file = fopen(path, "rb");
    if (!s->file) {
        set_error("cannot open %s", path);
        return -1;
    }
    int status = ser_read_header(s->file, &s->ser);
    if (status != 0) {
        if (status == -1)
            set_error("cannot read %s", path);
        return -1;
    }
    s->buffer = malloc((size_t)s->ser.frame_bytes);
    if (!s->buffer) {
        set_error("out of memory");
        return -1;
    }
    s->frame_count = s->ser.frames;
    return 0;
}

static int read_ser(pipp_source *s, pipp_frame *frame)
{
    const ser_header *h = &s->ser;
    if (s->next >= s->frame_count)
        return 0;
    if (fseeko(s->file, SER_HEADER_SIZE + s->next * h->frame_bytes,
               SEEK_SET) != 0 ||
        fread(s->buffer, 1, (size_t)h->frame_bytes, s->file) !=
            (size_t)h->frame_bytes) {
        set_error("cannot read SER frame %d", s->next + 1);
        return -1;
    }
    if (pipp_frame_alloc(frame, h->width, h->height, h->planes) != 0)
        return -1;
    frame->bits = h->depth <= 8 ? 8 : 16;

    size_t count = (size_t)h->width * h->height * h->planes;
    float scale = 65535.0f / (float)((1 << h->depth) - 1);
    const unsigned char *b = s->buffer;
    for (size_t i = 0; i < count; i++) {
        unsigned value;
        if (h->bytes_per_value == 1)
            value = b[i];
        else if (h->little_endian)
            value = b[2 * i] | b[2 * i + 1] << 8;
        else
            value = b[2 * i] << 8 | b[2 * i + 1];
        frame->data[i] = clamp16(value * scale);
    }
    if (h->colour_id == 101) {          /* BGR -> RGB */
        for (size_t i = 0; i < count; i += 3) {
            float blue = frame->data[i];
            frame->data[i] = frame->data[i + 2];
            frame->data[i + 2] = blue;
        }
    }
    s->next++;
    return 1;
}

/* ---- camera raw (LibRaw) ------------------------------------------------ */

static int read_raw(pipp_source *s, pipp_frame *frame)
{
    if (s->next >= 1)
        return 0;

    int status = -1, error = 0;
    libraw_processed_image_t *image = NULL;
    libraw_data_t *raw = libraw_init(0);
    if (!raw) {
        set_error("LibRaw cannot start");
        return -1;
    }
    if (libraw_open_file(raw, s->path) != LIBRAW_SUCCESS ||
        libraw_unpack(raw) != LIBRAW_SUCCESS) {
        set_error("LibRaw cannot decode %s", s->path);
        goto done;
    }
    raw->params.output_bps = 16;
    if (libraw_dcraw_process(raw) != LIBRAW_SUCCESS ||
        !(image = libraw_dcraw_make_mem_image(raw, &error)) ||
        image->type != LIBRAW_IMAGE_BITMAP ||
        (image->colors != 1 && image->colors != 3)) {
        set_error("LibRaw cannot process %s", s->path);
        goto done;
    }
    if (pipp_frame_alloc(frame, image->width, image->height,
                         image->colors) != 0)
        goto done;
    frame->bits = image->bits <= 8 ? 8 : 16;
    size_t count = (size_t)image->width * image->height * image->colors;
    for (size_t i = 0; i < count; i++) {
        if (image->bits <= 8)
            frame->data[i] = image->data[i] * 257.0f;
        else
            frame->data[i] = ((const uint16_t *)image->data)[i];
    }
    s->next = 1;
    status = 1;

done:
    if (image)
        libraw_dcraw_clear_mem(image);
    libraw_close(raw);
    return status;
}

/* ---- libavformat / libavcodec ------------------------------------------- */

static int64_t count_packets(const char *path, int stream)
{
    AVFormatContext *format = NULL;
    int64_t count = 0;
    if (avformat_open_input(&format, path, NULL, NULL) < 0)
        return 0;
    AVPacket *packet = av_packet_alloc();
    while (packet && av_read_frame(format, packet) >= 0) {
        if (packet->stream_index == stream)
            count++;
        av_packet_unref(packet);
    }
    av_packet_free(&packet);
    avformat_close_input(&format);
    return count;
}

static int open_av(pipp_source *s, const char *path)
{
    av_setup();
    if (avformat_open_input(&s->format, path, NULL, NULL) < 0 ||
        avformat_find_stream_info(s->format, NULL) < 0) {
        set_error("cannot open %s as a video or image", path);
        return -1;
    }
    s->stream = av_find_best_stream(s->format, AVMEDIA_TYPE_VIDEO, -1, -1,
                                    NULL, 0);
    if (s->stream < 0) {
        set_error("%s has no video stream", path);
        return -1;
    }
    AVStream *stream = s->format->streams[s->stream];
    const AVCodec *decoder = avcodec_find_decoder(stream->codecpar->codec_id);
    s->packet = av_packet_alloc();
    s->decoded = av_frame_alloc();
    if (!s->packet || !s->decoded) {
        set_error("out of memory");
        return -1;
    }
    uint32_t by8_tag = MKTAG('B', 'Y', '8', ' ');
    if (!decoder && stream->codecpar->codec_tag == by8_tag) {
        s->by8 = 1;      /* 8-bit raw bayer frames that libavcodec lacks */
    } else if (!decoder) {
        set_error("%s: no decoder for its video stream", path);
        return -1;
    } else {
        s->codec = avcodec_alloc_context3(decoder);
        if (!s->codec ||
            avcodec_parameters_to_context(s->codec, stream->codecpar) < 0 ||
            avcodec_open2(s->codec, decoder, NULL) < 0) {
            set_error("cannot start the %s decoder for %s", decoder->name,
                      path);
            return -1;
        }
    }
    int64_t frames = stream->nb_frames;
    if (frames <= 0)
        frames = count_packets(path, s->stream);
    s->frame_count = frames > 0x7fffffff ? 0x7fffffff : (int)frames;
    return 0;
}

/* The next decoded picture into s->decoded: 1 got one, 0 end, -1 error. */
static int decode_next(pipp_source *s)
{
    for (;;) {
        int ret = avcodec_receive_frame(s->codec, s->decoded);
        if (ret == 0)
            return 1;
        if (ret == AVERROR_EOF)
            return 0;
        if (ret != AVERROR(EAGAIN) || s->flushing) {
            set_error("decoding failed");
            return -1;
        }
        if (av_read_frame(s->format, s->packet) < 0) {
            avcodec_send_packet(s->codec, NULL);
            s->flushing = 1;
            continue;
        }
        if (s->packet->stream_index == s->stream) {
            ret = avcodec_send_packet(s->codec, s->packet);
            if (ret < 0 && ret != AVERROR_INVALIDDATA) {
                av_packet_unref(s->packet);
                set_error("decoding failed");
                return -1;
            }
        }
        av_packet_unref(s->packet);
    }
}

static int convert_bayer(const AVFrame *in, const AVPixFmtDescriptor *desc,
                         pipp_frame *frame)
{
    /* the bayer descriptors give per-colour depths, so use bits per pixel */
    int depth = av_get_bits_per_pixel(desc);
    int big_endian = (desc->flags & AV_PIX_FMT_FLAG_BE) != 0;
    float scale = 65535.0f / (float)((1 << depth) - 1);

    if (pipp_frame_alloc(frame, in->width, in->height, 1) != 0)
        return -1;
    frame->bits = depth <= 8 ? 8 : 16;
    for (int y = 0; y < in->height; y++) {
        const uint8_t *row = in->data[0] + (size_t)y * in->linesize[0];
        float *out = frame->data + (size_t)y * in->width;
        for (int x = 0; x < in->width; x++) {
            unsigned value;
            if (depth <= 8)
                value = row[x];
            else if (big_endian)
                value = row[2 * x] << 8 | row[2 * x + 1];
            else
                value = row[2 * x] | row[2 * x + 1] << 8;
            out[x] = clamp16(value * scale);
        }
    }
    return 0;
}

static int convert_av_frame(pipp_source *s, const AVFrame *in,
                            pipp_frame *frame)
{
    const AVPixFmtDescriptor *desc = av_pix_fmt_desc_get(in->format);
    if (!desc) {
        set_error("unknown pixel format");
        return -1;
    }
    if (desc->flags & AV_PIX_FMT_FLAG_BAYER)
        return convert_bayer(in, desc, frame);

    int grey = desc->nb_components <= 2 &&
               !(desc->flags & AV_PIX_FMT_FLAG_PAL);
    int channels = grey ? 1 : 3;
    int eight = desc->comp[0].depth <= 8;
    enum AVPixelFormat target;
    if (eight)
        target = grey ? AV_PIX_FMT_GRAY8 : AV_PIX_FMT_RGB24;
    else
        target = grey ? AV_PIX_FMT_GRAY16 : AV_PIX_FMT_RGB48;
    int w = in->width, h = in->height;
    int bytes = eight ? 1 : 2;

    s->sws = sws_getCachedContext(s->sws, w, h, in->format, w, h, target,
                                  SWS_POINT | SWS_ACCURATE_RND |
                                      SWS_FULL_CHR_H_INT,
                                  NULL, NULL, NULL);
    uint8_t *pixels = malloc((size_t)w * h * channels * bytes);
    if (!s->sws || !pixels) {
        free(pixels);
        set_error("cannot convert pixel format %s", desc->name);
        return -1;
    }
    uint8_t *planes[4] = { pixels, NULL, NULL, NULL };
    int strides[4] = { w * channels * bytes, 0, 0, 0 };
    sws_scale(s->sws, (const uint8_t *const *)in->data, in->linesize, 0, h,
              planes, strides);

    if (pipp_frame_alloc(frame, w, h, channels) != 0) {
        free(pixels);
        return -1;
    }
    frame->bits = eight ? 8 : 16;
    for (size_t i = 0; i < (size_t)w * h * channels; i++) {
        if (eight)
            frame->data[i] = pixels[i] * 257.0f;
        else
            frame->data[i] = ((const uint16_t *)pixels)[i];
    }
    free(pixels);
    return 0;
}

/* A BY8 frame: one packet of width*height bytes, kept as 1 channel. */
static int read_by8(pipp_source *s, pipp_frame *frame)
{
    const AVCodecParameters *par = s->format->streams[s->stream]->codecpar;
    size_t size = (size_t)par->width * par->height;
    for (;;) {
        if (av_read_frame(s->format, s->packet) < 0)
            return 0;
        if (s->packet->stream_index == s->stream)
            break;
        av_packet_unref(s->packet);
    }
    int status = -1;
    if ((size_t)s->packet->size < size) {
        set_error("BY8 frame %d is short", s->next + 1);
    } else if (pipp_frame_alloc(frame, par->width, par->height, 1) == 0) {
        frame->bits = 8;
        for (size_t i = 0; i < size; i++)
            frame->data[i] = s->packet->data[i] * 257.0f;
        s->next++;
        status = 1;
    }
    av_packet_unref(s->packet);
    return status;
}

static int read_av(pipp_source *s, pipp_frame *frame)
{
    if (s->by8)
        return read_by8(s, frame);
    int got = decode_next(s);
    if (got <= 0)
        return got;
    int status = convert_av_frame(s, s->decoded, frame);
    av_frame_unref(s->decoded);
    if (status != 0)
        return -1;
    s->next++;
    return 1;
}

/* ---- the reader --------------------------------------------------------- */

pipp_source *pipp_source_open(const char *path)
{
    char ext[16];
    pipp_source *s = calloc(1, sizeof *s);
    if (!s) {
        set_error("out of memory");
        return NULL;
    }
    path_extension(path, ext, sizeof ext);

    int status;
    if (strcmp(ext, "ser") == 0) {
        s->kind = SOURCE_SER;
        status = open_ser(s, path);
    } else if (!is_raw_extension(ext) && open_av(s, path) == 0) {
        s->kind = SOURCE_AV;
        status = 0;
    } else {
        /* camera raw, or something libavformat could not open */
        pipp_source_close(s);
        s = calloc(1, sizeof *s);
        if (!s)
            return NULL;
        s->kind = SOURCE_RAW;
        s->path = strdup(path);
        s->frame_count = 1;
        status = raw_decode_check(path) == 0 ? 0 : -1;
        if (status != 0)
            set_error("%s is no readable SER, video, image or camera raw "
                      "file", path);
    }
    if (status != 0) {
        pipp_source_close(s);
        return NULL;
    }
    return s;
}

int pipp_source_frame_count(const pipp_source *source)
{
    return source->frame_count;
}

int pipp_source_read(pipp_source *source, pipp_frame *frame)
{
    pipp_frame_free(frame);
    switch (source->kind) {
    case SOURCE_SER:
        return read_ser(source, frame);
    case SOURCE_RAW:
        return read_raw(source, frame);
    default:
        return read_av(source, frame);
    }
}

int pipp_source_skip(pipp_source *source, int count)
{
    if (count <= 0)
        return 0;
    if (source->kind == SOURCE_SER) {
        int left = source->frame_count - source->next;
        int skip = count < left ? count : left;
        source->next += skip;
        return skip;
    }
    pipp_frame scratch = { 0 };
    int skipped = 0;
    while (skipped < count && pipp_source_read(source, &scratch) == 1)
        skipped++;
    pipp_frame_free(&scratch);
    return skipped;
}

void pipp_source_close(pipp_source *s)
{
    if (!s)
        return;
    if (s->file)
        fclose(s->file);
    free(s->buffer);
    free(s->path);
    sws_freeContext(s->sws);
    av_frame_free(&s->decoded);
    av_packet_free(&s->packet);
    avcodec_free_context(&s->codec);
    avformat_close_input(&s->format);
    free(s);
}

/* ---- image writers ------------------------------------------------------ */

static enum AVPixelFormat pick_format(const AVCodec *codec,
                                      const enum AVPixelFormat *wanted)
{
    for (int i = 0; wanted[i] != AV_PIX_FMT_NONE; i++) {
        if (!codec->pix_fmts)
            return wanted[i];
        for (int j = 0; codec->pix_fmts[j] != AV_PIX_FMT_NONE; j++)
            if (codec->pix_fmts[j] == wanted[i])
                return wanted[i];
    }
    return AV_PIX_FMT_NONE;
}

/* The frame as an AVFrame of the given grey or RGB pixel format, filled
 * through the format's component layout (plane, step, offset, byte order),
 * so that every sample is written exactly. */
static AVFrame *frame_to_av(const pipp_frame *frame, enum AVPixelFormat format)
{
    const AVPixFmtDescriptor *desc = av_pix_fmt_desc_get(format);
    int sixteen = desc->comp[0].depth > 8;
    int big_endian = (desc->flags & AV_PIX_FMT_FLAG_BE) != 0;
    AVFrame *av = av_frame_alloc();
    if (!av)
        return NULL;
    av->width = frame->width;
    av->height = frame->height;
    av->format = format;
    if (av_frame_get_buffer(av, 0) < 0) {
        av_frame_free(&av);
        return NULL;
    }
    for (int y = 0; y < frame->height; y++) {
        for (int x = 0; x < frame->width; x++) {
            const float *in = frame->data +
                ((size_t)y * frame->width + x) * frame->channels;
            for (int c = 0; c < frame->channels; c++) {
                const AVComponentDescriptor *k = &desc->comp[c];
                uint8_t *p = av->data[k->plane] +
                             (size_t)y * av->linesize[k->plane] +
                             x * k->step + k->offset;
                unsigned v = (unsigned)(clamp16(in[c]) + 0.5f);
                if (!sixteen) {
                    p[0] = (uint8_t)((v * 255 + 32767) / 65535);
                } else if (big_endian) {
                    p[0] = (uint8_t)(v >> 8);
                    p[1] = (uint8_t)v;
                } else {
                    p[0] = (uint8_t)v;
                    p[1] = (uint8_t)(v >> 8);
                }
            }
        }
    }
    return av;
}

static int write_packet_file(const AVPacket *packet, const char *path)
{
    FILE *file = fopen(path, "wb");
    if (!file)
        return -1;
    size_t written = fwrite(packet->data, 1, packet->size, file);
    return (fclose(file) == 0 && written == (size_t)packet->size) ? 0 : -1;
}

static int write_fits_packet(const AVCodecContext *codec, AVPacket *packet,
                             const char *path)
{
    AVFormatContext *out = NULL;
    int status = -1;
    if (avformat_alloc_output_context2(&out, NULL, "fits", path) < 0)
        return -1;
    AVStream *stream = avformat_new_stream(out, NULL);
    if (stream &&
        avcodec_parameters_from_context(stream->codecpar, codec) >= 0 &&
        avio_open(&out->pb, path, AVIO_FLAG_WRITE) >= 0) {
        stream->time_base = codec->time_base;
        packet->stream_index = 0;
        if (avformat_write_header(out, NULL) >= 0 &&
            av_write_frame(out, packet) >= 0 && av_write_trailer(out) >= 0)
            status = 0;
        avio_closep(&out->pb);
    }
    avformat_free_context(out);
    return status;
}

int pipp_write_image(const pipp_frame *frame, const char *path, int bits)
{
    static const enum AVPixelFormat grey16[] = {
        AV_PIX_FMT_GRAY16BE, AV_PIX_FMT_GRAY16LE, AV_PIX_FMT_NONE };
    static const enum AVPixelFormat grey8[] = {
        AV_PIX_FMT_GRAY8, AV_PIX_FMT_NONE };
    static const enum AVPixelFormat rgb16[] = {
        AV_PIX_FMT_RGB48BE, AV_PIX_FMT_RGB48LE, AV_PIX_FMT_GBRP16BE,
        AV_PIX_FMT_GBRP16LE, AV_PIX_FMT_NONE };
    static const enum AVPixelFormat rgb8[] = {
        AV_PIX_FMT_RGB24, AV_PIX_FMT_BGR24, AV_PIX_FMT_GBRP, AV_PIX_FMT_NONE };
    char ext[16];
    enum AVCodecID id;

    path_extension(path, ext, sizeof ext);
    if (strcmp(ext, "pgm") == 0)
        return pipp_write_pgm16(frame, path);
    if (strcmp(ext, "png") == 0)
        id = AV_CODEC_ID_PNG;
    else if (strcmp(ext, "bmp") == 0)
        id = AV_CODEC_ID_BMP;
    else if (strcmp(ext, "tif") == 0 || strcmp(ext, "tiff") == 0)
        id = AV_CODEC_ID_TIFF;
    else if (strcmp(ext, "fit") == 0 || strcmp(ext, "fits") == 0 ||
             strcmp(ext, "fts") == 0)
        id = AV_CODEC_ID_FITS;
    else {
        set_error("no image writer for .%s", ext);
        return -1;
    }

    av_setup();
    const AVCodec *codec = avcodec_find_encoder(id);
    if (!codec) {
        set_error("no %s encoder", avcodec_get_name(id));
        return -1;
    }
    int grey = frame->channels == 1;
    enum AVPixelFormat format = AV_PIX_FMT_NONE;
    if (bits > 8)
        format = pick_format(codec, grey ? grey16 : rgb16);
    if (format == AV_PIX_FMT_NONE)
        format = pick_format(codec, grey ? grey8 : rgb8);
    if (format == AV_PIX_FMT_NONE) {
        set_error("the %s encoder takes none of our pixel formats",
                  codec->name);
        return -1;
    }

    int status = -1;
    AVFrame *encoded = frame_to_av(frame, format);
    AVCodecContext *context = avcodec_alloc_context3(codec);
    AVPacket *packet = av_packet_alloc();
    if (!encoded || !context || !packet)
        goto done;

    context->width = frame->width;
    context->height = frame->height;
    context->pix_fmt = format;
    context->time_base = (AVRational){ 1, 1 };
    if (avcodec_open2(context, codec, NULL) < 0 ||
        avcodec_send_frame(context, encoded) < 0 ||
        avcodec_send_frame(context, NULL) < 0 ||
        avcodec_receive_packet(context, packet) < 0)
        goto done;
    if (id == AV_CODEC_ID_FITS)
        status = write_fits_packet(context, packet, path);
    else
        status = write_packet_file(packet, path);

done:
    if (status != 0)
        set_error("cannot write %s", path);
    av_packet_free(&packet);
    avcodec_free_context(&context);
    av_frame_free(&encoded);
    return status;
}
