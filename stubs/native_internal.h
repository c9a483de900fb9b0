/*
 * Stand-in for the program's native library: helpers shared by its source
 * files. Not exported.
 */
#ifndef NATIVE_INTERNAL_H
#define NATIVE_INTERNAL_H

#include <stdint.h>
#include <stdio.h>

#define SER_HEADER_SIZE 178

typedef struct {
    char file_id[15];
    int32_t lu_id;
    int32_t colour_id;
    int32_t little_endian;
    int32_t width;
    int32_t height;
    int32_t depth;           /* bits per pixel value */
    int32_t frame_count;     /* as the header says */
    char observer[41];
    char instrument[41];
    char telescope[41];
    int64_t date_time;       /* 100 ns ticks since 0001-01-01, local */
    int64_t date_time_utc;   /* 100 ns ticks since 0001-01-01, UTC */
    /* worked out from the header and the file size */
    int64_t file_size;
    int bytes_per_value;     /* 1 or 2 */
    int planes;              /* 3 for RGB/BGR, else 1 */
    int64_t frame_bytes;
    int frames;              /* frame_count, limited to what the file holds */
    int has_timestamps;      /* trailer of frame_count int64 present */
} ser_header;

/* 0 ok; -1 cannot read; -2 not a usable SER header (reason in error). */
int ser_read_header(FILE *file, ser_header *header);
const char *ser_colour_name(int colour_id);
/* Reads the trailer into a malloc'ed array of header->frame_count values.
 * Returns the count, 0 when there is no trailer, -1 on error. */
int ser_read_timestamps(FILE *file, const ser_header *header,
                        int64_t **timestamps);

/* Ticks (100 ns since 0001-01-01) as "YYYY-MM-DD hh:mm:ss.fffffff". */
void ticks_to_text(int64_t ticks, char *text, size_t size);

uint16_t get_le16(const unsigned char *p);
uint32_t get_le32(const unsigned char *p);
int64_t get_le64(const unsigned char *p);

void set_error(const char *format, ...)
    __attribute__((format(printf, 1, 2)));

/* Quietens libav* logging once. */
void av_setup(void);

/* Lower-case extension of path without the dot ("" when none), at most
 * size-1 characters. */
void path_extension(const char *path, char *ext, size_t size);
int is_raw_extension(const char *ext);

#endif
