/*
 * Builds master calibration frames and then runs the external pipp_core process. Dark, flat-dark
 * and flat lists are each stacked through c_dll into temp files, unless the cached stacked count
 * already covers the frames required; each master's path is then appended to pipp_arg_list.
 * pipp_core is then started with redirected streams and fed the options and image paths over
 * stdin, ending with "DONE". Every read or write of a form control goes through Invoke, so the
 * routine can run off the UI thread. Cancellation, quit checks with option saving, option reset,
 * command-line assembly and start-up file loading complete the partial class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace PIPP_Application
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Signature of the progress callback handed to c_dll.set_progress_fn; it receives a
        /// percentage, and the code below forces it to 100 once each stage ends.
        /// </summary>
        delegate void gui_progress_delegate(int progress);


        private void do_processing_thread()
        {
            // Added first so the temp directory precedes every later option in the list sent to
            // pipp_core.
            pipp_arg_list.Add("-temp_dir=" + temp_directory);

            //
            // STACK DARK FRAMES
            //

            if (dark_filelist.Items.Count > 0 && dark_frame_subtractionCB.Checked)
            {
                // Stored in a field rather than a local so the delegate stays referenced while
                // c_dll may still call it; each stage re-registers its own progress setter so
                // updates reach the right display.
                this.gui_progress_callback = new gui_progress_delegate(set_dark_frame_progress);
                c_dll.set_progress_fn(this.gui_progress_callback);

                MethodInvoker outputmi_dark = delegate
                {
                    this.outputTB.AppendText("Processing Dark Frames \r\n");
                };

                this.Invoke(outputmi_dark);

                //
                // calculate the dark progress.
                //
                int required_frames = dark_filelist.total_frame_count;
                // Test runs cap the stack at 10 frames, but only while the cached master holds 10
                // or fewer. For example, with 50 frames listed and 0 cached, 10 are required; if
                // 50 are already cached, 50 stay required and the full master is reused.
                if (this.test_run == true)
                {
                    if (this.dark_frames_stacked <= 10 && required_frames > 10)
                        required_frames = 10;
                }

                MethodInvoker dark_db_query_mi;
                dark_db_query_mi = delegate
                {
                    // required_frames is passed by ref, so this call may change the count used by
                    // the cache check below.
                    this.db.add_image_calibration_dark(this.dark_directoryTB.Text, ref required_frames);
                };

                this.Invoke(dark_db_query_mi);

                // Restacks only when the cached master was built from fewer frames than now
                // required; otherwise the earlier temp files are reused.
                if (this.dark_frames_stacked < required_frames)
                {
                    List<string> dark_files = new List<string>();
                    for (int dark_file_index = 0; dark_file_index < dark_filelist.Items.Count; dark_file_index++)
                    {
                        string file = "";
                        MethodInvoker dark_mi_file = delegate()
                        {
                            // Invoke blocks until the delegate runs, so the captured loop index
                            // still holds the current value when the item is read.
                            file = dark_filelist.Items[dark_file_index].Text;
                        };
                        this.Invoke(dark_mi_file);

                        string directory = "";
                        MethodInvoker dark_mi_directory = delegate()
                        {
                            directory = dark_filelist.Items[dark_file_index].SubItems[1].Text;
                        };
                        this.Invoke(dark_mi_directory);

                        string filepath = Path.Combine(directory, file);
                        dark_files.Add(filepath);
                    }
                    // The array handed to stack_frames always ends with an empty entry after the
                    // real paths.
                    dark_files.Add("");

                    // These paths are assigned only on the restack branch; the cached branch keeps
                    // the values from the run that built the master.
                    this.master_dark_tmp_file = Path.Combine(temp_directory, "pipp_master_dark.tmp");
                    this.master_dark_pgm_file = Path.Combine(temp_directory, "pipp_master_dark.pgm");

                    int frames_stacked = c_dll.stack_frames(dark_files.ToArray(),
                        "", this.master_dark_tmp_file, this.master_dark_pgm_file, required_frames);

                    // A negative result leaves the cached count unchanged, so the next run tries
                    // again. On success it records required_frames, not the count returned.
                    if (frames_stacked >= 0)
                    {
                        this.dark_frames_stacked = required_frames;
                    }
                }
                else
                {
                    MethodInvoker dark_mi_message = delegate()
                    {
                        this.outputTB.AppendText("  Using cached master dark frame \r\n");
                    };
                    this.Invoke(dark_mi_message);
                }

                // Forced to 100 whether the master was stacked or reused, so the display always
                // shows the stage as finished.
                set_dark_frame_progress(100);
                // Both the raw temp file and the PGM copy of the master dark go to pipp_core.
                pipp_arg_list.Add("-dark_tmp=" + this.master_dark_tmp_file);
                pipp_arg_list.Add("-dark_pgm=" + this.master_dark_pgm_file);
            }


            //
            // STACK FLAT DARK FRAMES
            //

            if (flat_dark_filelist.Items.Count > 0 && flat_dark_frame_subtractionCB.Checked &&
                flat_filelist.Items.Count > 0 && flat_frame_calibrationCB.Checked)
            {
                // Flat-dark stacking runs only when flat calibration is also enabled, because its
                // only consumer is the flat stack below.
                this.gui_progress_callback = new gui_progress_delegate(set_flat_dark_frame_progress);
                c_dll.set_progress_fn(this.gui_progress_callback);

                MethodInvoker outputmi_flat_dark = delegate()
                {
                    this.outputTB.AppendText("Processing Flat Dark Frames \r\n");
                };

                this.Invoke(outputmi_flat_dark);

                //
                // calculate the flat dark progress.
                //
                int required_frames = flat_dark_filelist.total_frame_count;
                if (this.test_run == true)
                {
                    if (this.flat_dark_frames_stacked <= 10 && required_frames > 10)
                        required_frames = 10;
                }

                MethodInvoker flat_dark_db_query_mi;
                flat_dark_db_query_mi = delegate
                {
                    this.db.add_image_calibration_flat_dark(this.flat_dark_directoryTB.Text, ref required_frames);
                };

                this.Invoke(flat_dark_db_query_mi);

                // Unlike the dark stage, the paths are set before the cache check, so they are
                // valid on both branches.
                this.master_flat_dark_tmp_file = Path.Combine(temp_directory, "pipp_master_flat_dark.tmp");
                this.master_flat_dark_pgm_file = Path.Combine(temp_directory, "pipp_master_flat_dark.pgm");

                if (this.flat_dark_frames_stacked < required_frames)
                {
                    List<string> flat_dark_files = new List<string>();
                    for (int flat_dark_file_index = 0; flat_dark_file_index < flat_dark_filelist.Items.Count; flat_dark_file_index++)
                    {
                        string file = "";
                        MethodInvoker flat_dark_mi_file = delegate()
                        {
                            file = flat_dark_filelist.Items[flat_dark_file_index].Text;
                        };
                        this.Invoke(flat_dark_mi_file);

                        string directory = "";
                        MethodInvoker flat_dark_mi_directory = delegate()
                        {
                            directory = flat_dark_filelist.Items[flat_dark_file_index].SubItems[1].Text;
                        };
                        this.Invoke(flat_dark_mi_directory);

                        string filepath = Path.Combine(directory, file);
                        flat_dark_files.Add(filepath);
                    }
                    flat_dark_files.Add("");

                    int frames_stacked = c_dll.stack_frames(flat_dark_files.ToArray(),
                        "", this.master_flat_dark_tmp_file, this.master_flat_dark_pgm_file, required_frames);

                    if (frames_stacked >= 0)
                    {
                        this.flat_dark_frames_stacked = required_frames;
                    }
                    // Resets the flat cache after any flat-dark restack, even a failed one,
                    // because flats are stacked against this master and must be rebuilt.
                    this.flat_frames_stacked = 0;
                }
                else
                {
                    MethodInvoker flat_dark_mi_message = delegate()
                    {
                        this.outputTB.AppendText("  Using cached master flat dark frame \r\n");
                    };
                    this.Invoke(flat_dark_mi_message);
                }

                set_flat_dark_frame_progress(100);
                // Only the temp file is passed on; the PGM copy is not given to pipp_core here.
                pipp_arg_list.Add("-flat_dark_tmp=" + this.master_flat_dark_tmp_file);
            }
            else
            {
                // Cleared so the flat stack below receives an empty flat-dark path and is stacked
                // without one.
                this.master_flat_dark_tmp_file = "";
                this.master_flat_dark_pgm_file = "";
            }


            //
            // STACK FLAT FRAMES
            //

            if (flat_filelist.Items.Count > 0 && flat_frame_calibrationCB.Checked)
            {
                this.gui_progress_callback = new gui_progress_delegate(set_flat_frame_progress);
                c_dll.set_progress_fn(this.gui_progress_callback);

                MethodInvoker outputmi_flat = delegate()
                {
                    this.outputTB.AppendText("Processing Flat Frames \r\n");
                };

                this.Invoke(outputmi_flat);

                //
                // calculate the flat progress.
                //
                int required_frames = flat_filelist.total_frame_count;
                if (this.test_run == true)
                {
                    if (this.flat_frames_stacked <= 10 && required_frames > 10)
                        required_frames = 10;
                }

                MethodInvoker flat_db_query_mi;
                flat_db_query_mi = delegate
                {
                    this.db.add_image_calibration_flat(this.flat_directoryTB.Text, ref required_frames);
                };

                this.Invoke(flat_db_query_mi);

                if (this.flat_frames_stacked < required_frames)
                {
                    List<string> flat_files = new List<string>();
                    for (int file_index = 0; file_index < flat_filelist.Items.Count; file_index++)
                    {
                        string file = "";
                        MethodInvoker flat_mi_file = delegate()
                        {
                            file = flat_filelist.Items[file_index].Text;
                        };
                        this.Invoke(flat_mi_file);

                        string directory = "";
                        MethodInvoker flat_mi_directory = delegate()
                        {
                            directory = flat_filelist.Items[file_index].SubItems[1].Text;
                        };
                        this.Invoke(flat_mi_directory);

                        string filepath = Path.Combine(directory, file);
                        flat_files.Add(filepath);
                    }
                    flat_files.Add("");

                    this.master_flat_tmp_file = Path.Combine(temp_directory, "pipp_master_flat.tmp");

                    int frames_stacked = c_dll.stack_frames(flat_files.ToArray(),
                        this.master_flat_dark_tmp_file, this.master_flat_tmp_file, "", required_frames);

                    if (frames_stacked >= 0)
                    {
                        this.flat_frames_stacked = required_frames;
                    }
                }
                else
                {
                    MethodInvoker flat_mi_message = delegate()
                    {
                        this.outputTB.AppendText("  Using cached master flat frame \r\n");
                    };
                    this.Invoke(flat_mi_message);
                }

                set_flat_frame_progress(100);
                pipp_arg_list.Add("-flat_tmp=" + this.master_flat_tmp_file);
            }


            //
            // All done with the calibration frames.  Determine the path for pipp_core.
            //
            string appdir = Path.GetDirectoryName(Application.ExecutablePath);
            // appdir becomes the executable path only when pipp_core.exe is found beside the
            // application; otherwise the directory itself stays as the file name.
            if (File.Exists(Path.Combine(appdir, "pipp_core.exe")))
            {
                appdir = Path.Combine(appdir, "pipp_core.exe");
            }

            //
            // start and run the pipp_core process and wait for it to finish
            //
            // send the image filenames to pipp_core via stdin until we get "DONE"
            //
            pipp_process.StartInfo.FileName = appdir;
            // Shell execution must be off for the standard streams to be redirected.
            pipp_process.StartInfo.UseShellExecute = false;
            pipp_process.StartInfo.CreateNoWindow = true;
            pipp_process.StartInfo.RedirectStandardOutput = true;
            pipp_process.StartInfo.RedirectStandardError = true;
            pipp_process.StartInfo.RedirectStandardInput = true;
            // Lets the Process raise its Exited event when pipp_core finishes or is killed.
            pipp_process.EnableRaisingEvents = true;
            pipp_process.Start();

            // 
            // handle asynchronous standard output and standard error
            //
            pipp_process.BeginOutputReadLine();
            // Reading both streams asynchronously keeps a full pipe buffer from stalling pipp_core
            // while this thread is still writing to its stdin.
            pipp_process.BeginErrorReadLine();

            //
            // setup the output stream for sending commands to the pipp_core process.
            //

            StreamWriter pipp_stream_writer = pipp_process.StandardInput;

            //
            // Send options to pipp_core
            //
            if (this.processed_killed == false)
            {
                // Invoked on the UI thread; the flag check lets a cancel made during stacking stop
                // pipp_core from being fed.
                MethodInvoker mi = delegate()
                {
                    send_arguments_to_pipp_process(ref pipp_stream_writer, ref this.pipp_arg_list);
                };
                this.Invoke(mi);
            }

            //
            // Send input image filenames
            //
            if (this.processed_killed == false)
            {
                MethodInvoker mi = delegate()
                {
                    // Reads the image list view, so it must run on the UI thread.
                    send_source_files_to_pipp_process(ref pipp_stream_writer);
                };
                this.Invoke(mi);
            }

            // "DONE" marks the end of input, and closing stdin afterwards gives pipp_core
            // end-of-stream.
            pipp_stream_writer.WriteLine("DONE");
            pipp_stream_writer.Close();
        }


        private void send_arguments_to_pipp_process(ref StreamWriter pipp_stream_writer, ref List<string> arg_list)
        {
            // Only entries starting with '-' and longer than one character are sent, one per line.
            foreach (string arg in arg_list)
            {
                //  filter out the wxWidgets "frame.exe" argument.
                if (arg.Length > 1 && arg[0] == '-')
                    pipp_stream_writer.WriteLine(Encoding.Default.GetString(Encoding.UTF8.GetBytes(arg)));
            }
        }


        private void send_source_files_to_pipp_process(ref StreamWriter pipp_stream_writer)
        {
            // A test run in batch mode, or one showing detected pixels, sends a single image: the
            // first selected item, or item 0 when nothing is selected.
            if (this.test_run == true && (batchmodeRB.Checked == true || this.show_detected_pixels == true))
            {
                if (image_filelist.SelectedIndices.Count > 0)
                {
                    int selected_index = image_filelist.SelectedIndices[0];
                    string selected_file = image_filelist.Items[selected_index].Text;
                    string selected_directory = image_filelist.Items[selected_index].SubItems[1].Text;
                    string selected_path = Path.Combine(selected_directory, selected_file);
                    pipp_stream_writer.WriteLine(Encoding.Default.GetString(Encoding.UTF8.GetBytes(selected_path)));
                }
                else
                {
                    string file = image_filelist.Items[0].Text;
                    string directory = image_filelist.Items[0].SubItems[1].Text;
                    string path = Path.Combine(directory, file);
                    pipp_stream_writer.WriteLine(Encoding.Default.GetString(Encoding.UTF8.GetBytes(path)));
                }
                // Flushed so the single path reaches pipp_core before stdin is closed.
                pipp_stream_writer.Flush();
            }
            else
            {
                // Every listed image is sent in list order, each flushed at once so pipp_core can
                // begin on a file as soon as it arrives.
                for (int index = 0; index < image_filelist.Items.Count; index++)
                {
                    string file = image_filelist.Items[index].Text;
                    string directory = image_filelist.Items[index].SubItems[1].Text;
                    string path = Path.Combine(directory, file);
                    pipp_stream_writer.WriteLine(Encoding.Default.GetString(Encoding.UTF8.GetBytes(path)));
                    pipp_stream_writer.Flush();
                }
            }
        }

        /// <summary>
        /// Stops both stages: the abort request interrupts c_dll stacking, the flag stops stdin
        /// feeding, and Kill ends a running pipp_core.
        /// </summary>
        private void cancel_processing()
        {
            c_dll.set_abort_request(1);
            this.processed_killed = true;
            // HasExited throws while no pipp_core process has been started yet, as when the first
            // run is cancelled during stacking; the flag above then stops it being fed.
            try
            {
                if (this.pipp_process.HasExited == false)
                    this.pipp_process.Kill();
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Returns false only when the user declines to quit during processing. Otherwise it kills
        /// pipp_core if it is running, saves the current options and persistent settings, and
        /// returns true.
        /// </summary>
        private bool exit_checks()
        {
            if (pipp_process_running == true)
            {
                DialogResult dr =
                    MessageBox.Show("Processing In Progress.\rConfirm Quit?", "PIPP Quit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        // Exceptions are ignored because the process may have exited between the
                        // running check and the Kill.
                        pipp_process.Kill();
                    }
                    catch
                    {
                        //  nothing to do here
                    }
                }
                else
                {
                    return false;
                }
            }

            // Saved as an options file in the per-user local app data folder.
            save_options(Application.LocalUserAppDataPath + "\\quit_options.pof");

            cPersistentData.inputdatetimeformat = inputdatetimeformatCB.SelectedIndex;
            cPersistentData.check_for_updates = check_updatesMenuItem.Checked;
            cPersistentData.use_ram_buffers = use_ram_buffersMenuItem.Checked;
            cPersistentData.open_output_folder = open_folderCB.Checked;
            cPersistentData.save();

            return true;
        }

        /// <summary>
        /// Resets each tab in turn: the four file lists, then the option tabs and the menu strip.
        /// </summary>
        private void reset_options()
        {
            reset_source_files();
            reset_source_files_dark_files();
            reset_source_files_flat_files();
            reset_source_files_flat_dark_files();
            reset_input_options();
            reset_processing_options();
            reset_quality_options();
            reset_animation_options();
            reset_output_options();
            reset_menu_strip();
        }


        /// <summary>
        /// Appends options tab by tab and returns the first negative result from a tab generator
        /// unchanged; on success it returns 1. Options land in the list in the order the tabs are
        /// visited.
        /// </summary>
        private int generate_cmdline_options(ref List<string> arg_list)
        {
            arg_list.Add("-gui");

            if (this.test_run == true)
                arg_list.Add("-test_run");

            if (this.show_detected_pixels == true)
                arg_list.Add("-sdp");


            //
            //  Source Files Tab
            //

            int result = 0;
            result = generate_cmdline_options_source_files_tab(ref arg_list);
            if (result < 0)
                return result;


            //
            //  Source Files Dark Tab
            //
            result = generate_cmdline_options_source_dark_files_tab(ref arg_list);
            if (result < 0)
                return result;

            //
            //  Source Files Flat Tab
            //
            result = generate_cmdline_options_source_flat_files_tab(ref arg_list);
            if (result < 0)
                return result;

            //
            //  Source Files Flat Dark Tab
            //
            result = generate_cmdline_options_source_flat_dark_files_tab(ref arg_list);
            if (result < 0)
                return result;



            //
            //  Input Options Tab
            //

            result = generate_cmdline_options_input_options_tab(ref arg_list);
            if (result < 0)
                return result;


            //
            //  Processing Options Tab
            //

            result = generate_cmdline_options_processing_options_tab(ref arg_list);
            if (result < 0)
                return result;


            //
            //  Animation Options Tab
            //
            bool haveframerate = generate_cmdline_options_animation_options_tab(ref arg_list);
            // GIF output counts as having a frame rate, so the animation progress panel is shown
            // for it unless this is a test run.
            if (outputgifRB.Checked == true)
                haveframerate = true;
            if (haveframerate == true && this.test_run == false)
                anim_progPAN.Show();
            else
                anim_progPAN.Hide();


            //  
            // Quality Options Tab
            //

            result = generate_cmdline_options_quality_options_tab(ref arg_list, haveframerate);
            // The quality options depend on the frame-rate flag worked out just above, so this tab
            // must come after the animation tab.
            if (result < 0)
                return result;


            //
            //  Output Options Tab
            //

            result = generate_cmdline_options_output_options_tab(ref arg_list);
            if (result < 0)
                return result;


            //
            //  Menu Strip Options
            //

            result = generate_cmdline_options_menu_strip(ref arg_list);
            if (result < 0)
                return result;


            return 1;
        }


        /// <summary>
        /// Updates the stabilisation settings, re-runs the surface-tracking handler so its
        /// dependent state follows, then refreshes the test-run preview if that dialog is still
        /// open.
        /// </summary>
        private void stabilisation_CheckedChanged_event_handler(object sender, EventArgs e)
        {
            stabilisation_CheckedChanged();

            enableSurfaceTrackingCB_CheckedChanged(sender, e);

            if (test_run_dialog != null && test_run_dialog.IsDisposed == false)
            {
                test_run_dialog.update_image();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The first argument is the program path and is removed; any remaining arguments are
            // added as source images, so files passed at launch appear in the list.
            string[] args = Environment.GetCommandLineArgs();
            if (args != null && args.Length > 1)
            {
                List<string> items = Enumerable.ToList(args);
                items.RemoveAt(0);

                image_filelist.add_source(items.ToArray());
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when the form has
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
