/*
 * Checks that cPersistentData settings survive a save and load through the pipp.data file in the
 * user's local application data folder. It also checks that load rejects a file lacking the
 * expected header, returning -1 and leaving the values from init in place.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PIPP_Application.Tests
{
	public class PersistentDataTests
	{
		static string data_file
		{
			get {return Application.LocalUserAppDataPath + "\\pipp.data";}
		}

		[Fact]
		public void saved_data_loads_back()
		{
			cPersistentData.init();
			cPersistentData.source_directory = "/captures/My Jupiter";
			cPersistentData.dark_directory = "/captures/darks";
			cPersistentData.source_filter_index = 3;
			cPersistentData.custom_date_time_filter2 = "YYYY_MM_DD N hhmm";
			cPersistentData.winjupos_remember = true;
			cPersistentData.inputdatetimeformat = 7;
			cPersistentData.raw_file_extensions = ",dng,cr3";
			cPersistentData.check_for_updates = false;
			cPersistentData.open_output_folder = true;
			cPersistentData.save();

			// init resets the values first, so the asserts below can only pass if load reads them
			// back from the file.
			cPersistentData.init();
			Assert.Equal(0, cPersistentData.load());

			Assert.Equal("/captures/My Jupiter", cPersistentData.source_directory);
			Assert.Equal("/captures/darks", cPersistentData.dark_directory);
			Assert.Equal(3, cPersistentData.source_filter_index);
			Assert.Equal("YYYY_MM_DD N hhmm", cPersistentData.custom_date_time_filter2);
			Assert.True(cPersistentData.winjupos_remember);
			Assert.Equal(7, cPersistentData.inputdatetimeformat);
			Assert.Equal(",dng,cr3", cPersistentData.raw_file_extensions);
			Assert.False(cPersistentData.check_for_updates);
			// use_ram_buffers is never set here, so this checks that the value init gives it
			// survives the round trip.
			Assert.True(cPersistentData.use_ram_buffers);
			Assert.True(cPersistentData.open_output_folder);
		}

		[Fact]
		public void a_file_without_the_header_changes_nothing()
		{
			// A single setting line with no header line before it.
			File.WriteAllLines(data_file, new[] {"source_directory /elsewhere"});
			cPersistentData.init();

			Assert.Equal(-1, cPersistentData.load());
			Assert.Equal(string.Empty, cPersistentData.source_directory);
			File.Delete(data_file);
		}
	}
}
