using System;
using System.Collections.Generic;

namespace PIPP
{
	/// <summary>
	/// Keeps, for this session, the directory and frame count of each set of calibration frames
	/// handed to it, one list for each kind of set.
	/// </summary>
	public class cCalibrationDB
	{
		public class cCalibrationSet
		{
			public string directory;
			public int frame_count;

			public cCalibrationSet(string directory, int frame_count)
			{
				this.directory = directory;
				this.frame_count = frame_count;
			}
		}

		List<cCalibrationSet> dark_sets = new List<cCalibrationSet>();
		List<cCalibrationSet> flat_sets = new List<cCalibrationSet>();
		List<cCalibrationSet> flat_dark_sets = new List<cCalibrationSet>();

		public void add_image_calibration_dark(string directory, ref int required_frames)
		{
			dark_sets.Add(new cCalibrationSet(directory, required_frames));
		}

		public void add_image_calibration_flat(string directory, ref int required_frames)
		{
			flat_sets.Add(new cCalibrationSet(directory, required_frames));
		}

		public void add_image_calibration_flat_dark(string directory, ref int required_frames)
		{
			flat_dark_sets.Add(new cCalibrationSet(directory, required_frames));
		}
	}
}
