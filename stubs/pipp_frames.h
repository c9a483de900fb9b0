/*
 * Stand-in for the program's native library: the frame reader, the image
 * writers and the master (.tmp) format, shared by stack_frames and by the
 * stand-in engine pipp_core.exe.
 *
 * Frames in memory
 *   width x height pixels, channels 1 (grey or raw bayer) or 3 (R, G, B).
 *   data holds width*height*channels float samples, interleaved per pixel
 *   (R G B R G B ...), rows from the top. Every sample is on a 16-bit scale:
 *   0.0 is black, 65535.0 is full scale, whatever the source depth was
 *   (an 8-bit 200 becomes 200*257, a 12-bit value v becomes v*65535/4095).
 *   bits tells the source depth: 8 when the source had 8 or fewer bits per
 *   sample, else 16; the writers use it to choose 8 or 16-bit output.
 *
 * Sources (chosen by extension, case-insensitive)
 *   .ser                   own reader; mono and bayer as 1 channel, RGB and
 *                          BGR as 3 channels (BGR is turned into RGB); the
 *                          LittleEndian field is honoured as the SER
 *                          specification names it (1 little-endian,
 *                          0 big-endian 16-bit data).
 *   camera raw extensions  LibRaw, one frame: open, unpack, dcraw_process
 *   (dng cr2 nef arw ...)  with default settings and 16-bit output, giving
 *                          3 channels.
 *   anything else          libavformat + libavcodec + libswscale (videos,
 *                          png bmp tif jpg, FITS): grey sources give 1
 *                          channel, colour sources 3; raw bayer pixel
 *                          formats are kept as 1 channel unchanged; AVI
 *                          "BY8 " frames (no libavcodec decoder) are read
 *                          as 8-bit 1-channel frames. If libavformat cannot
 *                          open the file, LibRaw is tried.
 *
 * Master (.tmp) format, all numbers little-endian
 *   offset 0   8 bytes   magic "PIPPTMP1"
 *   offset 8   int32     width
 *   offset 12  int32     height
 *   offset 16  int32     channels (1 or 3)
 *   offset 20  int32     number of frames stacked
 *   offset 24  float32   width*height*channels samples, laid out as the
 *                        frame data above (interleaved, top row first,
 *                        16-bit scale 0..65535)
 */
#ifndef PIPP_FRAMES_H
#define PIPP_FRAMES_H

#include "pipp_native.h"

#ifdef __cplusplus
extern "C" {
#endif

typedef struct {
    int width;
    int height;
    int channels;   /* 1 or 3 */
    int bits;       /* source depth: 8 or 16 */
    float *data;    /* width*height*channels samples, 0..65535 */
} pipp_frame;

/* Allocates data (zeroed); 0 ok, -1 out of memory. */
PIPP_API int pipp_frame_alloc(pipp_frame *frame, int width, int height,
                              int channels);
PIPP_API void pipp_frame_free(pipp_frame *frame);

/* Text of the last error of the calling thread (never NULL). */
PIPP_API const char *pipp_last_error(void);

/* Frame reader */
typedef struct pipp_source pipp_source;

/* NULL on failure (see pipp_last_error). */
PIPP_API pipp_source *pipp_source_open(const char *path);
/* Frames in the source (1 for a still image or camera raw file). */
PIPP_API int pipp_source_frame_count(const pipp_source *source);
/* Reads the next frame into frame (any old data is freed first).
 * 1 frame read, 0 no more frames, -1 error. */
PIPP_API int pipp_source_read(pipp_source *source, pipp_frame *frame);
/* Skips count frames (SER seeks, other sources decode and drop).
 * Returns the number skipped. */
PIPP_API int pipp_source_skip(pipp_source *source, int count);
PIPP_API void pipp_source_close(pipp_source *source);

/* Image writers. The format comes from the extension of path:
 * .png .bmp .tif/.tiff .fit/.fits/.fts through libavcodec (FITS through the
 * libavformat fits muxer) and .pgm (16-bit P5). bits 16 writes 16-bit
 * samples where the encoder takes them (png, tiff, fits), bits 8 always
 * 8-bit. 0 ok, -1 failure. */
PIPP_API int pipp_write_image(const pipp_frame *frame, const char *path,
                              int bits);
/* 16-bit binary PGM (P5, maxval 65535, big-endian samples); a colour frame
 * is written as the average of its channels. 0 ok, -1 failure. */
PIPP_API int pipp_write_pgm16(const pipp_frame *frame, const char *path);

/* Master (.tmp) files, format above. 0 ok, -1 failure.
 * frames_stacked may be NULL on reading. */
PIPP_API int pipp_write_tmp(const pipp_frame *frame, int frames_stacked,
                            const char *path);
PIPP_API int pipp_read_tmp(const char *path, pipp_frame *frame,
                           int *frames_stacked);

#ifdef __cplusplus
}
#endif

#endif
