using System;
using System.Runtime.InteropServices;
using System.Text;

namespace PIPP_Application
{
	/// <summary>
	/// The calls into the program's native library. Strings go as ANSI bytes; the StringBuilder
	/// arguments are buffers that the library fills, so each must be given the capacity its
	/// caller needs.
	/// </summary>
	static class c_dll
	{
		const string dll_name = "pipp_native";

		/// <summary>
		/// Returns the SER file's frame count and gives its size, its colour or bayer text and
		/// two integers whose ratio is the frame rate from the timestamps.
		/// </summary>
		[DllImport(dll_name, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		public static extern int ser_check(string filename, ref int width, ref int height, ref int framerate, ref int framerate_divisor, StringBuilder bayer_status);

		/// <summary>
		/// Returns the video's frame count, 0 when it is no readable video.
		/// </summary>
		[DllImport(dll_name, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		public static extern int video_check(string filename, ref int width, ref int height, ref int framerate, ref int framerate_divisor, StringBuilder video_type, ref int lucam_flag, ref int bayer_pattern);

		/// <summary>
		/// Returns 0 when the file decodes as a camera raw image.
		/// </summary>
		[DllImport(dll_name, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		public static extern int raw_decode_check(string filename);

		[DllImport(dll_name, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		public static extern int ser_info(string filename, string output_filename);

		[DllImport(dll_name, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		public static extern int avi_info(string filename, string output_filename);

		[DllImport(dll_name, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		public static extern int fits_info(string filename, string output_filename);

		/// <summary>
		/// Applies the date/time mask to the file name and writes the date and time found into
		/// date_time, which stays empty when the name does not fit the mask.
		/// </summary>
		[DllImport(dll_name, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		public static extern int date_time_check(string filename, string mask, StringBuilder date_time);

		/// <summary>
		/// Stacks up to required_frames frames of the files listed (the last entry is "") into a
		/// master frame, less the master named by subtract_tmp_file when it is not empty. Returns
		/// the number of frames stacked, negative on failure.
		/// </summary>
		[DllImport(dll_name, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		public static extern int stack_frames(string[] files, string subtract_tmp_file, string master_tmp_file, string master_pgm_file, int required_frames);

		/// <summary>
		/// The callback takes the percentage done; the caller must keep the delegate referenced
		/// while the library may call it.
		/// </summary>
		[DllImport(dll_name, CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_progress_fn([MarshalAs(UnmanagedType.FunctionPtr)] Delegate progress_fn);

		[DllImport(dll_name, CallingConvention = CallingConvention.Cdecl)]
		public static extern void set_abort_request(int abort);
	}
}
