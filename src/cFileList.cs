/*
 * Keeps the list of source files for processing as a ListView. It adds files from a dialog or a
 * drag-drop, removes them, reorders them and sorts them by column. add_source sorts each path by
 * extension and asks native checks for its frame count, size and frame rate. It then adds a row of
 * eight columns and keeps total_frame_count as the sum of the Frames column. Every add or remove
 * raises FileListUpdated with a FileListEventArgs. Sorting goes through cListViewColumnSorter,
 * which is detached while rows are moved or added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;

namespace PIPP_Application
{
	/// <summary>
	/// Passed as the EventArgs of FileListUpdated; since the event is a plain EventHandler,
	/// subscribers must cast to reach these values.
	/// </summary>
	public class FileListEventArgs : EventArgs
	{
		private int frame_count;
		private bool image_added;
		/// <summary>
		/// -1 means no SER file in the batch gave a known Bayer order; 0 to 3 come from the mapping
		/// in add_source.
		/// </summary>
		private int ser_bayer_pattern;
		/// <summary>
		/// -1 when no video file was checked in the batch.
		/// </summary>
		private int avi_bayer_pattern;
		private bool by8_avi_added;

		public FileListEventArgs(int frame_count, bool image_added, int ser_bayer_pattern, int avi_bayer_pattern, bool by8_avi_added)
		{
			this.frame_count = frame_count;
			this.image_added = image_added;
			this.ser_bayer_pattern = ser_bayer_pattern;
			this.avi_bayer_pattern = avi_bayer_pattern;
			this.by8_avi_added = by8_avi_added;
		}

		public int FrameCount
		{
			get {return frame_count;}
		}

		public bool ImageAdded
		{
			get {return image_added;}
		}

		public int SerBayerPattern
		{
			get {return ser_bayer_pattern;}
		}

		public int AviBayerPattern
		{
			get {return avi_bayer_pattern;}
		}

		public bool By8AviAdded
		{
			get {return by8_avi_added;}
		}
	}

    public class c_filelist:ListView
    {
		/// <summary>
		/// 1 selects the dark directory, 2 flat, 3 flat-dark, and any other value the source
		/// directory, both for where the dialog opens and where its choice is saved.
		/// </summary>
		int initial_source_directory;
		OpenFileDialog openFD;
		cListViewColumnSorter lvwColumnSorter;
		/// <summary>
		/// Sum of the Frames column over all rows; removals subtract the row's Frames text, so that
		/// text must stay a plain integer.
		/// </summary>
		public int total_frame_count;


		List<string> fits_extensions = new List<string> {"fit", "fits", "fts"};
		List<string> image_extensions = new List<string> {"bmp", "tif", "tiff", "jpg", "jpeg", "png"};
		List<string> video_extensions = new List<string> {"avi", "mov", "mp4", "mpg", "mpeg", "mkv", "mts", "m2ts", "m2t", "mvi", "wmv", "mlv"};
		List<string> raw_extensions = new List<string> {"3fr", "arw", "cr2", "crw", "dcr", "dng", "erf", "orf", "raf", "raw", "rw2", "nef", "nrw", "mef", "mos", "mrw", "pef", "x3f"};

		public c_filelist()
		{
			// FITS extensions count as images from here on, so a row typed "fits" sets image_added
			// in add_source.
			image_extensions.AddRange(fits_extensions);

			openFD = new OpenFileDialog();
			openFD.Multiselect = true;

			lvwColumnSorter = new cListViewColumnSorter();

			// Subitem order follows the order the headers are added: 0 filename, 1 directory, 2
			// date, 3 type, 4 frames, 5 size, 6 FPS, 7 filesize. DisplayIndex changes only where a
			// column appears, which is why the handlers index by these positions.
			ColHdrFilename = new System.Windows.Forms.ColumnHeader();
			ColHdrFilename.Text = "Filename";
			ColHdrFilename.Width = 187;

			ColHdrDirectory = new System.Windows.Forms.ColumnHeader();
			ColHdrDirectory.DisplayIndex = 7;
			ColHdrDirectory.Text = "Directory";
			ColHdrDirectory.Width = 242;

			ColHdrDate = new System.Windows.Forms.ColumnHeader();
			ColHdrDate.DisplayIndex = 5;
			ColHdrDate.Text = "Date";
			ColHdrDate.Width = 86;

			ColHdrType = new System.Windows.Forms.ColumnHeader();
			ColHdrType.DisplayIndex = 1;
			ColHdrType.Text = "Type";
			ColHdrType.Width = 74;

			ColHdrFrames = new System.Windows.Forms.ColumnHeader();
			ColHdrFrames.DisplayIndex = 2;
			ColHdrFrames.Text = "Frames";

			ColHdrSize = new System.Windows.Forms.ColumnHeader();
			ColHdrSize.DisplayIndex = 4;
			ColHdrSize.Text = "Size";
			ColHdrSize.Width = 67;

			ColHdrframerate = new System.Windows.Forms.ColumnHeader();
			ColHdrframerate.DisplayIndex = 3;
			ColHdrframerate.Text = "FPS";
			ColHdrframerate.Width = 50;

			ColHdrFilesize = new System.Windows.Forms.ColumnHeader();
			ColHdrFilesize.DisplayIndex = 6;
			ColHdrFilesize.Text = "Filesize";
			ColHdrFilesize.Width = 75;

			AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			AllowColumnReorder = true;
			AllowDrop = true;
			BackColor = System.Drawing.Color.Cornsilk;
			Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			ColHdrFilename,
            ColHdrDirectory,
            ColHdrDate,
            ColHdrType,
            ColHdrFrames,
            ColHdrSize,
            ColHdrframerate,
            ColHdrFilesize});
			FullRowSelect = true;
			GridLines = true;
			HideSelection = false;
			Location = new System.Drawing.Point(3, 16);
			Name = "listView_files";
			ShowGroups = false;
			Size = new System.Drawing.Size(836, 250);
			TabIndex = 8;
			UseCompatibleStateImageBehavior = false;
			View = System.Windows.Forms.View.Details;
			ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(listView_files_ColumnClick);
			KeyDown += new System.Windows.Forms.KeyEventHandler(listView_files_KeyDown);
			DragDrop += new System.Windows.Forms.DragEventHandler(listView_files_DragDrop);
			DragEnter += new System.Windows.Forms.DragEventHandler(listView_files_DragEnter);
			MouseUp += new System.Windows.Forms.MouseEventHandler(listView_files_MouseUp);
		}

		public void set_initial_source_dir(int init_src_dir)
		{
			initial_source_directory = init_src_dir;
		}

		protected virtual void OnFileListUpdated(FileListEventArgs e)
		{
			EventHandler handler = FileListUpdated;
			if (handler != null) {
				handler(this, e);
			}
		}

		/// <summary>
		/// Declared as EventHandler, so the FileListEventArgs travels as a base EventArgs.
		/// </summary>
		public event EventHandler FileListUpdated;

		public void addsourceBTN_Click(object sender, EventArgs e)
		{
			add_source_dialog();
		}

		public void remove_button_Click(object sender, EventArgs e)
		{
			ListView.SelectedIndexCollection indexes = SelectedIndices;

			// Walks from the last selected index down, so each removal leaves the lower indices
			// still to be visited unchanged.
			for (int i = SelectedIndices.Count - 1; i >= 0; i--) {
				total_frame_count -= Convert.ToInt32(Items[SelectedIndices[i]].SubItems[4].Text);
				Items.RemoveAt(SelectedIndices[i]);
			}

			// -1 Bayer values and false flags report that removal added no images and found no
			// pattern.
			OnFileListUpdated(new FileListEventArgs(total_frame_count, false, -1, -1, false));
			Focus();
		}

		public void remove_all_button_Click(object sender, EventArgs e)
		{
			Items.Clear();
			total_frame_count = 0;
			OnFileListUpdated(new FileListEventArgs(total_frame_count, false, -1, -1, false));
		}

		void listView_files_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete does the same removal as the remove button, but only when something is
			// selected.
			if ((SelectedItems != null) && (SelectedItems.Count > 0) && (e.KeyCode == Keys.Delete)) {
				ListView.SelectedIndexCollection indexes = SelectedIndices;
				for (int i = SelectedIndices.Count - 1; i >= 0; i--) {
					total_frame_count -= Convert.ToInt32(Items[SelectedIndices[i]].SubItems[4].Text);
					Items.RemoveAt(SelectedIndices[i]);
				}

				OnFileListUpdated(new FileListEventArgs(total_frame_count, false, -1, -1, false));
			}
		}

		void listView_files_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Determine if clicked column is already the column that is being sorted.
			if (e.Column == lvwColumnSorter.SortColumn) {
				// Reverse the current sort direction for this column.
				if (lvwColumnSorter.Order == SortOrder.Ascending) {
					lvwColumnSorter.Order = SortOrder.Descending;
				} else {
					lvwColumnSorter.Order = SortOrder.Ascending;
				}
			} else {
				// Set the column number that is to be sorted; default to ascending.
				lvwColumnSorter.SortColumn = e.Column;
				// A newly clicked column always starts ascending.
				lvwColumnSorter.Order = SortOrder.Ascending;
			}

			// Perform the sort with these new sort options. The sorter is attached only while the
			// list is sorted by a column.
			ListViewItemSorter = lvwColumnSorter;
			Sort();
		}

		void listView_files_DragEnter(object sender, DragEventArgs e)
		{
			// Accepts any drag as a copy; files that cannot be used are filtered later in
			// add_source.
			e.Effect = DragDropEffects.Copy;
		}

		void listView_files_DragDrop(object sender, DragEventArgs e)
		{
			if (e == null)
				return;

			// Holds null when the dragged data is not a file list, which the check below turns
			// into a no-op.
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			if ((files != null) && (files.Length > 0)) {
				add_source(files);
			}
		}

		void listView_files_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right) {
				ListViewItem item = GetItemAt(e.X, e.Y);
				if (item == null)
					return;
				// Selects the clicked row without clearing others, so "Remove" acts on the whole
				// selection including it.
				item.Selected = true;
				ContextMenu contextMenu = new ContextMenu();
				contextMenu.MenuItems.Clear();

				MenuItem menuItem1 = new MenuItem("Remove File From Files List");
				contextMenu.MenuItems.Add(menuItem1);
				menuItem1.Click += new System.EventHandler(remove_button_Click);
				// A "-" caption makes a separator; it is added only when a details entry follows.
				MenuItem menuItem2 = new MenuItem("-");
				// Matches on the Type column text, which starts with the bare extension, for
				// example "avi (BY8)" or "fits".
				if (item.SubItems[3].Text.StartsWith("ser")) {
					contextMenu.MenuItems.Add(menuItem2);
					MenuItem menuItem3 = new MenuItem("Show SER File Details");
					contextMenu.MenuItems.Add(menuItem3);
					menuItem3.Click += new System.EventHandler(listView_files_FileInfoBox);
				} else if (item.SubItems[3].Text.StartsWith("avi")) {
					contextMenu.MenuItems.Add(menuItem2);
					MenuItem menuItem3 = new MenuItem("Show AVI File Details");
					contextMenu.MenuItems.Add(menuItem3);
					menuItem3.Click += new System.EventHandler(listView_files_FileInfoBox);
				} else if (item.SubItems[3].Text.StartsWith("fits")) {
					contextMenu.MenuItems.Add(menuItem2);
					MenuItem menuItem3 = new MenuItem("Show FITS File Details");
					contextMenu.MenuItems.Add(menuItem3);
					menuItem3.Click += new System.EventHandler(listView_files_FileInfoBox);
				}
				contextMenu.Show(this, e.Location, LeftRightAlignment.Right);
			}
		}

		void listView_files_FileInfoBox (object sender, EventArgs e)
		{
			if ((SelectedItems != null) && (SelectedItems.Count > 0)) {
				// Opens details only for the first selected row in list order; the cFileInfoBox
				// constructor shows the form itself.
				for (int i = 0; i < Items.Count; i++) {
					if (Items[i].Selected) {
						cFileInfoBox info_box = new cFileInfoBox(Path.Combine(Items[i].SubItems[1].Text, Items[i].SubItems[0].Text));
						info_box.Text = "PIPP - File Details: " + Items[i].SubItems[0].Text;
						return;
					}
				}
			}
		}

		public void file_up_BUT_Click(object sender, EventArgs e)
		{
			if ((SelectedItems != null) && (SelectedItems.Count > 0)) {
				// SortOrder.None marks the list as manually ordered, so add_source will not attach
				// the sorter again afterwards.
				lvwColumnSorter.SortColumn = 0;
				lvwColumnSorter.Order = SortOrder.None;
				// Detached, so the moves below are not sorted again as they are made.
				ListViewItemSorter = null;

				// A selected row moves up only if the row above it is not selected. A selected
				// block keeps its order: rows 2 and 3 selected end at 1 and 2. A block already at
				// the top stays put.
				for (int i = 1; i < Items.Count; i ++) {
					if (Items[i].Selected && !Items[i-1].Selected) {
						ListViewItem item = Items[i];
						Items.RemoveAt(i);
						Items.Insert(i - 1, item);
					}
				}
			}
			Focus();
		}

		public void file_down_BUT_Click(object sender, EventArgs e)
		{
			if ((SelectedItems != null) && (SelectedItems.Count > 0) && (Items.Count > 1)) {
				lvwColumnSorter.SortColumn = 0;
				lvwColumnSorter.Order = SortOrder.None;
				// Detached, so the moves below are not sorted again as they are made.
				ListViewItemSorter = null;

				// Mirror of moving up, scanning from the bottom so a selected block moves down one
				// place together.
				for (int i = Items.Count - 2; i >= 0; i --) {
					if (Items[i].Selected && !Items[i + 1].Selected) {
						ListViewItem item = Items[i];
						Items.RemoveAt(i);
						Items.Insert(i + 1, item);
					}
				}
			}
			Focus();

		}

		public void add_source_dialog()
		{
			openFD.Title = "Select Source File(s)";
			switch(initial_source_directory) {
				case 1:
					openFD.InitialDirectory = cPersistentData.dark_directory;
					break;
				case 2:
					openFD.InitialDirectory = cPersistentData.flat_directory;
					break;
				case 3:
					openFD.InitialDirectory = cPersistentData.flat_dark_directory;
					break;
				default:
					openFD.InitialDirectory = cPersistentData.source_directory;
					break;
			}
			openFD.FileName = ""; //resets filename so nothing is selected
			string raw_extension_list = String.Empty;
			// This local array shadows the raw_extensions field, so the filters use the persisted
			// comma-separated list. For example, "cr2,nef" becomes "*.cr2;*.nef".
			string[]raw_extensions = cPersistentData.raw_file_extensions.Split(new char[] { ',' });
			for(int i = 0; i < raw_extensions.Length; i ++) {
				if (i != (raw_extensions.Length - 1))
					raw_extension_list += "*." + raw_extensions[i] + ";";
				else
					raw_extension_list += "*." + raw_extensions[i];
			}
			// Filter entries in order are all supported types, video, SER, image and raw.
			// FilterIndex picks among them and is stored back after an accepted dialog.
			openFD.Filter = "All Supported Types|*." + String.Join(";*.", image_extensions) + ";"
				+ "*." + String.Join(";*.", video_extensions) + ";*.ser;*." + String.Join(";*.", raw_extensions)
				+ ";|Video File(s)|*." + String.Join(";*.", video_extensions) + "|LuCam Recorder SER|*.ser|Image File(s)|*." + String.Join(";*.", image_extensions)
				+ "|Raw Image File(s)|*." + String.Join(";*.", raw_extensions);
			openFD.FilterIndex = cPersistentData.source_filter_index;

			DialogResult result = openFD.ShowDialog();

			if ((openFD.FileNames.Length > 0) && (result == DialogResult.OK)) {
				switch(initial_source_directory) {
					case 1:
						// FileName is the first selected file, so its directory is the one
						// remembered.
						cPersistentData.dark_directory = Path.GetDirectoryName(openFD.FileName);
						break;
					case 2:
						cPersistentData.flat_directory = Path.GetDirectoryName(openFD.FileName);
						break;
					case 3:
						cPersistentData.flat_dark_directory = Path.GetDirectoryName(openFD.FileName);
						break;
					default:
						cPersistentData.source_directory = Path.GetDirectoryName(openFD.FileName);
						break;
				}

				cPersistentData.source_filter_index = openFD.FilterIndex;
			}
			// Runs whatever the dialog result; add_source skips empty names.
			add_source(openFD.FileNames);
		}

		public void add_source(string [] filelist)
		{
			bool image_added = false;
			int ser_bayer_pattern = -1;
			int avi_bayer_pattern = -1;
			bool by8_avi_added = false;
			int prev_items_count = Items.Count;
			int no_raw_files_added = 0;
			string raw_files_not_added = "";

			// Detaching the sorter stops each Items.Add from re-sorting; reassigning it below
			// sorts the list once, unless it keeps the order as added.
			ListViewItemSorter = null;

			for (int i = 0; i < filelist.Length; i ++) {
				string filename = filelist[i];
				// Empty paths are skipped, and so is any path whose extension is empty, by the
				// check below.
				if (filename != "") {
					int x = 0;
					int y = 0;
					double frame_rate = 0;

					FileInfo fileinfo = new FileInfo(filename);
					DateTime date = fileinfo.LastWriteTime;

					string extension = fileinfo.Extension;
					string [] raw_file_extension_list = cPersistentData.raw_file_extensions.Split(new char[] { ',' });

					//if the extension is different from the one previously known then ask to add it
					if (extension != "") {
						extension = extension.ToLower();
						// ".CR2" becomes "cr2"; fit, fits and fts are then all stored as "fits".
						extension = extension.Remove(0, 1); //removes '.' from beginning
						if (fits_extensions.Contains(extension))
							extension = "fits";
						// An unknown extension is kept only if the native raw check returns 0. It
						// is then appended to the persisted raw list so later files with it are
						// recognised. Otherwise the file is counted in the not-added report.
						if (!image_extensions.Contains(extension) && !video_extensions.Contains(extension) && !extension.StartsWith("ser") && !raw_file_extension_list.Contains(extension)) {
							int res = c_dll.raw_decode_check(filename);
							if (res == 0) {
								image_added = true;
								if (extension.Length > 0) {
									cPersistentData.raw_file_extensions += "," + extension;
									MessageBoxEx.Show("'." + extension + "' has been added to the list of raw image file extensions", "Added Raw File Extension", MessageBoxButtons.OK, MessageBoxIcon.Information, 10000);
								}
							} else {
								no_raw_files_added++;
								raw_files_not_added += filename + "\n";
								continue;
							}
						}

						int total_frames = 1;
						if (video_extensions.Contains(extension)) {
							StringBuilder video_type = new StringBuilder(5);
							int lucam_flag = 0;
							int int_frame_rate = 0;
							int int_frame_count = 0;
							int bayer_pattern = -1;
							total_frames = c_dll.video_check(Encoding.Default.GetString(Encoding.UTF8.GetBytes(filename)), ref x, ref y, ref int_frame_rate, ref int_frame_count, video_type, ref lucam_flag, ref bayer_pattern);
							// Each video checked overwrites this, so the last video in the batch
							// decides the value reported.
							avi_bayer_pattern = bayer_pattern;
							// The native call gives the rate as a fraction, e.g. 30000 over 1001
							// gives 29.97 after rounding to two places. A zero count leaves the
							// raw rate as is.
							if (int_frame_count > 0)
								frame_rate = (double)int_frame_rate / int_frame_count;
							else
								frame_rate = int_frame_rate;
							frame_rate = Math.Round(frame_rate, 2, MidpointRounding.AwayFromZero);
							// The rate is computed before this test, but a video with no frames is
							// listed as not added and gets no row.
							if (total_frames < 1) {
								no_raw_files_added++;
								raw_files_not_added += filename + "\n";
								continue;
							}
							if (extension.ToString() == "avi" && video_type.ToString().StartsWith("BY8"))
								by8_avi_added = true;
							extension = extension + " (" + video_type + ")";
						} else if (extension.StartsWith("ser")) {
							StringBuilder ser_bayer_status = new StringBuilder(5);
							int ser_int_framerate, ser_int_frame_count;
							ser_int_framerate = ser_int_frame_count = 0;
							total_frames = c_dll.ser_check(Encoding.Default.GetString(Encoding.UTF8.GetBytes(filename)), ref x, ref y, ref ser_int_framerate, ref ser_int_frame_count, ser_bayer_status);
							if (total_frames < 1) {
								// An SER with no frames is never listed, but the user may open its
								// details box to see why.
								DialogResult result = MessageBoxEx.Show("File: " + filename + " has no frames and will not be added\n\nDo you want to show the SER file details for this file?", "Add Source Files", MessageBoxButtons.YesNo, MessageBoxIcon.Information, 10000);
								if (result == System.Windows.Forms.DialogResult.Yes) {
									cFileInfoBox info_box = new cFileInfoBox(filename);
									string filestring = Path.GetFileName(filename);
									info_box.Text = "PIPP - File Details: " + filestring;
								}
								continue;
							}
							// A frame rate of 0 later shows as "No TS", and a rounded rate of
							// exactly -1 as "Unordered TS".
							if (ser_int_frame_count > 0)
								frame_rate = (double)ser_int_framerate / ser_int_frame_count;
							else
								frame_rate = 0;
							frame_rate = Math.Round(frame_rate, 2, MidpointRounding.AwayFromZero);
							extension = extension + " (" + ser_bayer_status + ")";
							// Only the first SER with a known Bayer string sets the pattern; other
							// strings leave it at -1.
							if (ser_bayer_pattern < 0) {
								switch (ser_bayer_status.ToString()) {
									case "GBRG":
										ser_bayer_pattern = 0;
										break;
									case "BGGR":
										ser_bayer_pattern = 1;
										break;
									case "RGGB":
										ser_bayer_pattern = 2;
										break;
									case "GRBG":
										ser_bayer_pattern = 3;
										break;
								}
							}
						}
						ListViewItem item = new ListViewItem(Path.GetFileName(filename));
						item.SubItems.Add(Path.GetDirectoryName(filename));
						item.SubItems.Add(date.ToString());
						item.SubItems.Add(extension);
						item.SubItems.Add(total_frames.ToString());
						// Both sizes stay 0 unless a video or SER check filled them, so other
						// files show "-".
						if ((x == 0) && (y == 0))
							item.SubItems.Add("-");
						else
							item.SubItems.Add(x.ToString() + "x" + y.ToString());
						if (extension.StartsWith("ser")) {
							if (frame_rate == 0)
								item.SubItems.Add("No TS");
							else if (frame_rate == -1)
								item.SubItems.Add("Unordered TS");
							else
								item.SubItems.Add(frame_rate.ToString());
						} else {
							if (frame_rate == 0)
								item.SubItems.Add("-");
							else
								item.SubItems.Add(frame_rate.ToString());
						}

						double filesize = fileinfo.Length;
						// Picks the largest unit the size exceeds: 1,610,612,736 bytes gives 1.5
						// GB. "#.##" drops trailing zeros.
						if (filesize > (1024 * 1024 * 1024)) {
							item.SubItems.Add((filesize / (1024 * 1024 * 1024)).ToString("#.##") + " GB");
						} else if (filesize > (1024 * 1024)) {
							item.SubItems.Add((filesize / (1024 * 1024)).ToString("#.##") + " MB");
						} else if (filesize > 1024) {
							item.SubItems.Add((filesize / 1024).ToString("#.##") + " KB");
						} else
							item.SubItems.Add(filesize.ToString() + " B");
						// The exact byte count rides in the Tag next to the rounded text.
						item.SubItems[7].Tag = fileinfo.Length;
						// Split again because an unknown extension accepted earlier in this call
						// may have been appended.
						raw_file_extension_list = cPersistentData.raw_file_extensions.Split(new char[] { ',' });
						bool frames_added = false;
						if (image_extensions.Contains(extension) || raw_file_extension_list.Contains(extension))
							frames_added = true;

						bool already_added_to_list = false;
						{
							// A duplicate is a matching file name and directory among rows that
							// existed before this call.
							for (int j = 0; j < prev_items_count; j++)
							{
								if ((item.SubItems[0].Text == Items[j].Text) && (item.SubItems[1].Text == Items[j].SubItems[1].Text))
									already_added_to_list = true;
							}
						}
						if (!already_added_to_list) {
							// A duplicate adds no frames and no row, though an extension it
							// brought to the raw list stays there.
							total_frame_count += total_frames;
							Items.Add(item);
							if (image_added == false) {
								if (frames_added)
									image_added = true;
							}
						}
					}
				}
			}
			if (no_raw_files_added == 1)
				MessageBoxEx.Show("The following 1 file could not be added:\n" + raw_files_not_added, "Add Source Files", MessageBoxButtons.OK, MessageBoxIcon.Information, 10000);
			else if (no_raw_files_added > 1)
				MessageBoxEx.Show("The following " + no_raw_files_added + " files could not be added:\n" + raw_files_not_added, "Add Source Files", MessageBoxButtons.OK, MessageBoxIcon.Information, 10000);

			// Attaching the sorter sorts the whole list once. After a manual move the order is
			// None, so rows stay in the order they were added.
			if (lvwColumnSorter.Order != SortOrder.None)
				ListViewItemSorter = lvwColumnSorter;
			// Raised even when nothing was added, so listeners always get the current total.
			OnFileListUpdated(new FileListEventArgs(total_frame_count, image_added, ser_bayer_pattern, avi_bayer_pattern, by8_avi_added));
		}

		ColumnHeader ColHdrFilename;
		ColumnHeader ColHdrDirectory;
		ColumnHeader ColHdrDate;
		ColumnHeader ColHdrType;
		ColumnHeader ColHdrFrames;
		ColumnHeader ColHdrSize;
		ColumnHeader ColHdrframerate;
		ColumnHeader ColHdrFilesize;
    }
}
