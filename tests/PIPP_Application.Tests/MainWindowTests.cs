/*
 * Drives the whole main window through MainWindow's reflection helpers. The tests cover tab
 * layout, saving and loading options, reset and undo, the optimise check boxes, each tab's
 * command-line arguments and error results, the date/time preview, updates from the file lists,
 * and settings kept across a restart. option_values takes a snapshot of the option controls by
 * name, and differences compares two snapshots. change_every_option moves the controls away from
 * their defaults so that a round trip can be checked. The settings test replaces window, so
 * Dispose disposes whichever window is current.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PIPP_Application.Tests
{
	public class MainWindowTests : IDisposable
	{
		readonly TestFiles files = new TestFiles();
		MainWindow window = new MainWindow();

		public void Dispose()
		{
			window.Dispose();
			files.Dispose();
		}

		static IEnumerable<Control> all_controls(Control parent)
		{
			// Depth-first walk that yields each control before its children.
			foreach (Control child in parent.Controls) {
				yield return child;
				foreach (Control grandchild in all_controls(child))
					yield return grandchild;
			}
		}

		/// <summary>
		/// The value of every option control, by name: what save_options and load_options carry.
		/// </summary>
		Dictionary<string, string> option_values()
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			foreach (Control control in all_controls(window.form)) {
				// Only editable text boxes are recorded, and outputTB is left out; read-only boxes
				// are skipped.
				if (control is CheckBox)
					values[control.Name] = ((CheckBox)control).Checked.ToString();
				else if (control is RadioButton)
					values[control.Name] = ((RadioButton)control).Checked.ToString();
				else if (control is NumericUpDown)
					values[control.Name] = ((NumericUpDown)control).Value.ToString();
				else if (control is ComboBox)
					values[control.Name] = ((ComboBox)control).SelectedIndex.ToString();
				else if (control is TextBox && control.Name != "outputTB" && !((TextBox)control).ReadOnly)
					values[control.Name] = control.Text;
			}
			// These two are added by name: a ToolStripMenuItem is not in the Controls tree, and
			// the directory box is included whatever the loop picked.
			values["outputdirectoryTB"] = window.get<TextBox>("outputdirectoryTB").Text;
			values["saveRejectedFramesToolStripMenuItem"] = window.get<ToolStripMenuItem>("saveRejectedFramesToolStripMenuItem").Checked.ToString();
			return values;
		}

		static List<string> differences(Dictionary<string, string> expected, Dictionary<string, string> actual)
		{
			// Each entry reads "name: expected -> actual"; an empty list means the snapshots match
			// for every expected key.
			return expected.Keys.Where(name => expected[name] != actual[name]).Select(name => name + ": " + expected[name] + " -> " + actual[name]).ToList();
		}

		/// <summary>
		/// Moves every option away from its default, control by control.
		/// </summary>
		void change_every_option()
		{
			// Handlers on one control can change others, as the optimise test shows, so the walk
			// order affects the end state; ToList fixes the list of controls before any change is
			// made.
			foreach (Control control in all_controls(window.form).ToList()) {
				if (control is CheckBox)
					((CheckBox)control).Checked = !((CheckBox)control).Checked;
				else if (control is NumericUpDown) {
					NumericUpDown number = (NumericUpDown)control;
					// Goes a third of the way into the range, rounded to the control's decimals;
					// for example, 0 to 100 with no decimals gives 33.
					number.Value = Math.Round(number.Minimum + (number.Maximum - number.Minimum) / 3, number.DecimalPlaces);
				} else if (control is ComboBox && ((ComboBox)control).Items.Count > 0)
					((ComboBox)control).SelectedIndex = ((ComboBox)control).Items.Count - 1;
			}
			// Radio buttons and text boxes are set here because the loop leaves them untouched.
			window.get<RadioButton>("joinmodeRB").Checked = true;
			window.get<RadioButton>("stabilise_surfaceRB").Checked = true;
			window.get<RadioButton>("outputtifRB").Checked = true;
			window.get<TextBox>("outputprefixTB").Text = "night one ";
			window.get<TextBox>("subdir_nameTB").Text = "run_";
			// An existing directory, so the saved output directory can be restored and checked.
			window.get<TextBox>("outputdirectoryTB").Text = files.directory;
			window.get<ToolStripMenuItem>("saveRejectedFramesToolStripMenuItem").Checked = true;
		}

		[Fact]
		public void the_window_opens_with_its_seven_tabs()
		{
			TabControl tabs = window.get<TabControl>("tabControl1");

			Assert.Equal(new[] {"Source Files", "Input Options", "Processing Options", "Quality Options", "Animation Options", "Output Options", "Do Processing"},
				tabs.TabPages.Cast<TabPage>().Select(page => page.Text).ToArray());
			// The Source Files tab holds four file-list pages.
			Assert.Equal(4, window.get<TabControl>("image_filesTAB_CONTROL").TabPages.Count);
			Assert.Equal("PIPP", window.form.Text);
			Assert.Equal("IDLE", window.get<Label>("statusstateLAB").Text);
		}

		[Fact]
		public void saved_options_load_back_into_every_control()
		{
			string file = files.path("options.pof");
			change_every_option();
			Dictionary<string, string> changed = option_values();

			List<string> shown = TestFiles.closing_dialogs(delegate {
				// The assertion inside the action confirms that the reset really changed
				// something, so a matching reload proves load_options restored the values.
				window.call("save_options", file);
				window.call("reset_options");
				Assert.NotEqual(changed, option_values());
				window.call("load_options", file);
			});

			// No dialog means that neither save nor load reported an error.
			Assert.Empty(shown);
			Assert.Empty(differences(changed, option_values()));
		}

		[Fact]
		public void reset_options_can_be_undone()
		{
			// Taken before any change, so this snapshot is the set of defaults.
			Dictionary<string, string> defaults = option_values();
			// Kept across a reset: the stored settings, not options.
			foreach (string setting in new[] {"wjpos_rememberCB", "inputdatetimeformatCB", "open_folderCB"})
				defaults.Remove(setting);
			change_every_option();
			Dictionary<string, string> changed = option_values();

			window.click("resetOptionsToolStripMenuItem_Click");
			Assert.Empty(differences(defaults, option_values()));
			// A reset enables undo, which must bring back the changed values, not the defaults.
			Assert.True(window.get<ToolStripMenuItem>("undoResetOptionsToolStripMenuItem").Enabled);

			window.click("undoResetOptionsToolStripMenuItem_Click");
			Assert.Empty(differences(changed, option_values()));
		}

		[Fact]
		public void an_optimise_box_sets_its_options_and_clears_the_others()
		{
			// Checking an optimise box sets its group of options across several tabs.
			window.get<CheckBox>("planetaryCB").Checked = true;

			Assert.True(window.get<RadioButton>("stabilise_objectRB").Checked);
			Assert.True(window.get<CheckBox>("checkplanetCB").Checked);
			Assert.True(window.get<CheckBox>("qualitysortingCB").Checked);
			Assert.True(window.get<RadioButton>("outputserRB").Checked);

			// Checking a second optimise box clears the first and applies its own options.
			window.get<CheckBox>("avi_archiveCB").Checked = true;

			Assert.False(window.get<CheckBox>("planetaryCB").Checked);
			Assert.True(window.get<RadioButton>("stabilise_noneRB").Checked);
			Assert.True(window.get<RadioButton>("outputaviRB").Checked);
			Assert.False(window.get<CheckBox>("qualitysortingCB").Checked);

			// Unchecking an optimise box leaves the options it set in place.
			window.get<CheckBox>("avi_archiveCB").Checked = false;
			Assert.True(window.get<RadioButton>("outputaviRB").Checked);
		}

		[Fact]
		public void each_tab_gives_the_arguments_of_its_options()
		{
			window.get<c_filelist>("image_filelist").add_source(new string[] {files.image("moon.png", 4, 4, Color.Gray)});
			window.get<RadioButton>("joinmodeRB").Checked = true;
			window.get<RadioButton>("stabilise_objectRB").Checked = true;
			window.get<CheckBox>("checkplanetCB").Checked = true;
			window.get<CheckBox>("autothresholdCB").Checked = false;
			window.get<NumericUpDown>("thresholdNUD").Value = 77;
			window.get<CheckBox>("qualitysortingCB").Checked = true;
			window.get<RadioButton>("outputpngRB").Checked = true;
			window.get<TextBox>("outputprefixTB").Text = "m_";
			window.get<CheckBox>("subdir_append_date_timeCB").Checked = false;
			window.get<CheckBox>("framelimitCB").Checked = true;
			window.get<NumericUpDown>("startframeNUD").Value = 5;
			window.get<NumericUpDown>("endframeNUD").Value = 14;
			window.get<ToolStripMenuItem>("saveRejectedFramesToolStripMenuItem").Checked = true;

			// Join mode is the only option on the source tab, so it yields just -join.
			Assert.Equal(new[] {"-join"}, window.arguments("generate_cmdline_options_source_files_tab"));
			Assert.Contains("-sf=5", window.arguments("generate_cmdline_options_input_options_tab"));
			// Frames 5 to 14 give a start of 5 and a count of 14 - 5 + 1 = 10.
			Assert.Contains("-f=10", window.arguments("generate_cmdline_options_input_options_tab"));
			Assert.Contains("-threshold=77", window.arguments("generate_cmdline_options_processing_options_tab"));
			// The quality tab's function takes an extra bool argument after the list.
			Assert.Contains("-quality", window.arguments("generate_cmdline_options_quality_options_tab", false));
			// The test sets no output directory, yet files.directory is expected; that is where
			// moon.png lies. The subdirectory argument is the default name with no date appended.
			Assert.Equal(new[] {"-outdir=" + files.directory, "-subdir=pipp_", "-prefix=m_", "-suffix=_pipp", "-png"},
				window.arguments("generate_cmdline_options_output_options_tab").Take(5).ToArray());
			Assert.Contains("-save_rejected", window.arguments("generate_cmdline_options_menu_strip"));
		}

		[Fact]
		public void a_tab_that_cannot_go_on_says_why()
		{
			// A directory that does not exist makes the output tab return a negative value and
			// show a dialog.
			window.get<TextBox>("outputdirectoryTB").Text = files.path("missing");
			int result = 0;

			List<string> shown = TestFiles.closing_dialogs(() => result = (int)window.call("generate_cmdline_options_output_options_tab", new List<string>()));
			Assert.True(result < 0);
			Assert.NotEmpty(shown);

			// The fresh window has no source files, so the source tab also fails and says why.
			shown = TestFiles.closing_dialogs(() => result = (int)window.call("generate_cmdline_options_source_files_tab", new List<string>()));
			Assert.True(result < 0);
			Assert.NotEmpty(shown);
		}

		[Fact]
		public void the_date_time_preview_reads_the_first_file_name()
		{
			c_filelist images = window.get<c_filelist>("image_filelist");
			window.get<ComboBox>("inputdatetimeformatCB").SelectedIndex = 0;
			images.add_source(new string[] {files.image("20200517_213045_jupiter.png", 4, 4, Color.Gray)});

			// Format 0 reads the leading date and time of the first file name; format 2 does not
			// fit this name and shows Failed.
			Assert.Equal("2020-05-17 21:30:45", window.get<Label>("wjpos_extracted2LAB").Text);

			window.get<ComboBox>("inputdatetimeformatCB").SelectedIndex = 2;
			Assert.Equal("Failed", window.get<Label>("wjpos_extracted2LAB").Text);
		}

		[Fact]
		public void the_image_list_updates_its_tab_and_buttons()
		{
			c_filelist images = window.get<c_filelist>("image_filelist");

			images.add_source(new string[] {files.ser("bayer.ser", 8, 8, 6, 11, 8, 0)});

			Assert.Equal("Image Files (6 frames)", window.get<TabPage>("tab_image_files").Text);
			Assert.True(window.get<Button>("remove_all_button").Enabled);
			// The SER file's bayer pattern selects debay pattern index 1.
			Assert.Equal(1, window.get<ComboBox>("debay_patternCB").SelectedIndex);

			window.click("remove_all_button_Click");
			Assert.Equal("Image Files (0 frames)", window.get<TabPage>("tab_image_files").Text);
			Assert.False(window.get<Button>("remove_all_button").Enabled);
		}

		[Fact]
		public void settings_survive_a_quit_and_a_new_start()
		{
			// These are stored settings, kept across a restart; gamma is an option and is not.
			window.get<CheckBox>("open_folderCB").Checked = true;
			window.get<ToolStripMenuItem>("use_ram_buffersMenuItem").Checked = false;
			window.get<CheckBox>("wjpos_rememberCB").Checked = true;
			window.get<ComboBox>("inputdatetimeformatCB").SelectedIndex = 4;
			window.get<NumericUpDown>("gammaNUD").Value = 1.5m;

			window.click("menuQuit_Click");
			window = new MainWindow();

			Assert.True(window.get<CheckBox>("open_folderCB").Checked);
			Assert.False(window.get<ToolStripMenuItem>("use_ram_buffersMenuItem").Checked);
			Assert.Equal(4, window.get<ComboBox>("inputdatetimeformatCB").SelectedIndex);
			// After the restart, gamma is back at 1.0 until the last session's options are loaded.
			Assert.Equal(1.0m, window.get<NumericUpDown>("gammaNUD").Value);

			window.click("loadOptionsFromLastSessionToolStripMenuItem_Click");
			Assert.Equal(1.5m, window.get<NumericUpDown>("gammaNUD").Value);

			// With remember turned off, the date/time format is not kept and returns to index 0.
			window.get<CheckBox>("wjpos_rememberCB").Checked = false;
			window.click("menuQuit_Click");
			window = new MainWindow();
			Assert.Equal(0, window.get<ComboBox>("inputdatetimeformatCB").SelectedIndex);
		}

		[Fact]
		public void an_options_file_is_checked_before_it_is_applied()
		{
			string not_options = files.text("other.pof", "GAMMA 2.0\n");
			string with_errors = files.text("errors.pof", "[PIPP OPTIONS FILE]\nGAMMA 2.0\nMEDIAN_FILTER maybe\nNO_SUCH_KEY 1\nGAMMA abc\nGIF_BIT_DEPTH_VAL 5\n");

			List<string> shown = TestFiles.closing_dialogs(() => window.call("load_options", not_options));
			// Without the header line, the file is rejected whole and gamma stays 1.0.
			Assert.Equal(1.0m, window.get<NumericUpDown>("gammaNUD").Value);
			Assert.Contains(shown, text => text.Contains("is not a valid PIPP Options File"));

			shown = TestFiles.closing_dialogs(() => window.call("load_options", with_errors));
			// Valid lines are applied even when later lines fail, so GAMMA 2.0 holds despite GAMMA
			// abc. GIF_BIT_DEPTH_VAL 5 is rejected, leaving the depth at 6.
			Assert.Equal(2.0m, window.get<NumericUpDown>("gammaNUD").Value);
			Assert.Equal(6, window.get<NumericUpDown>("gif_bit_depthNUD").Value);
			// Each rejected line is listed with its value in quotes, and the header states the
			// count.
			Assert.Contains(shown, text => text.Contains("4 Errors Found") && text.Contains("MEDIAN_FILTER 'maybe'") && text.Contains("NO_SUCH_KEY '1'")
				&& text.Contains("GAMMA 'abc'") && text.Contains("GIF_BIT_DEPTH_VAL '5'"));
		}

		[Fact]
		public void dependent_controls_follow_the_options_they_rest_on()
		{
			NumericUpDown minimum = window.get<NumericUpDown>("mindownsampleNUD");
			NumericUpDown maximum = window.get<NumericUpDown>("maxdownsampleNUD");
			GroupBox quality_options = window.get<GroupBox>("qualityoptionsGB");

			// The quality group stays disabled and greyed until quality sorting is turned on.
			Assert.False(quality_options.Enabled);
			Assert.Equal(Color.WhiteSmoke, quality_options.BackColor);
			window.get<CheckBox>("qualitysortingCB").Checked = true;
			Assert.True(quality_options.Enabled);
			Assert.Equal(Color.White, quality_options.BackColor);

			// Raising the minimum above the maximum pulls the maximum up; lowering the maximum
			// keeps the minimum at or below it.
			minimum.Value = maximum.Value + 1;
			Assert.Equal(minimum.Value, maximum.Value);
			maximum.Value = minimum.Value - 1;
			Assert.True(minimum.Value <= maximum.Value);

			window.get<RadioButton>("outputfitsRB").Checked = true;
			Assert.Equal("FITS (GIF or AVI Required)", window.get<Label>("avi_settings1LAB").Text);

			GroupBox hot_pixels = window.get<GroupBox>("hot_pixels_optionsGB");
			window.get<CheckBox>("dark_frame_subtractionCB").Checked = true;
			window.get<c_filelist>("dark_filelist").add_source(new string[] {files.image("dark.png", 4, 4, Color.Black)});
			// The hot pixel group is enabled only while dark subtraction is on and dark files are
			// listed; removing all dark files disables it again.
			Assert.True(hot_pixels.Enabled);
			window.click("remove_all_dark_filesBUT_Click");
			Assert.False(hot_pixels.Enabled);
		}
	}
}
