/*
 * Stand-in for the program's native library: the functions the C# side calls
 * through DllImport("pipp_native") (Cdecl, strings as UTF-8 bytes).
 *
 * Buffers: bayer_status and video_type hold 5 bytes (4 characters + NUL),
 * date_time holds 100 bytes. The library never writes past those sizes.
 */
#ifndef PIPP_NATIVE_H
#define PIPP_NATIVE_H

#ifdef __cplusplus
extern "C" {
#endif

#define PIPP_API __attribute__((visibility("default")))

/* SER file: returns the frame count (the header's, but no more than the
 * file holds; -1 cannot open, -2 no usable SER header). bayer_status: MONO,
 * RGGB, GRBG, GBRG, BGGR, CYYM, YCMY, YMCY, MYYC, RGB, BGR (UNKN for an
 * unknown colour id). Frame rate from the timestamp trailer as
 * framerate / framerate_divisor: round(fps * 1000) / 1000 (or round(fps) / 1
 * above 2 million fps); 0 / 0 without timestamps, all-zero timestamps or a
 * zero duration; -1 / 1 when they are not in increasing order. */
PIPP_API int ser_check(const char *filename, int *width, int *height,
                       int *framerate, int *framerate_divisor,
                       char *bayer_status);

/* Video through libavformat: returns the video stream's frame count
 * (nb_frames, else the counted video packets), 0 when the file is no
 * readable video. framerate / framerate_divisor: avg_frame_rate, else
 * r_frame_rate (0 / 0 unknown). video_type: the codec FourCC without
 * trailing spaces ("Y800", "BY8"), else the first 4 characters of the codec
 * name. lucam_flag 1 when a container or stream metadata value names LuCam.
 * bayer_pattern from a bayer pixel format: 0 GBRG, 1 BGGR, 2 RGGB, 3 GRBG,
 * else -1. */
PIPP_API int video_check(const char *filename, int *width, int *height,
                         int *framerate, int *framerate_divisor,
                         char *video_type, int *lucam_flag,
                         int *bayer_pattern);

/* 0 when LibRaw opens and unpacks the file, non-zero otherwise. */
PIPP_API int raw_decode_check(const char *filename);

/* Text reports (UTF-8) written to output_filename: 0 ok, negative on failure. */
PIPP_API int ser_info(const char *filename, const char *output_filename);
PIPP_API int avi_info(const char *filename, const char *output_filename);
PIPP_API int fits_info(const char *filename, const char *output_filename);

/* Date and time from the file name by the mask: 0 found, -1 not found
 * (date_time is then ""). */
PIPP_API int date_time_check(const char *filename, const char *mask,
                             char *date_time);

/* Averages up to required_frames frames (all when <= 0) of the files, in
 * order (the list ends with ""), each less the master subtract_tmp_file
 * when that is not "" (clamped at 0), into master_tmp_file and, when not "",
 * master_pgm_file. Calls the progress function (when set) with the percent
 * done after each frame and checks the abort flag before each frame.
 * Returns the frame count stacked, or -1 no files, -2 aborted (nothing
 * written), -3 a file cannot be read, -4 no frame decoded, -5 cannot write
 * the master, -6 cannot read subtract_tmp_file. */
PIPP_API int stack_frames(const char **files, const char *subtract_tmp_file,
                          const char *master_tmp_file,
                          const char *master_pgm_file, int required_frames);

/* NULL: no progress reports. */
PIPP_API void set_progress_fn(void (*progress_fn)(int percent));
/* 1 sets the abort flag that stack_frames checks, 0 clears it. */
PIPP_API void set_abort_request(int abort);

#ifdef __cplusplus
}
#endif

#endif
