/*
 * Holds remembered settings as public fields: directories, the file-dialog filter index, date/time
 * formats and the raw extension list. The constructor gives each field its default.
 */
using System.Xml.Serialization;

namespace PIPP_Application
{
	public class cPersistantData
	{
		public string source_directory;
		public int source_filter_index;
		public string options_directory;
		public string output_directory;

		public string custom_date_time_filter1;
		public string custom_date_time_filter2;
		public string custom_date_time_filter3;
		public bool winjupos_remember;
		public int inputdatetimeformat;
		/// <summary>
		/// The raw extensions are kept in one comma-separated string, empty by default.
		/// </summary>
		public string raw_file_extensions;

		public cPersistantData()
		{
			source_directory = string.Empty;
			source_filter_index = 0;
			options_directory = string.Empty;
			output_directory = string.Empty;

			// The placeholder prompt text is the starting value of each custom date/time format.
			custom_date_time_filter1 = "<Enter Data/Time Format>";
			custom_date_time_filter2 = "<Enter Data/Time Format>";
			custom_date_time_filter3 = "<Enter Data/Time Format>";
			winjupos_remember = false;
			inputdatetimeformat = 0;
			raw_file_extensions = string.Empty;
		}
	}
}
