/*
 * Runs the processing engine, either for a full run or for a one-frame test run. start_processing
 * builds the argument list, resets the progress displays, disables the option controls, clears the
 * run state and then starts do_processing_thread in the background. While the run is under way,
 * the engine's output lines move the progress bars and feed the test run window, and its error
 * lines go to the log. A run ends only when the exit flag and both end-of-stream flags are set, in
 * any order. end_of_processing then restores the controls and may open the output folder, which it
 * finds from the arguments kept in pipp_arg_list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PIPP_Application
{
    public partial class Form1 : Form
    {
        #region "processing"

        /// <summary>
        /// Set for a test run, which processes one frame and shows it in test_run_dialog;
        /// show_detected_pixels also makes it show the pixels above the detection threshold.
        /// </summary>
        private bool test_run = false;
        private bool show_detected_pixels = false;
        /// <summary>
        /// Cleared at each start; end_of_processing reads it to log "Cancelled" instead of
        /// "Finished" and to skip opening the output folder.
        /// </summary>
        private bool processed_killed = false;
        /// <summary>
        /// True from start_processing until end_of_processing finishes a run; end_of_processing
        /// does nothing while it is false, so each run is wrapped up once.
        /// </summary>
        private bool pipp_process_running = false;

        // A run ends once the engine has exited and both its output streams have been read to
        // the end, whichever comes last.
        private bool pipp_process_exited = false;
        private bool pipp_output_ended = false;
        private bool pipp_error_ended = false;

        /// <summary>
        /// The program's own folder under the system's temp folder, for the calibration masters
        /// and the test run's frames.
        /// </summary>
        private string temp_directory = Path.Combine(Path.GetTempPath(), "pipp_temp");

        /// <summary>
        /// The arguments of the current (or last) run, passed to pipp_core.
        /// </summary>
        private List<string> pipp_arg_list = new List<string>();

        // The number of frames each cached master was stacked from; 0 means no master.
        private int dark_frames_stacked = 0;
        private int flat_frames_stacked = 0;
        private int flat_dark_frames_stacked = 0;

        private string master_dark_tmp_file = "";
        private string master_dark_pgm_file = "";
        private string master_flat_tmp_file = "";
        private string master_flat_dark_tmp_file = "";
        private string master_flat_dark_pgm_file = "";

        private gui_progress_delegate gui_progress_callback;
        /// <summary>
        /// Created on the first TEST_OUTPUT line and created again once the user has closed it,
        /// since a closed form is disposed; MAX_PIXEL and DETECT_THRESHOLD lines only reach a live
        /// window.
        /// </summary>
        private testrunForm test_run_dialog;
        /// <summary>
        /// Set by a TEST_INPUT line and handed to the window with the next TEST_OUTPUT; cleared at
        /// each start, so an output line with no input line in this run passes "".
        /// </summary>
        private string test_input_frame = "";
        private PIPP.cCalibrationDB db = new PIPP.cCalibrationDB();

        internal bool processing_active()
        {
            return pipp_process_running;
        }

        /// <summary>
        /// Both test flags are cleared here, so the mode of an earlier test run does not carry into
        /// a full run.
        /// </summary>
        private void runBTN_Click(object sender, EventArgs e)
        {
            test_run = false;
            show_detected_pixels = false;
            start_processing();
        }

        private void doProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runBTN_Click(sender, e);
        }

        private void dotestrunBTN_Click(object sender, EventArgs e)
        {
            do_test_run(false);
        }

        private void testOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            do_test_run(false);
        }

        private void test_detect_thresholdBUT_Click(object sender, EventArgs e)
        {
            do_test_run(true);
        }

        /// <summary>
        /// Processes the first frame only and shows it in the test run window; with
        /// detect_threshold set it shows the pixels above the object detection threshold.
        /// </summary>
        internal void do_test_run(bool detect_threshold)
        {
            test_run = true;
            show_detected_pixels = detect_threshold;
            start_processing();
        }

        private void killpippBTN_Click(object sender, EventArgs e)
        {
            cancel_processing();
        }

        private void cancelProcessingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cancel_processing();
        }

        /// <summary>
        /// test_run must be set before this is called, because the quality panel, the status text,
        /// the selected tab and the output folder button all depend on it.
        /// </summary>
        private void start_processing()
        {
            // The source files tab refuses an empty list.
            pipp_arg_list = new List<string>();
            // A negative result means an option was refused and the user has already been told;
            // the return comes before any control is disabled or flag changed, so the form stays
            // idle.
            if (generate_cmdline_options(ref pipp_arg_list) < 0)
                return;

            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(temp_directory);

            // The dark stacking display is shown only when dark files are listed and dark
            // subtraction is checked; the flat case on the next line works the same way.
            bool stack_darks = dark_filelist.Items.Count > 0 && dark_frame_subtractionCB.Checked;
            bool stack_flats = flat_filelist.Items.Count > 0 && flat_frame_calibrationCB.Checked;
            reset_progress(dark_stacking_progress_PAN, dark_stackingPB, dark_stackingLAB, stack_darks);
            // Flat darks are only stacked along with the flats, so their panel also needs
            // stack_flats.
            reset_progress(flat_dark_stacking_progress_PAN, flat_dark_stackingPB, flat_dark_stackingLAB,
                flat_dark_filelist.Items.Count > 0 && flat_dark_frame_subtractionCB.Checked && stack_flats);
            reset_progress(flat_stacking_progress_PAN, flat_stackingPB, flat_stackingLAB, stack_flats);
            calibrationGB.Visible = stack_darks || stack_flats;
            dark_frame_stackingLAB.Text = "Stacking " + dark_filelist.total_frame_count + " dark frames";
            flat_dark_frame_stackingLAB.Text = "Stacking " + flat_dark_filelist.total_frame_count + " flat dark frames";
            flat_frame_stackingLAB.Text = "Stacking " + flat_filelist.total_frame_count + " flat frames";
            // The file and frame bars have no panel of their own and stay visible; they only go
            // back to 0.
            reset_progress(null, processfilePB, null, true);
            reset_progress(null, processPB, progressLAB, true);
            // The quality panel is hidden for a test run, but a QUALITY line from the engine shows
            // it again.
            reset_progress(qual_progressPAN, qualityPB, qualityLAB, qualitysortingCB.Checked && !test_run);
            reset_progress(null, animPB, animLAB, true);
            processfileLAB.Text = "File 0 of 0";
            fileLAB.Text = "File: none";

            enable_controls_while_idle(false);
            if (test_run)
            {
                statusstateLAB.Text = "TEST RUN";
                outputTB.AppendText("Test run started " + DateTime.Now.ToString() + "\r\n");
            }
            else
            {
                statusstateLAB.Text = "PROCESSING";
                tabControl1.SelectedTab = tabPage6;
                outputTB.AppendText("Processing run started " + DateTime.Now.ToString() + "\r\n");
            }
            // end_of_processing ends a run once pipp_process_running and all three end flags are
            // true, so the flags left true by the last run are cleared before pipp_process_running
            // is set.
            test_input_frame = "";
            processed_killed = false;
            pipp_process_exited = false;
            pipp_output_ended = false;
            pipp_error_ended = false;
            pipp_process_running = true;
            c_dll.set_abort_request(0);

            Thread processing_thread = new Thread(do_processing_thread);
            // As a background thread, it does not keep the application alive after the form has
            // closed.
            processing_thread.IsBackground = true;
            processing_thread.Start();
        }

        /// <summary>
        /// panel and label may be null; bar may not. visible applies only to the panel.
        /// </summary>
        private static void reset_progress(Panel panel, ProgressBar bar, Label label, bool visible)
        {
            if (panel != null)
                panel.Visible = visible;
            bar.Value = 0;
            if (label != null)
                label.Text = "0%";
        }

        /// <summary>
        /// Disables the options and the run controls while a run is under way, and enables them
        /// again when it ends.
        /// </summary>
        private void enable_controls_while_idle(bool idle)
        {
            // tabPage6, the tab a full run switches to, stays enabled during the run; every other
            // tab follows idle.
            foreach (TabPage page in tabControl1.TabPages)
            {
                if (page != tabPage6)
                    page.Enabled = idle;
            }
            runBTN.Enabled = idle;
            dotestrunBTN.Enabled = idle;
            test_detect_thresholdBUT.Enabled = idle;
            doProcessToolStripMenuItem.Enabled = idle;
            testOptionsToolStripMenuItem.Enabled = idle;
            addSourceFilesToolStripMenuItem.Enabled = idle;
            removeAllFilesToolStripMenuItem.Enabled = idle;
            optionsToolStripMenuItem.Enabled = idle;
            // The cancel controls are the reverse of the run controls, so they are enabled only
            // during a run.
            killpippBTN.Enabled = !idle;
            cancelProcessingToolStripMenuItem.Enabled = !idle;
            // After a test run this stays off even once idle, because test_run stays set until the
            // next run starts.
            output_folderBTN.Enabled = idle && !test_run;
        }

        private void set_dark_frame_progress(int progress)
        {
            set_stacking_progress(dark_stackingPB, dark_stackingLAB, progress);
        }

        private void set_flat_dark_frame_progress(int progress)
        {
            set_stacking_progress(flat_dark_stackingPB, flat_dark_stackingLAB, progress);
        }

        private void set_flat_frame_progress(int progress)
        {
            set_stacking_progress(flat_stackingPB, flat_stackingLAB, progress);
        }

        /// <summary>
        /// Called from the processing thread, and from the native library's callback on it.
        /// </summary>
        private void set_stacking_progress(ProgressBar bar, Label label, int progress)
        {
            // Invoke waits until the UI thread has run the delegate, which is the only thread
            // allowed to touch the controls.
            MethodInvoker mi = delegate
            {
                set_progress(bar, label, progress, 100);
            };
            this.Invoke(mi);
        }

        private static void set_progress(ProgressBar bar, Label label, int done, int total)
        {
            // The percentage is computed in long, so 100 * done cannot overflow for large counts,
            // and it is clamped to 0..100; a total of 0 or less gives 0. For example, done 37 and
            // total 150 give 3700 / 150 = 24, because integer division drops the fraction.
            int percent = 0;
            if (total > 0)
                percent = (int)Math.Min(100L, Math.Max(0L, 100L * done / total));
            // The bars are taken to run from 0 to 100; a ProgressBar throws when Value is outside
            // its range.
            bar.Value = percent;
            if (label != null)
                label.Text = percent.ToString() + "%";
        }

        /// <summary>
        /// Reads the engine's messages, one a line (see README): progress, the test run's frames,
        /// its maximum pixel values and detection threshold; any other line is log text. Runs on
        /// the UI thread, as pipp_process.SynchronizingObject is the form.
        /// </summary>
        private void pipp_process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // A null line marks the end of the output stream.
            if (e.Data == null)
            {
                pipp_output_ended = true;
                end_of_processing();
                return;
            }

            // The loop counts the integers that follow the first word, and rest joins the words
            // after them back together. For example, "FILE 3 12 frames\a b.ser" gives values 3 and
            // 12, numbers 2, and rest "frames\a b.ser", with its space restored. An empty line
            // leaves numbers at 0 and rest at "", so it falls through to the log.
            string[] words = e.Data.Split(' ');
            int[] values = new int[words.Length];
            int numbers = 0;
            while (numbers + 1 < words.Length && int.TryParse(words[numbers + 1], out values[numbers]))
                numbers++;
            string rest = String.Join(" ", words, numbers + 1, words.Length - numbers - 1);

            // Maximum is kept at 1 or more and Value is clamped to it, because a ProgressBar
            // throws when Value is out of range. Each new file also resets the frame bar to 0.
            if (words[0] == "FILE" && numbers >= 2)
            {
                processfilePB.Maximum = Math.Max(1, values[1]);
                processfilePB.Value = Math.Min(processfilePB.Maximum, values[0]);
                processfileLAB.Text = "File " + values[0] + " of " + values[1];
                fileLAB.Text = "File: " + Path.GetFileName(rest);
                set_progress(processPB, progressLAB, 0, 1);
            }
            else if (words[0] == "FRAMES" && numbers == 2)
            {
                set_progress(processPB, progressLAB, values[0], values[1]);
                processframesLAB.Text = "Processing " + values[1] + " frames";
            }
            else if (words[0] == "QUALITY" && numbers == 2)
            {
                qual_progressPAN.Visible = true;
                set_progress(qualityPB, qualityLAB, values[0], values[1]);
                qsframeLAB.Text = "Sorting " + values[1] + " frames by quality";
            }
            else if (words[0] == "ANIMATION" && numbers == 2)
            {
                set_progress(animPB, animLAB, values[0], values[1]);
            }
            else if (words[0] == "TEST_INPUT" && numbers == 0 && rest != "")
            {
                test_input_frame = rest;
            }
            else if (words[0] == "TEST_OUTPUT" && numbers == 0 && rest != "")
            {
                // The window is rebuilt if the user has closed it, and it is told whether to draw
                // the anchor feature box before the images are set.
                if (test_run_dialog == null || test_run_dialog.IsDisposed)
                    test_run_dialog = new testrunForm(this);
                test_run_dialog.enable_afb(is_afb_enabled());
                test_run_dialog.Show();
                test_run_dialog.set_images(test_input_frame, rest);
            }
            else if (words[0] == "MAX_PIXEL" && numbers == 6 && test_run_dialog != null && !test_run_dialog.IsDisposed)
            {
                test_run_dialog.set_max_pixel(values[0], values[1], values[2], values[3], values[4], values[5]);
            }
            else if (words[0] == "DETECT_THRESHOLD" && numbers == 1 && test_run_dialog != null && !test_run_dialog.IsDisposed)
            {
                test_run_dialog.set_detect_threshold(values[0]);
            }
            else
            {
                outputTB.AppendText(e.Data + "\r\n");
            }
        }

        /// <summary>
        /// Error lines are only logged; a null line marks the end of the error stream.
        /// </summary>
        private void pipp_process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                outputTB.AppendText(e.Data + "\r\n");
                return;
            }
            pipp_error_ended = true;
            end_of_processing();
        }

        private void pipp_process_Exited(object sender, EventArgs e)
        {
            pipp_process_exited = true;
            end_of_processing();
        }

        /// <summary>
        /// The last of the three end events to arrive does the work. Because all of them run on the
        /// UI thread, the flags need no locking, and the pipp_process_running check stops a second
        /// pass.
        /// </summary>
        private void end_of_processing()
        {
            if (!pipp_process_exited || !pipp_output_ended || !pipp_error_ended || !pipp_process_running)
                return;

            // Both streams are at their end; ending the reads lets the next run begin them again.
            pipp_process.CancelOutputRead();
            pipp_process.CancelErrorRead();
            pipp_process_running = false;
            statusstateLAB.Text = "IDLE";
            if (processed_killed)
                outputTB.AppendText("Cancelled " + DateTime.Now.ToString() + "\r\n");
            else
                outputTB.AppendText("Finished " + DateTime.Now.ToString() + "\r\n");
            enable_controls_while_idle(true);

            // The output folder opens on its own only after a full run that finished without being
            // cancelled.
            if (!test_run && !processed_killed && open_folderCB.Checked)
                open_output_folder();
        }

        private void output_folderBTN_Click(object sender, EventArgs e)
        {
            open_output_folder();
        }

        /// <summary>
        /// Opens the folder that the output tab's arguments of the last run name.
        /// </summary>
        private void open_output_folder()
        {
            // The arguments are read in order: -outdir sets the base folder, and -subdir adds to
            // whatever has been built so far. For example, "-outdir=D:\out" followed by
            // "-subdir=run1" gives D:\out\run1. With no -outdir, the result is the subfolder alone
            // or "".
            string folder = "";
            foreach (string arg in pipp_arg_list)
            {
                if (arg.StartsWith("-outdir="))
                    folder = arg.Substring("-outdir=".Length);
                else if (arg.StartsWith("-subdir="))
                    folder = Path.Combine(folder, arg.Substring("-subdir=".Length));
            }

            try
            {
                // The folder path is handed to the shell; an empty or missing path throws, and
                // that error is shown to the user instead.
                Process.Start(folder);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("The output folder " + folder + " could not be opened:\n" + ex.Message, "Open Output Folder", MessageBoxButtons.OK, MessageBoxIcon.Error, 10000);
            }
        }

        #endregion
    }
}
