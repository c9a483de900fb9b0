/*
 * Keeps user settings in static fields across runs by writing them as "key value" text lines to a
 * file in the user's local application data folder and reading them back. init assigns defaults,
 * save writes every field under a fixed header line, and load checks that header and then assigns
 * only the keys it finds. Since load leaves a field alone when its key is absent or the file can't
 * be read, calling init before load gives those fields their defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace PIPP_Application
{
    /// <summary>
    /// This static class holds data elements that need to persist from one PIPP invocation
    /// to the next.  The mechanism here is to load the data when PIPP starts up and save
    /// the data when PIPP shuts down.
    /// </summary>
    public static class cPersistentData
    {
        public static string source_directory;
        public static string dark_directory;
        public static string flat_directory;
        public static string flat_dark_directory;
        public static int source_filter_index;
        public static string options_directory;
        public static string output_directory;
        public static string custom_date_time_filter1;
        public static string custom_date_time_filter2;
        public static string custom_date_time_filter3;
        public static bool winjupos_remember;
        public static int inputdatetimeformat;
        public static string raw_file_extensions;
        public static bool check_for_updates;
        public static bool use_ram_buffers;
        public static bool open_output_folder;

        /// <summary>
        /// Initialize the data elements to their default values
        /// </summary>
        public static void init()
        {
            source_directory = string.Empty;
            dark_directory = string.Empty;
            flat_directory = string.Empty;
            flat_dark_directory = string.Empty;
            source_filter_index = 0;
            options_directory = string.Empty;
            output_directory = string.Empty;
            // The three date/time filters default to placeholder text rather than empty, and that
            // text is saved and reloaded like any other value.
            custom_date_time_filter1 = "<Enter Data/Time Format>";
            custom_date_time_filter2 = "<Enter Data/Time Format>";
            custom_date_time_filter3 = "<Enter Data/Time Format>";
            winjupos_remember = false;
            inputdatetimeformat = 0;
            raw_file_extensions = string.Empty;
            check_for_updates = true;
            use_ram_buffers = true;
            open_output_folder = false;
        }

        /// <summary>
        /// Save the data elements to a disk file in the user's AppData\Local folder.
        /// </summary>
        public static void save()
        {
            // This list of string will contain a key-value pair that will be written
            // to the persistent data file, one pair per line.

            List<string> data = new List<string>();
            // This header must match the string load compares against exactly, or load rejects
            // every file it reads.
            data.Add("[PIPP PERSISTENT DATA FILE]");
            // Each line is the key, one space, then the value; the value may hold spaces, such as
            // a path, because load rejoins everything after the first space.
            data.Add("source_directory " + source_directory);
            data.Add("dark_directory " + dark_directory);
            data.Add("flat_directory " + flat_directory);
            data.Add("flat_dark_directory " + flat_dark_directory);
            data.Add("source_filter_index " + source_filter_index.ToString());
            data.Add("options_directory " + options_directory);
            data.Add("output_directory " + output_directory);
            data.Add("custom_date_time_filter1 " + custom_date_time_filter1);
            data.Add("custom_date_time_filter2 " + custom_date_time_filter2);
            data.Add("custom_date_time_filter3 " + custom_date_time_filter3);
            // Booleans are written as "True" or "False", which Boolean.TryParse in load accepts;
            // ints are written as decimal text.
            data.Add("winjupos_remember " + winjupos_remember.ToString());
            data.Add("inputdatetimeformat " + inputdatetimeformat.ToString());
            data.Add("raw_file_extensions " + raw_file_extensions);
            data.Add("check_for_updates " + check_for_updates.ToString());
            data.Add("use_ram_buffers " + use_ram_buffers.ToString());
            data.Add("open_output_folder " + open_output_folder.ToString());
            // WriteAllLines replaces any existing file, and save catches nothing, so a failed
            // write throws to the caller.
            File.WriteAllLines(Application.LocalUserAppDataPath + "\\pipp.data", data);
        }

        /// <summary>
        /// Load the data elements from the disk file in the user's AppData\Local folder.
        /// </summary>
        /// <returns>-1 if an error occurred while loading, 0 if all is well.</returns>
        public static int load()
        {
            string[] lines;

            // Any read failure, including a missing file, returns -1 with every field left as it
            // was.
            try
            {
                lines = File.ReadAllLines(Application.LocalUserAppDataPath + "\\pipp.data");
            }
            catch (Exception)
            {
                return -1;
            }

            // An empty file or a wrong first line is also rejected before any field is assigned.
            if (lines.Length == 0 || lines[0] != "[PIPP PERSISTENT DATA FILE]")
            {
                return -1;
            }

            // Starts at 1 to skip the header line.
            for (int i = 1; i < lines.Length; i++)
            {
                string[] split = lines[i].Split(' ');
                // For example, "output_directory C:\My Data" splits into three parts, and joining
                // parts 1 and 2 gives back "C:\My Data". A line with no space splits into one
                // part, so the value is an empty string.
                string value = string.Join(" ", split, 1, split.Length - 1);

                bool as_bool;
                // Both parses run for every line. On failure TryParse outputs false or 0, so a
                // malformed boolean or number loads as false or 0 rather than keeping the earlier
                // value.
                Boolean.TryParse(value, out as_bool);

                int as_int;
                Int32.TryParse(value, out as_int);

                // Keys must match exactly, including case. Unknown keys fall to default and are
                // ignored, and if a key appears twice the later line wins.
                switch (split[0])
                {
                    case "source_directory":
                        source_directory = value;
                        break;
                    case "dark_directory":
                        dark_directory = value;
                        break;
                    case "flat_directory":
                        flat_directory = value;
                        break;
                    case "flat_dark_directory":
                        flat_dark_directory = value;
                        break;
                    case "source_filter_index":
                        source_filter_index = as_int;
                        break;
                    case "options_directory":
                        options_directory = value;
                        break;
                    case "output_directory":
                        output_directory = value;
                        break;
                    case "custom_date_time_filter1":
                        custom_date_time_filter1 = value;
                        break;
                    case "custom_date_time_filter2":
                        custom_date_time_filter2 = value;
                        break;
                    case "custom_date_time_filter3":
                        custom_date_time_filter3 = value;
                        break;
                    case "winjupos_remember":
                        winjupos_remember = as_bool;
                        break;
                    case "inputdatetimeformat":
                        inputdatetimeformat = as_int;
                        break;
                    case "raw_file_extensions":
                        raw_file_extensions = value;
                        break;
                    case "check_for_updates":
                        check_for_updates = as_bool;
                        break;
                    case "use_ram_buffers":
                        use_ram_buffers = as_bool;
                        break;
                    case "open_output_folder":
                        open_output_folder = as_bool;
                        break;
                    default:
                        break;
                }
            }

            // Returns 0 even if some keys were missing; those fields keep whatever values they had
            // before the call.
            return 0;
        }
    }
}
