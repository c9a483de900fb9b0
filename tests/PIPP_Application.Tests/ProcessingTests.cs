/*
 * Drives whole processing runs of MainWindow against pipp_core. Each xUnit fact passes a method
 * name to ProgramFolder.run, which calls the ProcessingRuns method of that name on a fresh
 * instance: in this process when it already runs from the test output folder, otherwise in a child
 * process started there. A ProcessingRuns instance owns a temporary TestFiles folder and a
 * MainWindow set to write PNGs straight into its out folder. Each body fills file lists, clicks
 * handlers by name, waits for processing to end, then checks the files written, their pixel values
 * and the window's controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PIPP_Application.Tests
{
	public class ProcessingTests
	{
		[Fact]
		public void a_run_writes_every_frame_and_reports_its_progress()
		{
			// The name must match a public ProcessingRuns method exactly, since it is looked up
			// with GetMethod.
			ProgramFolder.run(typeof(ProcessingRuns), "a_run_writes_every_frame_and_reports_its_progress");
		}

		[Fact]
		public void a_test_run_fills_the_test_run_window()
		{
			ProgramFolder.run(typeof(ProcessingRuns), "a_test_run_fills_the_test_run_window");
		}

		[Fact]
		public void dark_frames_are_stacked_once_and_the_master_is_applied()
		{
			ProgramFolder.run(typeof(ProcessingRuns), "dark_frames_are_stacked_once_and_the_master_is_applied");
		}

		[Fact]
		public void the_flat_less_its_flat_dark_is_divided_out()
		{
			ProgramFolder.run(typeof(ProcessingRuns), "the_flat_less_its_flat_dark_is_divided_out");
		}

		[Fact]
		public void a_cancel_ends_the_run()
		{
			ProgramFolder.run(typeof(ProcessingRuns), "a_cancel_ends_the_run");
		}
	}

	/// <summary>
	/// The runs that ProcessingTests starts in a child process (see ProgramFolder).
	/// </summary>
	public class ProcessingRuns : IDisposable
	{
		/// <summary>
		/// Field initialisers run in order, so TestFiles deletes stored settings and resets
		/// cPersistentData before MainWindow is constructed.
		/// </summary>
		readonly TestFiles files = new TestFiles();
		readonly MainWindow window = new MainWindow();
		readonly string output;

		public ProcessingRuns()
		{
			output = files.path("out");
			Directory.CreateDirectory(output);
			// Output goes flat into out as PNG, so written() sees every file directly.
			window.get<TextBox>("outputdirectoryTB").Text = output;
			window.get<CheckBox>("create_output_subdirCB").Checked = false;
			window.get<RadioButton>("outputpngRB").Checked = true;
		}

		public void Dispose()
		{
			window.Dispose();
			files.Dispose();
		}

		string[] written()
		{
			// Names are sorted so the expected arrays do not depend on the order GetFiles returns.
			return Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(name => name).ToArray();
		}

		static int grey_at(string image)
		{
			// Each source frame here is one uniform grey, so the red channel of pixel (0, 0)
			// stands for the whole image.
			using (Bitmap bitmap = new Bitmap(image))
				return bitmap.GetPixel(0, 0).R;
		}

		public void a_run_writes_every_frame_and_reports_its_progress()
		{
			window.get<c_filelist>("image_filelist").add_source(new string[] {
				files.ser("jupiter.ser", 16, 12, 3, 0, 8, 25), files.image("seq_1.png", 8, 8, Color.Gray), files.image("seq_2.png", 8, 8, Color.Gray)});

			window.click("runBTN_Click");
			window.wait_for_processing();

			// Each SER frame becomes its own file numbered from 00001, and each PNG source gives
			// one frame.
			Assert.Equal(new[] {"jupiter_00001_pipp.png", "jupiter_00002_pipp.png", "jupiter_00003_pipp.png", "seq_1_00001_pipp.png", "seq_2_00001_pipp.png"}, written());
			// Frame i holds i * 10 + 5, so the third frame (i = 2) is 25.
			Assert.Equal(25, grey_at(Path.Combine(output, "jupiter_00003_pipp.png")));
			// Three sources in the list: one SER and two PNGs.
			Assert.Equal("File 3 of 3", window.get<Label>("processfileLAB").Text);
			Assert.Equal(100, window.get<ProgressBar>("processPB").Value);
			Assert.Equal("100%", window.get<Label>("progressLAB").Text);
			Assert.Equal("IDLE", window.get<Label>("statusstateLAB").Text);
			Assert.True(window.get<Button>("runBTN").Enabled);
			Assert.True(window.get<Button>("output_folderBTN").Enabled);
			Assert.False(window.get<GroupBox>("calibrationGB").Visible);
		}

		public void a_test_run_fills_the_test_run_window()
		{
			window.get<c_filelist>("image_filelist").add_source(new string[] {files.ser("mars.ser", 20, 10, 4, 0, 8, 0)});

			window.click("dotestrunBTN_Click");
			window.wait_for_processing();

			testrunForm dialog = window.get<testrunForm>("test_run_dialog");
			Assert.True(dialog.Visible);
			Assert.Equal("20 x 10", label_of(dialog, "frame_sizeLAB"));
			// mars.ser has four frames; the test run shows the first and writes nothing.
			Assert.Equal("1 of 4", label_of(dialog, "frame_numberLAB"));
			Assert.Empty(written());

			window.click("test_detect_thresholdBUT_Click");
			window.wait_for_processing();

			// The threshold test reuses the open test run dialog rather than making another.
			Assert.Same(dialog, window.get<testrunForm>("test_run_dialog"));
			Assert.Equal("PIPP - Oject Detect Threshold", dialog.Text);
			Assert.Equal("5", label_of(dialog, "detect_thresholdLAB"));

			// The boxes are drawn as the options change.
			int paints = 0;
			control_of(dialog, "testrunPB").Paint += delegate { paints++; };
			window.get<CheckBox>("aoi_enableCB").Checked = true;
			// Pumps the message queue so any repaint queued by the checkbox change runs before the
			// count is read.
			Application.DoEvents();
			Assert.True(paints > 0);
		}

		static Control control_of(testrunForm dialog, string name)
		{
			// The dialog's controls are non-public instance fields; an unknown name makes GetField
			// return null and the GetValue call throw.
			return (Control)typeof(testrunForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
		}

		static string label_of(testrunForm dialog, string name)
		{
			return control_of(dialog, name).Text;
		}

		public void dark_frames_are_stacked_once_and_the_master_is_applied()
		{
			window.get<c_filelist>("image_filelist").add_source(new string[] {files.ser("saturn.ser", 8, 8, 3, 0, 8, 0)});
			window.get<c_filelist>("dark_filelist").add_source(new string[] {files.ser("dark.ser", 8, 8, 2, 0, 8, 0)});

			window.click("runBTN_Click");
			window.wait_for_processing();
			string first_log = window.get<TextBox>("outputTB").Text;
			window.click("runBTN_Click");
			window.wait_for_processing();
			// The log text box keeps the first run's text, so cutting that prefix leaves only the
			// second run's lines.
			string second_log = window.get<TextBox>("outputTB").Text.Substring(first_log.Length);

			Assert.Contains("Processing Dark Frames", first_log);
			Assert.DoesNotContain("Using cached master dark frame", first_log);
			Assert.Contains("Using cached master dark frame", second_log);
			// Two, the frames of dark.ser, not four: the second run used the cached master instead
			// of stacking again.
			Assert.Equal(2, window.get<int>("dark_frames_stacked"));
			Assert.Equal(100, window.get<ProgressBar>("dark_stackingPB").Value);
			Assert.True(window.get<GroupBox>("calibrationGB").Visible);
			// The master averages 5 and 15; the frames are 5, 15 and 25.
			Assert.Equal(0, grey_at(Path.Combine(output, "saturn_00001_pipp.png")));
			Assert.Equal(15, grey_at(Path.Combine(output, "saturn_00003_pipp.png")));
		}

		public void the_flat_less_its_flat_dark_is_divided_out()
		{
			string flat = files.path("flat.png");
			using (Bitmap bitmap = new Bitmap(4, 2)) {
				// The left two columns are 100 and the right two are 200, on both rows.
				for (int x = 0; x < 4; x++)
					for (int y = 0; y < 2; y++)
						bitmap.SetPixel(x, y, x < 2 ? Color.FromArgb(100, 100, 100) : Color.FromArgb(200, 200, 200));
				bitmap.Save(flat, System.Drawing.Imaging.ImageFormat.Png);
			}
			window.get<c_filelist>("image_filelist").add_source(new string[] {files.image("light.png", 4, 2, Color.FromArgb(60, 60, 60))});
			window.get<c_filelist>("flat_filelist").add_source(new string[] {flat});
			window.get<c_filelist>("flat_dark_filelist").add_source(new string[] {files.image("flat_dark.png", 4, 2, Color.FromArgb(50, 50, 50))});

			window.click("runBTN_Click");
			window.wait_for_processing();

			// The flat less its dark is 50 and 150, normalised to 0.5 and 1.5.
			using (Bitmap result = new Bitmap(Path.Combine(output, "light_00001_pipp.png"))) {
				// Light 60 divided by the normalised flat: 60 / 0.5 = 120 in the left columns, 60
				// / 1.5 = 40 in the right.
				Assert.Equal(120, result.GetPixel(0, 0).R);
				Assert.Equal(40, result.GetPixel(3, 1).R);
			}
			Assert.Equal(1, window.get<int>("flat_frames_stacked"));
			Assert.Equal(1, window.get<int>("flat_dark_frames_stacked"));
		}

		public void a_cancel_ends_the_run()
		{
			// A 150-frame 320 x 240 capture, which the second cancel below must cut short.
			window.get<c_filelist>("image_filelist").add_source(new string[] {files.ser("long.ser", 320, 240, 150, 0, 8, 0)});
			window.get<c_filelist>("dark_filelist").add_source(new string[] {files.ser("dark.ser", 320, 240, 2, 0, 8, 0)});

			// Cancelled before the darks are stacked, while pipp_core has never been started.
			window.click("runBTN_Click");
			window.click("killpippBTN_Click");
			window.wait_for_processing();
			Assert.Empty(written());
			Assert.Contains("Cancelled", window.get<TextBox>("outputTB").Text);

			window.click("runBTN_Click");
			// Pumps messages until the first frame moves the progress bar or the run ends, so the
			// cancel lands mid-run.
			while (window.get<ProgressBar>("processPB").Value == 0 && (bool)window.call("processing_active"))
				Application.DoEvents();
			Assert.True((bool)window.call("processing_active"));
			window.click("killpippBTN_Click");
			window.wait_for_processing();

			// At least one frame but not all 150 were written before the cancel took effect.
			Assert.InRange(written().Length, 1, 149);
			Assert.Contains("Cancelled", window.get<TextBox>("outputTB").Text);
			// After a cancel the window returns to idle with Run available and the cancel button
			// disabled.
			Assert.Equal("IDLE", window.get<Label>("statusstateLAB").Text);
			Assert.True(window.get<Button>("runBTN").Enabled);
			Assert.False(window.get<Button>("killpippBTN").Enabled);
		}
	}
}
