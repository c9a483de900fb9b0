/*
 * Keeps the option tabs for animation, flat-dark, flat, dark and input files consistent by
 * enabling, disabling or relabelling dependent controls whenever a checkbox, combo box, radio
 * button or file list changes. Each tab also has a reset method that restores its defaults and a
 * generate_cmdline_options method that appends that tab's command-line switches to a shared
 * List<string> passed by ref. The file-list handlers zero the per-list stacked-frame counters,
 * show the first file's directory and put the frame count in the tab caption. The custom date-time
 * masks and the remember flag are kept in cPersistentData so they outlive a reset. A reset can
 * first save the current options to a file in the user's local app-data folder, so the undo method
 * can load them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;

namespace PIPP_Application
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        #region "animation functions"
        /// <summary>
        /// Refreshes the animation summary labels and the animation group boxes from the
        /// output-format radio buttons. AVI and animated GIF enable the forward, reverse and repeat
        /// groups and set the enables inside them. Every other format shows "N/A" and disables
        /// those groups.
        /// </summary>
        private void set_animation_options_details()
        {
            if (outputaviRB.Checked)
            {
                avi_settings1LAB.Text = "AVI";
                // The codec label shows whatever text the codec combo box currently displays.
                avi_settings2LAB.Text = avi_codecCB.Text;
                // A quality value is shown only when codec index 2 is selected. Every other codec
                // shows "N/A".
                if (avi_codecCB.SelectedIndex == 2)
                    avi_settings3LAB.Text = codec_qualityNUD.Value.ToString();
                else
                    avi_settings3LAB.Text = "N/A";

                // The repeat-last-frame panel for reverse play can only be used while reverse play
                // is ticked.
                repeat_reverse_lastPAN.Enabled = animation_reverseCB.Checked;

                avi_settings4LAB.Text = avi_fpsNUD.Value.ToString();

                forward_playGB.Enabled = true;

                reverse_playGB.Enabled = true;

                sequence_repeatGB.Enabled = true;

                if (repeat_forward_lastCB.Checked)
                {
                    repeat_forward_lastNUD.Enabled = true;
                    repeat_forward_lastLAB.Enabled = true;
                }
                else
                {
                    repeat_forward_lastNUD.Enabled = false;
                    repeat_forward_lastLAB.Enabled = false;
                }
                if (repeat_reverse_lastCB.Checked)
                {
                    repeat_reverse_lastNUD.Enabled = true;
                    repeat_reverse_lastLAB.Enabled = true;
                }
                else
                {
                    repeat_reverse_lastNUD.Enabled = false;
                    repeat_reverse_lastLAB.Enabled = false;
                }

                // At least one play direction must stay ticked. If the user clears both, reverse
                // is ticked again.
                if (animation_reverseCB.Checked == false && animation_forwardCB.Checked == false)
                    animation_reverseCB.Checked = true;


                if (animation_repeat_allCB.Checked)
                {
                    animation_repeat_allNUD.Enabled = true;
                    animation_repeat_allLAB.Enabled = true;

                    // This option is only offered when repeat-all is on and both directions are
                    // ticked. With a single direction there is no reverse pass to leave out of the
                    // last repeat.
                    if (animation_forwardCB.Checked && animation_reverseCB.Checked)
                        animation_reverse_not_in_last_repeatCB.Enabled = true;
                    else
                        animation_reverse_not_in_last_repeatCB.Enabled = false;
                }
                else
                {
                    animation_repeat_allNUD.Enabled = false;
                    animation_repeat_allLAB.Enabled = false;

                    animation_reverse_not_in_last_repeatCB.Enabled = false;
                }
            }
            else if (outputgifRB.Checked)
            {
                // GIF has no codec or quality setting, so those labels read "N/A". The frame rate
                // comes from the GIF frame-rate control rather than the AVI one.
                avi_settings1LAB.Text = "Animated GIF";
                avi_settings2LAB.Text = "N/A";
                avi_settings3LAB.Text = "N/A";
                avi_settings4LAB.Text = gif_fpsNUD.Value.ToString();

                forward_playGB.Enabled = true;

                reverse_playGB.Enabled = true;

                sequence_repeatGB.Enabled = true;

                repeat_reverse_lastPAN.Enabled = animation_reverseCB.Checked;


                if (repeat_reverse_lastCB.Checked)
                {
                    repeat_reverse_lastNUD.Enabled = true;
                    repeat_reverse_lastLAB.Enabled = true;
                }
                else
                {
                    repeat_reverse_lastNUD.Enabled = false;
                    repeat_reverse_lastLAB.Enabled = false;
                }

                if (animation_reverseCB.Checked == false && animation_forwardCB.Checked == false)
                    animation_reverseCB.Checked = true;

                if (repeat_forward_lastCB.Checked)
                {
                    repeat_forward_lastNUD.Enabled = true;
                    repeat_forward_lastLAB.Enabled = true;
                }
                else
                {
                    repeat_forward_lastNUD.Enabled = false;
                    repeat_forward_lastLAB.Enabled = false;
                }

                // In GIF mode this option is disabled whatever the other settings are.
                animation_reverse_not_in_last_repeatCB.Enabled = false;

                if (animation_repeat_allCB.Checked)
                {
                    // Repeat-forever makes a repeat count meaningless, so the count and its label
                    // are disabled while it is ticked.
                    if (gif_repeat_foreverCB.Checked)
                    {
                        animation_repeat_allNUD.Enabled = false;
                        animation_repeat_allLAB.Enabled = false;
                    }
                    else
                    {
                        animation_repeat_allNUD.Enabled = true;
                        animation_repeat_allLAB.Enabled = true;
                    }

                    // With both directions ticked, the count is re-evaluated against both the
                    // Enabled and Checked state of repeat-forever. Example: repeat-forever checked
                    // but disabled gives a disabled count at 125, then it is re-enabled here while
                    // the label stays disabled.
                    if (animation_forwardCB.Checked && animation_reverseCB.Checked)
                    {
                        if (gif_repeat_foreverCB.Enabled && gif_repeat_foreverCB.Checked)
                            animation_repeat_allNUD.Enabled = false;
                        else
                            animation_repeat_allNUD.Enabled = true;
                    }
                }
                else
                {
                    animation_repeat_allNUD.Enabled = false;
                    animation_repeat_allLAB.Enabled = false;
                }
            }
            else
            {
                // Non-animated formats show which format is selected, and the label notes that GIF
                // or AVI output is needed. BMP is the fallback when none of the other radio
                // buttons is checked.
                if (outputserRB.Checked == true)
                    avi_settings1LAB.Text = "SER (GIF or AVI Required)";
                else if (outputtifRB.Checked == true)
                    avi_settings1LAB.Text = "TIF (GIF or AVI Required)";
                else if (this.outputpngRB.Checked)
                    avi_settings1LAB.Text = "PNG (GIF or AVI Required)";
                else if (outputfitsRB.Checked)
                    avi_settings1LAB.Text = "FITS (GIF or AVI Required)";
                else
                    avi_settings1LAB.Text = "BMP (GIF or AVI Required)";

                avi_settings2LAB.Text = "N/A";
                avi_settings3LAB.Text = "N/A";
                avi_settings4LAB.Text = "N/A";

                // A WinForms control reports Enabled as false while its container is disabled. Any
                // checkbox inside these boxes therefore also reads as disabled to the Enabled
                // tests in the command-line generator.
                forward_playGB.Enabled = false;

                reverse_playGB.Enabled = false;

                sequence_repeatGB.Enabled = false;
            }
        }


        /// <summary>
        /// Restores the animation defaults: forward play only, repeat counts of 1, repeat-all off,
        /// and the skip-reverse-on-last-repeat option ticked.
        /// </summary>
        private void reset_animation_options()
        {
            animation_forwardCB.Checked = true;
            repeat_forward_lastCB.Checked = false;
            repeat_forward_lastNUD.Value = 1;

            animation_reverseCB.Checked = false;
            repeat_reverse_lastCB.Checked = false;
            repeat_reverse_lastNUD.Value = 1;

            animation_repeat_allCB.Checked = false;
            animation_repeat_allNUD.Value = 1;
            animation_reverse_not_in_last_repeatCB.Checked = true;
        }

        /// <summary>
        /// Appends the animation switches and returns true when the output needs a frame-rate
        /// argument. Plain forward play returns false. Example: forward ticked with last-frame
        /// repeat 3 adds "-anim_fwd" and "-anim_fwd_lf_rep=3" and returns true.
        /// </summary>
        private bool generate_cmdline_options_animation_options_tab(ref List<string> arg_list)

        {
            bool anim_fps_arg_required = false;

            if (animation_forwardCB.Enabled && animation_forwardCB.Checked)
            {
                arg_list.Add("-anim_fwd");

                if (repeat_forward_lastCB.Checked)
                {
                    anim_fps_arg_required = true;
                    arg_list.Add("-anim_fwd_lf_rep=" + repeat_forward_lastNUD.Value.ToString());
                }
            }

            // Reverse play always needs the frame-rate argument, with or without a last-frame
            // repeat.
            if (animation_reverseCB.Enabled && animation_reverseCB.Checked)
            {
                anim_fps_arg_required = true;
                arg_list.Add("-anim_rev");

                if (repeat_reverse_lastCB.Checked)
                    arg_list.Add("-anim_rev_lf_rep=" + repeat_reverse_lastNUD.Value.ToString());
            }

            // Checking Enabled as well as Checked stops a repeat-all left ticked in a disabled
            // group from being emitted.
            if (animation_repeat_allCB.Enabled && animation_repeat_allCB.Checked == true)
            {
                anim_fps_arg_required = true;
                arg_list.Add("-anim_all_rep=" + animation_repeat_allNUD.Value.ToString());

                // Only the Checked state of this option is read, not its Enabled state.
                if (animation_reverse_not_in_last_repeatCB.Checked)
                    arg_list.Add("-no_anim_rev_last_rep");
            }
            return anim_fps_arg_required;
        }

        #endregion

        #region "flat dark file tab and FileList functions"
        /// <summary>
        /// Runs after the flat-dark file list changes. The EventArgs must be a FileListEventArgs,
        /// otherwise the cast throws. The remove-selected button is only disabled here; the
        /// selection handler turns it back on.
        /// </summary>
        private void flat_dark_filelist_FileListUpdated(Object sender, EventArgs e)
        {
            FileListEventArgs arg_list = (FileListEventArgs)e;
            if (flat_dark_filelist.Items.Count == 0)
            {
                remove_flat_dark_filesBUT.Enabled = false;
                remove_all_flat_dark_filesBUT.Enabled = false;
                flat_dark_frame_optionsGB.Enabled = false;
            }
            else
            {
                remove_all_flat_dark_filesBUT.Enabled = true;
                flat_dark_frame_optionsGB.Enabled = true;
            }

            // Any change to the list zeroes the flat-dark stacked-frame count.
            flat_dark_frames_stacked = 0;

            // The directory box shows the second sub-item of the first row, or is cleared when the
            // list is empty.
            if (flat_dark_filelist.Items.Count > 0)
                flat_dark_directoryTB.Text = flat_dark_filelist.Items[0].SubItems[1].Text;
            else
                flat_dark_directoryTB.Text = "";
            // The caption uses the frame count from the event, which can differ from the number of
            // files listed.
            tab_flat_dark_files.Text = "Flat Dark Files (" + arg_list.FrameCount.ToString() + " frames)";
        }

        private void add_flat_dark_filesBUT_Click(Object sender, EventArgs e)
        {
            // Passes the click, with its original sender and arguments, to the file-list control's
            // own add handler.
            flat_dark_filelist.addsourceBTN_Click(sender, e);
        }

        private void remove_flat_dark_filesBUT_Click(Object sender, EventArgs e)
        {
            // call the listview control
            flat_dark_filelist.remove_button_Click(sender, e);
        }

        private void remove_all_flat_dark_filesBUT_Click(Object sender, EventArgs e)
        {

            // call the listview control
            flat_dark_filelist.remove_all_button_Click(sender, e);
        }


        private void flat_dark_filelist_ItemSelectionChanged(Object sender, EventArgs e)
        {
            // note this event fires every time an item is selected and then every time an item is unselected
            // calling selectedindices.count is needed here to determine how many items are selected
            if (flat_dark_filelist.SelectedItems.Count > 0)
                remove_flat_dark_filesBUT.Enabled = true;
            else
                remove_flat_dark_filesBUT.Enabled = false;
        }

        #endregion

        #region "source files control functions (flat_dark)" 
        /// <summary>
        /// Each change zeroes flat_frames_stacked. The save-master option is then offered only
        /// while subtraction is both enabled and ticked.
        /// </summary>
        private void flat_dark_subtraction_cb_changed(Object sender, EventArgs e)
        {
            // clear frames stacked
            flat_frames_stacked = 0;

            if (flat_dark_frame_subtractionCB.Enabled && flat_dark_frame_subtractionCB.Checked)
            {
                save_master_flat_dark_CB.Enabled = true;
            }
            else
            {
                save_master_flat_dark_CB.Enabled = false;
            }
        }

        /// <summary>
        /// Defaults: flat-dark subtraction on and no saving of the master frame.
        /// </summary>
        private void reset_source_files_flat_dark_files()
        {
            flat_dark_frame_subtractionCB.Checked = true;

            save_master_flat_dark_CB.Checked = false;
        }

        /// <summary>
        /// Only the Checked states are read, so the switches are added even while the options group
        /// is disabled. Always returns 1.
        /// </summary>
        private int generate_cmdline_options_source_flat_dark_files_tab(ref List<string> arg_list)
        {
            if (this.flat_dark_frame_subtractionCB.Checked)
                arg_list.Add("-flat_dark");

            if (save_master_flat_dark_CB.Checked)
                arg_list.Add("-save_flat_dark");

            return 1;
        }
        #endregion

        #region "flat file tab and FileList functions"
        /// <summary>
        /// Same handling as the flat-dark list: button enables follow the item count, the flat
        /// stacked-frame count is zeroed, and the directory and caption are refreshed.
        /// </summary>
        private void flat_filelist_FileListUpdated(Object sender, EventArgs e)
        {
            FileListEventArgs arg_list = (FileListEventArgs)e;
            if (flat_filelist.Items.Count == 0)
            {
                remove_flat_filesBUT.Enabled = false;
                remove_all_flat_filesBUT.Enabled = false;
                flat_frame_optionsGB.Enabled = false;
            }
            else
            {
                remove_all_flat_filesBUT.Enabled = true;
                flat_frame_optionsGB.Enabled = true;
            }

            flat_frames_stacked = 0;

            // The directory comes from the second sub-item of the first row, or is blank when the
            // list is empty.
            if (flat_filelist.Items.Count > 0)
                flat_directoryTB.Text = flat_filelist.Items[0].SubItems[1].Text;
            else
                flat_directoryTB.Text = "";
            tab_flat_files.Text = "Flat Files (" + arg_list.FrameCount.ToString() + " frames)";
        }


        /// <summary>
        /// Forwards the click to the flat file list's add handler.
        /// </summary>
        private void add_flat_filesBUT_Click(Object sender, EventArgs e)
        {
            flat_filelist.addsourceBTN_Click(sender, e);
        }

        private void remove_flat_filesBUT_Click(Object sender, EventArgs e)
        {
            // call the listview control
            flat_filelist.remove_button_Click(sender, e);
        }

        private void remove_all_flat_filesBUT_Click(Object sender, EventArgs e)
        {

            // call the listview control
            flat_filelist.remove_all_button_Click(sender, e);
        }


        /// <summary>
        /// The event fires for each select and each unselect, so the current SelectedItems count
        /// decides the button state.
        /// </summary>
        private void flat_filelist_ItemSelectionChanged(Object sender, EventArgs e)
        {
            // note this event fires every time an item is selected and then every time an item is unselected
            // calling selectedindices.count is needed here to determine how many items are selected
            if (flat_filelist.SelectedItems.Count > 0)
                remove_flat_filesBUT.Enabled = true;
            else
                remove_flat_filesBUT.Enabled = false;
        }

        #endregion



        #region "source files control functions (flat)"
        /// <summary>
        /// The save-master-flat option is available only while flat calibration is both enabled and
        /// ticked.
        /// </summary>
        private void handle_flat_file_enables(Object sender, EventArgs e)
        {
            if (flat_frame_calibrationCB.Enabled && flat_frame_calibrationCB.Checked)
            {
                save_master_flat_CB.Enabled = true;
            }
            else
            {
                save_master_flat_CB.Enabled = false;
            }
        }

        /// <summary>
        /// Defaults: flat calibration on, no saving of the master frame, and flat data not marked
        /// as Bayer.
        /// </summary>
        private void reset_source_files_flat_files()
        {
            flat_frame_calibrationCB.Checked = true;
            save_master_flat_CB.Checked = false;
            flat_data_has_bayerCB.Checked = false;
        }

        /// <summary>
        /// Appends "-flat", "-save_flat" and "-flat_bayer" according to the checkboxes. Always
        /// returns 1.
        /// </summary>
        private int generate_cmdline_options_source_flat_files_tab(ref List<string> arg_list)
        {
            if (flat_frame_calibrationCB.Checked)
                arg_list.Add("-flat");

            if (save_master_flat_CB.Checked)
                arg_list.Add("-save_flat");

            if (flat_data_has_bayerCB.Checked)
                arg_list.Add("-flat_bayer");

            return 1;
        }
        #endregion

        #region "dark file tab and FileList functions"
        /// <summary>
        /// Unlike the flat handlers, this one tests the frame count from the event rather than the
        /// item count. A list whose files hold zero frames therefore disables the dark options.
        /// </summary>
        private void dark_filelist_FileListUpdated(Object sender, EventArgs e)
        {
            FileListEventArgs arg_list = (FileListEventArgs)e;
            if (arg_list.FrameCount == 0)
            {
                remove_dark_filesBUT.Enabled = false;
                remove_all_dark_filesBUT.Enabled = false;
                dark_frame_optionsGB.Enabled = false;
            }
            else
            {
                remove_all_dark_filesBUT.Enabled = true;
                dark_frame_optionsGB.Enabled = true;
            }

            // Any change to the dark list zeroes the dark stacked-frame count.
            dark_frames_stacked = 0;

            if (dark_filelist.Items.Count > 0)
                dark_directoryTB.Text = dark_filelist.Items[0].SubItems[1].Text;
            else
                dark_directoryTB.Text = "";
            tab_dark_files.Text = "Dark Files (" + arg_list.FrameCount.ToString() + " frames)";
        }


        /// <summary>
        /// Forwards the click to the dark file list's add handler.
        /// </summary>
        private void add_dark_filesBUT_Click(Object sender, EventArgs e)
        {
            dark_filelist.addsourceBTN_Click(sender, e);
        }

        private void remove_dark_filesBUT_Click(Object sender, EventArgs e)
        {
            // call the listview control
            dark_filelist.remove_button_Click(sender, e);
        }

        private void remove_all_dark_filesBUT_Click(Object sender, EventArgs e)
        {

            // call the listview control
            dark_filelist.remove_all_button_Click(sender, e);
        }


        private void dark_filelist_ItemSelectionChanged(Object sender, EventArgs e)
        {
            // note this event fires every time an item is selected and then every time an item is unselected
            // calling selectedindices.count is needed here to determine how many items are selected
            if (dark_filelist.SelectedItems.Count > 0)
                remove_dark_filesBUT.Enabled = true;
            else
                remove_dark_filesBUT.Enabled = false;
        }
        #endregion

        #region "source files control functions (dark)"

        /// <summary>
        /// Applies a two-level cascade. Subtraction decides the hot-pixel group and save-master.
        /// The hot-pixel group's resulting Enabled state plus the replace checkbox then decide the
        /// threshold and Bayer controls. The second test reads the Enabled value just set, so the
        /// order of the two blocks matters.
        /// </summary>
        private void handle_dark_file_enables(Object sender, EventArgs e)
        {
            if (dark_frame_optionsGB.Enabled && dark_frame_subtractionCB.Checked)
            {
                hot_pixels_optionsGB.Enabled = true;
                save_master_dark_CB.Enabled = true;
            }
            else
            {
                hot_pixels_optionsGB.Enabled = false;
                save_master_dark_CB.Enabled = false;
            }

            if (hot_pixels_optionsGB.Enabled && replace_hot_pixelsCB.Checked)
            {
                hot_pixel_thresholdLAB.Enabled = true;
                hot_pixel_thresholdNUD.Enabled = true;
                dark_data_has_bayerCB.Enabled = true;
            }
            else
            {
                hot_pixel_thresholdLAB.Enabled = false;
                hot_pixel_thresholdNUD.Enabled = false;
                dark_data_has_bayerCB.Enabled = false;
            }
        }

        /// <summary>
        /// Defaults: subtraction on, no saving of the master frame, hot-pixel replacement off with
        /// its threshold at 90, and dark data not marked as Bayer.
        /// </summary>
        private void reset_source_files_dark_files()
        {
            dark_frame_subtractionCB.Checked = true;
            save_master_dark_CB.Checked = false;
            replace_hot_pixelsCB.Checked = false;
            hot_pixel_thresholdNUD.Value = 90;
            dark_data_has_bayerCB.Checked = false;
        }

        /// <summary>
        /// Appends the dark switches from the Checked states alone. Always returns 1.
        /// </summary>
        private int generate_cmdline_options_source_dark_files_tab(ref List<string> arg_list)
        {
            if (dark_frame_subtractionCB.Checked)
                arg_list.Add("-dark");

            if (save_master_dark_CB.Checked == true)
                arg_list.Add("-save_dark");

            // The decimal threshold is concatenated directly into the switch. Example: 90 gives
            // "-hot_pixel=90".
            if (this.replace_hot_pixelsCB.Checked)
                arg_list.Add("-hot_pixel=" + hot_pixel_thresholdNUD.Value);

            if (dark_data_has_bayerCB.Checked)
                arg_list.Add("-dark_bayer");

            return 1;
        }
        #endregion

        #region "input options tab"

        // try to handle changes in binningCB.SelectedIndex event handler


        private void binningCB_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Binning changes which debayer options are allowed, so the full debayer enable logic
            // is re-run.
            enable_debayer_options();
        }

        /// <summary>
        /// Enables the date-time panel with the checkbox, and refreshes the extraction preview only
        /// when it becomes enabled.
        /// </summary>
        private void extract_date_timeCB_CheckedChanged(Object sender, EventArgs e)
        {
            if (!extract_date_timeCB.Checked)
            {
                this.winjupossubPANEL.Enabled = false;
            }
            else
            {
                this.winjupossubPANEL.Enabled = true;

                update_date_time_extracted();
            }
        }

        /// <summary>
        /// Only the editable custom masks (indexes 9 to 11) are written back to persistent data.
        /// The preset indexes are read-only. The preview is refreshed in every case.
        /// </summary>
        private void datetimeTB_Validated(Object sender, EventArgs e)
        {
            switch (inputdatetimeformatCB.SelectedIndex)
            {
                case 9:
                    cPersistentData.custom_date_time_filter1 = datetimeTB.Text;
                    break;

                case 10:
                    cPersistentData.custom_date_time_filter2 = datetimeTB.Text;
                    break;

                case 11:
                    cPersistentData.custom_date_time_filter3 = datetimeTB.Text;
                    break;
            }

            update_date_time_extracted();
        }

        /// <summary>
        /// Indexes 0 to 8 load fixed masks into a read-only box. Indexes 9 to 11 load the saved
        /// custom masks and make the box editable. Any other index leaves the text as it is. The
        /// preview is refreshed afterwards.
        /// </summary>
        private void inputdatetimeformatCB_SelectedIndexChanged(Object sender, EventArgs e)
        {
            switch (inputdatetimeformatCB.SelectedIndex)
            {
                case 0:
                    datetimeTB.Text = "YYYYMMDD_hhmmss";
                    datetimeTB.ReadOnly = true;
                    break;

                case 1:
                    datetimeTB.Text = "YYYYMMDD_N_hhmmss";
                    datetimeTB.ReadOnly = true;
                    break;

                case 2:
                    datetimeTB.Text = "DDMMYY_hhmmss";
                    datetimeTB.ReadOnly = true;
                    break;

                case 3:
                    datetimeTB.Text = "DDMMYY_N_hhmmss";
                    datetimeTB.ReadOnly = true;
                    break;

                case 4:
                    datetimeTB.Text = "YY-MM-DD hh-mm-ss";
                    datetimeTB.ReadOnly = true;
                    break;

                case 5:
                    datetimeTB.Text = "DD_MM_YYYY hh_mm_ss";
                    datetimeTB.ReadOnly = true;
                    break;

                case 6:
                    datetimeTB.Text = "YYYY-MM-DD-hhmm_t";
                    datetimeTB.ReadOnly = true;
                    break;

                case 7:
                    datetimeTB.Text = "YYYY-MM-DD-hhmm.t";
                    datetimeTB.ReadOnly = true;
                    break;

                case 8:
                    datetimeTB.Text = "YYYYMMDD_hhmm_ss";
                    datetimeTB.ReadOnly = true;
                    break;

                case 9:
                    datetimeTB.Text = cPersistentData.custom_date_time_filter1;
                    datetimeTB.ReadOnly = false;
                    break;

                case 10:
                    datetimeTB.Text = cPersistentData.custom_date_time_filter2;
                    datetimeTB.ReadOnly = false;
                    break;

                case 11:
                    datetimeTB.Text = cPersistentData.custom_date_time_filter3;
                    datetimeTB.ReadOnly = false;
                    break;
            }

            update_date_time_extracted();
        }

        /// <summary>
        /// Stores the remember choice immediately, so reset_input_options can read it back later.
        /// </summary>
        private void wjpos_rememberCB_CheckedChanged(Object sender, EventArgs e)
        {
            cPersistentData.winjupos_remember = wjpos_rememberCB.Checked;
        }


        /// <summary>
        /// Previews the date-time extraction on the first file in the image list. The mask in
        /// datetimeTB is passed to c_dll.date_time_check with a 100-character buffer. Success is
        /// judged only by whether the buffer holds text after the call.
        /// </summary>
        private void update_date_time_extracted()
        {
            // update the winjupos parameter with the first frame in the frame sequence and updated date_time_data
            if (this.image_filelist.Items.Count > 0)
            {
                wjpos_filename2LAB.Text = image_filelist.Items[0].Text;

                StringBuilder jd_data = new StringBuilder(100);

                c_dll.date_time_check(image_filelist.Items[0].Text, datetimeTB.Text, jd_data);

                // An empty result is shown as a red "Failed". A non-empty result is shown in
                // black.
                if (jd_data.Length > 0)
                {
                    wjpos_extracted2LAB.Text = jd_data.ToString();
                    wjpos_extracted2LAB.ForeColor = Color.Black;
                }
                else
                {
                    wjpos_extracted2LAB.Text = "Failed";
                    wjpos_extracted2LAB.ForeColor = Color.Red;
                }
            }
            else
            {
                // With no image files, both labels read "None" and the colour goes back to black.
                wjpos_filename2LAB.Text = "None";
                wjpos_extracted2LAB.Text = "None";
                wjpos_extracted2LAB.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Keeps end from falling below start by pushing end up. Example: start raised to 50 while
        /// end is 40 makes end 50.
        /// </summary>
        private void startframeNUD_ValueChanged(Object sender, EventArgs e)
        {
            if (startframeNUD.Value > endframeNUD.Value)
                endframeNUD.Value = startframeNUD.Value;
        }

        /// <summary>
        /// Lowering end below start snaps it back to start. Setting Value here raises this event
        /// again, but the test is then false, so the handler does not loop.
        /// </summary>
        private void endframeNUD_ValueChanged(Object sender, EventArgs e)
        {
            if (startframeNUD.Value > endframeNUD.Value)
                endframeNUD.Value = startframeNUD.Value;
        }

        private void colourdetectionCB_SelectedIndexChanged(Object sender, EventArgs e)
        {
            enable_debayer_options();
        }

        private void debayerframesCB_CheckedChanged(Object sender, EventArgs e)
        {
            enable_debayer_options();
        }

        /// <summary>
        /// Shows the picture matching each of the four pattern indexes. Any other index keeps the
        /// current image.
        /// </summary>
        private void debay_patternCB_Changed(Object sender, EventArgs e)
        {
            switch (debay_patternCB.SelectedIndex)
            {
                case 0:
                    debayerpatternPB.Image = Properties.Resources.gbrg1;
                    break;

                case 1:
                    debayerpatternPB.Image = Properties.Resources.bggr1;
                    break;

                case 2:
                    debayerpatternPB.Image = Properties.Resources.rggb1;
                    break;

                case 3:
                    debayerpatternPB.Image = Properties.Resources.grbg1;
                    break;
            }
        }

        /// <summary>
        /// Recomputes the debayer enables in a fixed order: the global group, then the binning
        /// override, then protect-Bayer, then the detail group. The last test reads the Enabled
        /// value of debayerenableGB set just before. Example: colour index 0 with binning index 1
        /// disables debayerenableGB, which in turn disables debayerGB.
        /// </summary>
        private void enable_debayer_options()
        {
            // first enable the global options

            // check if mono, if so disable whole debayer option group as obviously not needed
            if (colourdetectionCB.SelectedIndex == 2)
                this.debayerenableGB.Enabled = false;
            else
                debayerenableGB.Enabled = true;

            // if binning is enabled on the hardware debayer must be disabled
            if (binningCB.SelectedIndex > 0 && debayerenableGB.Enabled)
                this.debayerenableGB.Enabled = false;

            // Protect-Bayer and debayering exclude each other. Protect-Bayer is also unavailable
            // for colour-detection index 2.
            if (colourdetectionCB.SelectedIndex == 2 || debayerframesCB.Checked)
                protectbayerCB.Enabled = false;
            else
                protectbayerCB.Enabled = true;

            // if debayer is not checked or the entire debayer options are disabled
            // then disable this groupbox
            if (colourdetectionCB.SelectedIndex == 2 || !debayerframesCB.Checked || !debayerenableGB.Enabled)
                debayerGB.Enabled = false;
            else
                debayerGB.Enabled = true;
        }


        /// <summary>
        /// Both frame-limit controls share one routine so the panels are always consistent.
        /// </summary>
        private void framelimitCB_CheckedChanged(Object sender, EventArgs e)
        {
            framelimit_control();
        }

        private void limitframesCB_SelectedIndexChanged(Object sender, EventArgs e)
        {
            framelimit_control();
        }

        /// <summary>
        /// Shows either the start/end panel or the frame-count panel, depending on the limit mode.
        /// </summary>
        private void framelimit_control()
        {
            // this masks the begin/end framelimit panel and the
            // specified framerate panel
            // otherwise if the framelimit checkbox is unchecked
            // the start and end framelimit controls will be disabled

            if (this.framelimitCB.Checked)
            {
                // Ticking the checkbox enables the mode selector and both panels. Unticking
                // disables them along with the start and end controls.
                this.limitframesCB.Enabled = true;
                this.limitframesPANEL.Enabled = true;
                limitframesPANEL2.Enabled = true;
            }
            else
            {
                startframeNUD.Enabled = false;
                endframeNUD.Enabled = false;
                limitframesPANEL.Enabled = false;
                limitframesPANEL2.Enabled = false;
                this.limitframesCB.Enabled = false;
            }

            // check which option is specified and update gui appropriately

            if (this.limitframesCB.SelectedIndex == 0)
            {
                // This block runs whether or not the checkbox is ticked. For index 0 it re-enables
                // start and end after the first block disabled them, and the correct panel is
                // already visible when the limit is turned on.
                startframeNUD.Enabled = true;
                endframeNUD.Enabled = true;
                limitframesPANEL.Visible = true;
                limitframesPANEL2.Visible = false;
            }
            else
            {
                limitframesPANEL.Visible = false;
                limitframesPANEL2.Visible = true;
            }
        }

        /// <summary>
        /// The raw colour options can only be edited while raw debayering is ticked.
        /// </summary>
        private void raw_image_debayerCB_CheckedChanged(Object sender, EventArgs e)
        {
            raw_colour_optionsPANEL.Enabled = raw_image_debayerCB.Checked;
        }

        /// <summary>
        /// Restores the input-tab defaults. The date-time format is reset to index 0 only when the
        /// user has not asked for it to be remembered.
        /// </summary>
        private void reset_input_options()
        {
            raw_hpfCB.Checked = false;

            raw_image_debayerCB.Checked = true;
            raw_debayer_algorithmCB.SelectedIndex = 0;
            raw_output_colour_spaceCB.SelectedIndex = 0;
            raw_highlight_recovery_typeCB.SelectedIndex = 1;

            y800decodestrictCB.Checked = false;

            extract_date_timeCB.Checked = false;
            date_time_extract_conv_utCB.Checked = true;
            // The remember flag comes from persistent data, not from a fixed default, so it
            // survives resets.
            wjpos_rememberCB.Checked = cPersistentData.winjupos_remember;

            if (!wjpos_rememberCB.Checked)
                inputdatetimeformatCB.SelectedIndex = 0;

            inputframespersecondNUD.Value = 60;

            serbitdepthCB.SelectedIndex = 0;

            framelimitCB.Checked = false;
            limitframesCB.SelectedIndex = 0;

            // reset the input NUD fields back to default
            startframeNUD.Value = 1;
            // The end frame and the frame count both default to 1200.
            endframeNUD.Value = 1200;
            numframesNUD.Value = 1200;
            ipframedropNUD.Value = 0;

            colourdetectionCB.SelectedIndex = 0;

            debayerframesCB.Checked = false;
            protectbayerCB.Checked = false;

            debay_typeCB.SelectedIndex = 0;
            debay_patternCB.SelectedIndex = 0;

            binningCB.SelectedIndex = 0;
            binning_calculationCB.SelectedIndex = 0;
        }

        /// <summary>
        /// Appends the input-tab switches. The raw highlight-recovery switch is always added, even
        /// when raw debayering is off. Always returns 1.
        /// </summary>
        private int generate_cmdline_options_input_options_tab(ref List<string> arg_list)
        {

            if (raw_hpfCB.Checked)
                arg_list.Add("-raw_hpf");

            if (raw_image_debayerCB.Checked)
            {
                arg_list.Add("-raw_db=" + raw_debayer_algorithmCB.SelectedIndex.ToString());
                arg_list.Add("-raw_ocs=" + raw_output_colour_spaceCB.SelectedIndex.ToString());
            }
            arg_list.Add("-raw_hl=" + raw_highlight_recovery_typeCB.SelectedIndex.ToString());


            if (this.y800decodestrictCB.Checked)
                arg_list.Add("-y8");


            if (extract_date_timeCB.Checked)
            {

                // An empty mask adds no mask switch, but the UT-conversion and frame-rate switches
                // are still added.
                if (datetimeTB.Text != "") arg_list.Add("-wjpos_dtmask=" + datetimeTB.Text);

                if (date_time_extract_conv_utCB.Checked) arg_list.Add("-wjpos_lt2ut");

                arg_list.Add("-wjpos_ipfps=" + inputframespersecondNUD.Value.ToString());
            }

            // SER bit-depth index n from 1 to 9 maps to 17 minus n bits. Example: index 5 gives
            // "-ser_bpp=12". Index 0 adds nothing.
            switch (serbitdepthCB.SelectedIndex)
            {
                case 1:
                    arg_list.Add("-ser_bpp=16");
                    break;
                case 2:
                    arg_list.Add("-ser_bpp=15");
                    break;
                case 3:
                    arg_list.Add("-ser_bpp=14");
                    break;
                case 4:
                    arg_list.Add("-ser_bpp=13");
                    break;
                case 5:
                    arg_list.Add("-ser_bpp=12");
                    break;
                case 6:
                    arg_list.Add("-ser_bpp=11");
                    break;
                case 7:
                    arg_list.Add("-ser_bpp=10");
                    break;
                case 8:
                    arg_list.Add("-ser_bpp=9");
                    break;
                case 9:
                    arg_list.Add("-ser_bpp=8");
                    break;
            }

            if (framelimitCB.Checked)
            {

                // Mode 0 emits a start frame only when it is above 1, plus an inclusive count.
                // Example: start 100 and end 250 gives "-sf=100" and "-f=151".
                if (limitframesCB.SelectedIndex == 0)
                {
                    if (startframeNUD.Value > 1)
                        arg_list.Add("-sf=" + startframeNUD.Value.ToString());

                    if (endframeNUD.Value > 0)
                        arg_list.Add("-f=" + (endframeNUD.Value - startframeNUD.Value + 1).ToString());
                }
                else if (limitframesCB.SelectedIndex == 1)
                {
                    // Mode 1 adds "-ctrf" with the count from numframesNUD. The guard still tests
                    // endframeNUD, not the count control.
                    arg_list.Add("-ctrf");

                    if (endframeNUD.Value > 0)
                        arg_list.Add("-f=" + numframesNUD.Value.ToString());
                }
            }



            if (ipframedropNUD.Value > 0)
                arg_list.Add("-ifd=" + ipframedropNUD.Value.ToString());

            // Index 0 adds no colour switch. Index 1 adds "-mono" and index 2 adds "-colour".
            switch (colourdetectionCB.SelectedIndex)
            {
                case 1:
                    arg_list.Add("-mono");
                    break;

                case 2:
                    arg_list.Add("-colour");
                    break;
            }


            if (debayerenableGB.Enabled && debayerframesCB.Checked)
            {
                arg_list.Add("-db");
            }

            if (protectbayerCB.Enabled && protectbayerCB.Checked)
            {
                arg_list.Add("-pb");
            }

            // debayerGB is only enabled when debayering is ticked and allowed, so "-db" from above
            // and "-db=" with the pattern index appear together here. Example: type 0 and pattern
            // 2 give "-db_type=0" and "-db=2".
            if (debayerGB.Enabled)
            {
                arg_list.Add("-db_type=" + debay_typeCB.SelectedIndex.ToString());
                arg_list.Add("-db=" + debay_patternCB.SelectedIndex.ToString());
            }

            if (binningCB.SelectedIndex > 0)
            {
                // The binning factor is the index plus one. Example: index 1 gives "-bin=2".
                arg_list.Add("-bin=" + (binningCB.SelectedIndex + 1).ToString());

                if (binning_calculationCB.SelectedIndex == 1)
                {
                    arg_list.Add("-bin_sum");
                }
            }
            return 1;
        }
        #endregion

        // Integrate Save as Defaults & Reset Defaults Into current GUI layout
        private void reset_options_with_save()
        {
            // Saves the current options to reset_options.pof in the user's local app-data folder
            // before resetting, so undo_reset_options can restore them.
            save_options(Application.LocalUserAppDataPath + "\\reset_options.pof");
            reset_options();
        }

        private void undo_reset_options()
        {
            // Reloads the options saved by the last reset_options_with_save from the same file
            // path.
            load_options(Application.LocalUserAppDataPath + "\\reset_options.pof");
        }
    }
}
