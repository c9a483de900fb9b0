/*
 * Exercises c_filelist through a subclass hosted in a shown form. The tests cover the columns
 * filled when files are added, duplicates being skipped, unreadable files being reported in
 * dialogs, a raw extension being learnt, moving and removing the selected item, and sorting by
 * column. Each test gets a fresh list and form, and Dispose removes both along with the generated
 * files. Parallel runs are turned off for the assembly because the tests show forms and dialogs
 * and read the shared cPersistentData.raw_file_extensions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PIPP_Application.Tests
{
	public class FileListTests : IDisposable
	{
		/// <summary>
		/// ListView only sorts once its handle exists, so the list is shown in a form.
		/// </summary>
		class shown_list : c_filelist
		{
			/// <summary>
			/// Holds the arguments of the most recent FileListUpdated event, so assertions see the
			/// state after the last add or remove.
			/// </summary>
			public FileListEventArgs last_event;

			public shown_list(Form host)
			{
				host.Controls.Add(this);
				// The cast throws InvalidCastException inside the handler if the event is raised
				// with any other EventArgs type.
				FileListUpdated += delegate(object sender, EventArgs e) { last_event = (FileListEventArgs)e; };
			}

			public void click_column(int column)
			{
				// OnColumnClick is protected and reachable from this subclass, so it stands in for
				// a header click without mouse input.
				OnColumnClick(new ColumnClickEventArgs(column));
			}

			public string[] column(int index)
			{
				// Reads one subitem's text from each item in the list's current display order.
				return Items.Cast<ListViewItem>().Select(item => item.SubItems[index].Text).ToArray();
			}
		}

		readonly TestFiles files = new TestFiles();
		readonly Form host = new Form();
		readonly shown_list list;

		public FileListTests()
		{
			list = new shown_list(host);
			// Showing the host creates the list's handle before a test adds items, which sorting
			// depends on.
			host.Show();
		}

		public void Dispose()
		{
			// Disposing the form also disposes the list it contains.
			host.Dispose();
			files.Dispose();
		}

		[Fact]
		public void adding_ser_avi_fits_and_image_fills_the_columns()
		{
			string ser = files.ser("jupiter.ser", 32, 24, 10, 0, 8, 25);
			string fits = files.fits("moon.fits", 20, 10, 100);
			string png = files.image("sun.png", 12, 8, Color.Gray);

			list.add_source(new string[] {ser, TestFiles.data("sample.avi"), fits, png});

			Assert.Equal(new[] {"jupiter.ser", "sample.avi", "moon.fits", "sun.png"}, list.column(0));
			Assert.Equal(new[] {"ser (MONO)", "avi (Y800)", "fits", "png"}, list.column(3));
			// Frame counts 10 + 5 + 1 + 1 give the total of 17 checked below.
			Assert.Equal(new[] {"10", "5", "1", "1"}, list.column(4));
			Assert.Equal(new[] {"32x24", "16x12", "-", "-"}, list.column(5));
			Assert.Equal(new[] {"25", "25", "-", "-"}, list.column(6));
			Assert.Equal(17, list.total_frame_count);
			Assert.Equal(17, list.last_event.FrameCount);
			Assert.True(list.last_event.ImageAdded);
			// Only jupiter.ser is a SER file here, and it is MONO, so no bayer pattern is reported
			// and the value is -1.
			Assert.Equal(-1, list.last_event.SerBayerPattern);
		}

		[Fact]
		public void ser_timestamps_bayer_pattern_and_duplicates()
		{
			string rggb = files.ser("rggb.ser", 16, 16, 4, 8, 16, 0);
			string unordered = files.ser("unordered.ser", 8, 8, 3, 11, 8, 10, true);

			list.add_source(new string[] {rggb, unordered});
			// Adding rggb.ser again leaves two items, so the total stays 4 + 3 = 7, and ImageAdded
			// is false for this add.
			list.add_source(new string[] {rggb});

			Assert.Equal(new[] {"ser (RGGB)", "ser (BGGR)"}, list.column(3));
			Assert.Equal(new[] {"No TS", "Unordered TS"}, list.column(6));
			Assert.Equal(2, list.Items.Count);
			Assert.Equal(7, list.total_frame_count);
			Assert.False(list.last_event.ImageAdded);
		}

		[Fact]
		public void first_ser_bayer_pattern_is_reported()
		{
			list.add_source(new string[] {files.ser("mono.ser", 8, 8, 1, 0, 8, 0), files.ser("grbg.ser", 8, 8, 1, 9, 8, 0), files.ser("gbrg.ser", 8, 8, 1, 10, 8, 0)});

			// The expected value comes from grbg.ser, the first file with a pattern; the mono file
			// before it is passed over and gbrg.ser after it is ignored.
			Assert.Equal(3, list.last_event.SerBayerPattern);
		}

		[Fact]
		public void unreadable_files_are_reported_and_left_out()
		{
			string junk = files.text("notes.xyz", "not an image");
			string empty_ser = files.ser("empty.ser", 8, 8, 0, 0, 8, 0);

			// closing_dialogs collects the texts of the dialogs shown while the action runs, so
			// assertions can check the messages.
			List<string> shown = TestFiles.closing_dialogs(() => list.add_source(new string[] {junk, empty_ser}));

			Assert.Empty(list.Items);
			Assert.Contains(shown, text => text.Contains("could not be added") && text.Contains(junk));
			Assert.Contains(shown, text => text.Contains(empty_ser) && text.Contains("has no frames"));
			// A file that fails to load must not add its extension to the shared raw extension
			// list.
			Assert.DoesNotContain("xyz", cPersistentData.raw_file_extensions);
		}

		[Fact]
		public void a_new_raw_extension_is_learnt()
		{
			string dng = files.path("camera.dng");
			File.Copy(TestFiles.data("sample.dng"), dng);

			List<string> shown = TestFiles.closing_dialogs(() => list.add_source(new string[] {dng}));

			// The exact value shows the list started empty in this run and that extensions are
			// stored with a leading comma.
			Assert.Equal(",dng", cPersistentData.raw_file_extensions);
			Assert.Contains(shown, text => text.Contains("'.dng' has been added"));
			Assert.Equal(new[] {"dng"}, list.column(3));
			Assert.True(list.last_event.ImageAdded);
		}

		[Fact]
		public void removing_and_moving_files()
		{
			string[] names = {"a.png", "b.png", "c.png", "d.png"};
			list.add_source(names.Select(name => files.image(name, 4, 4, Color.White)).ToArray());

			list.Items[3].Selected = true;
			// Two moves up take d.png from index 3 to index 1, with the selection following the
			// item.
			list.file_up_BUT_Click(null, EventArgs.Empty);
			list.file_up_BUT_Click(null, EventArgs.Empty);
			Assert.Equal(new[] {"a.png", "d.png", "b.png", "c.png"}, list.column(0));

			list.file_down_BUT_Click(null, EventArgs.Empty);
			Assert.Equal(new[] {"a.png", "b.png", "d.png", "c.png"}, list.column(0));

			// Removing the selected d.png leaves three one-frame images, so the count is 3.
			list.remove_button_Click(null, EventArgs.Empty);
			Assert.Equal(new[] {"a.png", "b.png", "c.png"}, list.column(0));
			Assert.Equal(3, list.last_event.FrameCount);

			list.remove_all_button_Click(null, EventArgs.Empty);
			Assert.Empty(list.Items);
			Assert.Equal(0, list.last_event.FrameCount);
		}

		[Fact]
		public void many_files_keep_the_order_they_were_added_in()
		{
			string[] names = Enumerable.Range(0, 40).Select(i => files.image("f" + i + ".png", 2, 2, Color.White)).ToArray();

			list.add_source(names);
			list.Items[30].Selected = true;
			list.file_up_BUT_Click(null, EventArgs.Empty);

			// Moving item 30 up once swaps only f29 and f30; all 38 other names keep their places.
			string[] expected = Enumerable.Range(0, 40).Select(i => "f" + (i == 29 ? 30 : i == 30 ? 29 : i) + ".png").ToArray();
			Assert.Equal(expected, list.column(0));
		}

		[Fact]
		public void sorting_by_a_column_compares_numbers_and_byte_counts()
		{
			list.add_source(new string[] {files.ser("big.ser", 64, 64, 9, 0, 8, 0), files.ser("small.ser", 8, 8, 10, 0, 8, 0), files.image("tiny.png", 1, 1, Color.White)});

			// Numbers sort as numbers (1, 9, 10), not as text (1, 10, 9), and a second click on
			// the same column reverses the order.
			list.click_column(4);
			Assert.Equal(new[] {"1", "9", "10"}, list.column(4));
			list.click_column(4);
			Assert.Equal(new[] {"10", "9", "1"}, list.column(4));

			list.click_column(7);
			// The order follows size on disk: a 1x1 image, then ten 8x8 frames, then nine 64x64
			// frames.
			Assert.Equal(new[] {"tiny.png", "small.ser", "big.ser"}, list.column(0));

			list.click_column(0);
			Assert.Equal(new[] {"big.ser", "small.ser", "tiny.png"}, list.column(0));
		}
	}
}
