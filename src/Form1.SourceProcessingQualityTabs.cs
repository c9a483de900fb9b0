using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PIPP_Application
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            InitializeComponent();

            cPersistentData.init();
            cPersistentData.load();

            dark_filelist.set_initial_source_dir(1);
            flat_filelist.set_initial_source_dir(2);
            flat_dark_filelist.set_initial_source_dir(3);

            reset_options();

            if (cPersistentData.winjupos_remember)
                inputdatetimeformatCB.SelectedIndex = cPersistentData.inputdatetimeformat;

            check_updatesMenuItem.Checked = cPersistentData.check_for_updates;
            use_ram_buffersMenuItem.Checked = cPersistentData.use_ram_buffers;
            open_folderCB.Checked = cPersistentData.open_output_folder;

            // The designer leaves these dependent controls enabled, and reset_options changes
            // none of the boxes that decide them, so their handlers run once here.
            centreplanetCB_CheckedChanged(this, EventArgs.Empty);
            enablecropCB_CheckedChanged(this, EventArgs.Empty);
            enableSurfaceTrackingCB_CheckedChanged(this, EventArgs.Empty);
            winjuposfilenameCB_CheckedChanged(this, EventArgs.Empty);
            gif_bit_depthCB_CheckedChanged(this, EventArgs.Empty);
            gif_lossy_comp_levelCB_CheckedChanged(this, EventArgs.Empty);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (exit_checks() == false)
                e.Cancel = true;
        }

        /// <summary>
        /// Shared by every group and panel that greys out while disabled. Enabled is the effective
        /// value, so a child follows its parent group too.
        /// </summary>
        private void EnabledChangedEventHandler(object sender, EventArgs e)
        {
            Control control = (Control)sender;

            if (control.Enabled)
                control.BackColor = Color.White;
            else
                control.BackColor = Color.WhiteSmoke;
        }

        #region "menu strip"
        private void menuQuit_Click(object sender, EventArgs e)
        {
            // FormClosing runs exit_checks, which may cancel the close.
            Close();
        }

        private void addSourceFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            image_filelist.addsourceBTN_Click(sender, e);
        }

        private void removeAllFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            image_filelist.remove_all_button_Click(sender, e);
        }

        private void resetOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            reset_options_with_save();
            undoResetOptionsToolStripMenuItem.Enabled = true;
        }

        private void undoResetOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undo_reset_options();
        }

        private void saveOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save_options();
        }

        private void loadOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            load_options();
        }

        private void loadOptionsFromLastSessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // exit_checks saves this file on every accepted quit.
            load_options(Application.LocalUserAppDataPath + "\\quit_options.pof");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Application.ProductName + " Version " + Application.ProductVersion,
                "About " + Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Check For Updates and Use RAM Buffers are settings kept between sessions, not options,
        /// so a reset leaves them alone.
        /// </summary>
        private void reset_menu_strip()
        {
            saveRejectedFramesToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Always returns 1.
        /// </summary>
        private int generate_cmdline_options_menu_strip(ref List<string> arg_list)
        {
            if (saveRejectedFramesToolStripMenuItem.Checked)
                arg_list.Add("-save_rejected");

            if (!use_ram_buffersMenuItem.Checked)
                arg_list.Add("-no_ram_buffers");

            return 1;
        }
        #endregion

        #region "image file tab and FileList functions"
        private void image_filelist_FileListUpdated(Object sender, EventArgs e)
        {
            FileListEventArgs arg_list = (FileListEventArgs)e;
            if (image_filelist.Items.Count == 0)
            {
                remove_button.Enabled = false;
                remove_all_button.Enabled = false;
                file_up_BUT.Enabled = false;
                file_down_BUT.Enabled = false;
            }
            else
            {
                remove_all_button.Enabled = true;
            }

            // A bayer pattern named by a SER header or an AVI codec becomes the debayer pattern.
            if (arg_list.SerBayerPattern >= 0)
                debay_patternCB.SelectedIndex = arg_list.SerBayerPattern;
            else if (arg_list.AviBayerPattern >= 0)
                debay_patternCB.SelectedIndex = arg_list.AviBayerPattern;

            tab_image_files.Text = "Image Files (" + arg_list.FrameCount.ToString() + " frames)";

            // The date/time preview is taken from the first file in the list.
            update_date_time_extracted();
        }

        private void image_filelist_ItemSelectionChanged(Object sender, EventArgs e)
        {
            // The remove and move buttons act on the selected items, so they need a selection.
            if (image_filelist.SelectedItems.Count > 0)
            {
                remove_button.Enabled = true;
                file_up_BUT.Enabled = true;
                file_down_BUT.Enabled = true;
            }
            else
            {
                remove_button.Enabled = false;
                file_up_BUT.Enabled = false;
                file_down_BUT.Enabled = false;
            }
        }

        private void addsourceBTN_Click(Object sender, EventArgs e)
        {
            image_filelist.addsourceBTN_Click(sender, e);
        }

        private void remove_button_Click(Object sender, EventArgs e)
        {
            // call the listview control
            image_filelist.remove_button_Click(sender, e);
        }

        private void remove_all_button_Click(Object sender, EventArgs e)
        {
            // call the listview control
            image_filelist.remove_all_button_Click(sender, e);
        }

        private void file_up_BUT_Click(Object sender, EventArgs e)
        {
            image_filelist.file_up_BUT_Click(sender, e);
        }

        private void file_down_BUT_Click(Object sender, EventArgs e)
        {
            image_filelist.file_down_BUT_Click(sender, e);
        }
        #endregion

        #region "source files control functions (image)"
        /// <summary>
        /// Covers the image tab's options only; the file lists are kept.
        /// </summary>
        private void reset_source_files()
        {
            batchmodeRB.Checked = true;

            // Unchecking an optimise box leaves the options as they are.
            planetaryCB.Checked = false;
            solar_full_discCB.Checked = false;
            solar_closeupCB.Checked = false;
            planetary_animation_aviCB.Checked = false;
            planetary_animation_gifCB.Checked = false;
            issCB.Checked = false;
            avi_archiveCB.Checked = false;
        }

        /// <summary>
        /// Returns -1, after telling the user, when no source files are listed; otherwise 1.
        /// Batch mode sends nothing.
        /// </summary>
        private int generate_cmdline_options_source_files_tab(ref List<string> arg_list)
        {
            if (image_filelist.Items.Count == 0)
            {
                MessageBoxEx.Show("No source files have been added.\r\nAdd the files to process on the Source Files tab.",
                    "Source Files", MessageBoxButtons.OK, MessageBoxIcon.Error, 10000);
                return -1;
            }

            if (joinmodeRB.Checked)
                arg_list.Add("-join");

            return 1;
        }
        #endregion

        #region "processing options tab"
        /// <summary>
        /// The stabilisation mode buttons show the controls of their kind of stabilisation; "None"
        /// shows neither group.
        /// </summary>
        private void stabilisation_CheckedChanged()
        {
            planetdetectGB.Visible = stabilise_objectRB.Checked;
            surface_stabiliseGB.Visible = stabilise_surfaceRB.Checked;
        }

        /// <summary>
        /// Also wired to the anchor feature box and area of interest values and aoi_enableCB, so an
        /// open test run window redraws the boxes as they change.
        /// </summary>
        private void enableSurfaceTrackingCB_CheckedChanged(object sender, EventArgs e)
        {
            anchor_feature_boxGB.Enabled = enableSurfaceTrackingCB.Checked;
            area_of_interestGB.Enabled = enableSurfaceTrackingCB.Checked;

            bool aoi_enabled = aoi_enableCB.Checked;
            aoi_xNUD.Enabled = aoi_enabled;
            aoi_yNUD.Enabled = aoi_enabled;
            aoi_widthNUD.Enabled = aoi_enabled;
            aoi_heightNUD.Enabled = aoi_enabled;
            label35.Enabled = aoi_enabled;
            label36.Enabled = aoi_enabled;
            label37.Enabled = aoi_enabled;
            label38.Enabled = aoi_enabled;
            aoi_rejectCB.Enabled = aoi_enabled;
            aoi_cropCB.Enabled = aoi_enabled;

            if (test_run_dialog != null && test_run_dialog.IsDisposed == false)
            {
                test_run_dialog.enable_afb(is_afb_enabled());
                test_run_dialog.update_image();
            }
        }

        /// <summary>
        /// Read by the test run window. Uses Checked rather than Enabled, because the option tabs
        /// are disabled while a test run is under way.
        /// </summary>
        internal bool is_afb_enabled()
        {
            return stabilise_surfaceRB.Checked && enableSurfaceTrackingCB.Checked;
        }

        /// <summary>
        /// The area of interest is placed around the anchor feature box, so it needs the box.
        /// </summary>
        internal bool is_aoi_enabled()
        {
            return is_afb_enabled() && aoi_enableCB.Checked;
        }

        private void checkplanetCB_CheckedChanged(object sender, EventArgs e)
        {
            // Centring needs object detection, as its tooltip says.
            minpixelvalueGB.Enabled = checkplanetCB.Checked;
            minsizeNUD.Enabled = checkplanetCB.Checked;
            centreplanetCB.Enabled = checkplanetCB.Checked;
        }

        private void autothresholdCB_CheckedChanged(object sender, EventArgs e)
        {
            thresholdNUD.Enabled = !autothresholdCB.Checked;
        }

        private void centreplanetCB_CheckedChanged(object sender, EventArgs e)
        {
            set_edge_in_shadow_enable();
        }

        private void centreplanetCB_EnabledChanged(object sender, EventArgs e)
        {
            set_edge_in_shadow_enable();
        }

        /// <summary>
        /// The shadowed edge only matters for centring, so it follows centreplanetCB being both
        /// enabled and checked.
        /// </summary>
        private void set_edge_in_shadow_enable()
        {
            edge_of_shadowPAN.Enabled = centreplanetCB.Enabled && centreplanetCB.Checked;
        }

        /// <summary>
        /// Draws a disc with the chosen edge (index 1 to 8) darkened; "None" shows a full disc.
        /// </summary>
        private void edge_in_shadowCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // x and y directions of the shadowed edge for each entry of edge_in_shadowCB.
            int[] shadow_x = { 0, -1, -1, -1, 1, 1, 1, 0, 0 };
            int[] shadow_y = { 0, -1, 0, 1, -1, 0, 1, -1, 1 };

            int size = Math.Min(moon_shadowPB.Width, moon_shadowPB.Height);
            Bitmap image = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Rectangle disc = new Rectangle(1, 1, size - 3, size - 3);
                g.FillEllipse(Brushes.Gold, disc);

                int index = edge_in_shadowCB.SelectedIndex;
                if (index > 0)
                {
                    double length = Math.Sqrt(shadow_x[index] * shadow_x[index] + shadow_y[index] * shadow_y[index]);
                    int dx = (int)Math.Round(shadow_x[index] * disc.Width * 0.6 / length);
                    int dy = (int)Math.Round(shadow_y[index] * disc.Height * 0.6 / length);

                    using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                    {
                        path.AddEllipse(disc);
                        g.SetClip(path);
                        Rectangle shadow = disc;
                        shadow.Offset(dx, dy);
                        g.FillEllipse(Brushes.DimGray, shadow);
                        g.ResetClip();
                    }
                }
                g.DrawEllipse(Pens.Gray, disc);
            }

            Image old_image = moon_shadowPB.Image;
            moon_shadowPB.Image = image;
            if (old_image != null)
                old_image.Dispose();
        }

        private void overexposedCB_CheckedChanged(object sender, EventArgs e)
        {
            overexposedPANEL.Enabled = overexposedCB.Checked;
            overexposedNUD.Enabled = overexposedCB.Checked;
        }

        private void enablecropCB_CheckedChanged(object sender, EventArgs e)
        {
            enablecropping3PANEL.Enabled = enablecropCB.Checked;
        }

        private void resize_framesCB_CheckedChanged(object sender, EventArgs e)
        {
            resize_widthNUD.Enabled = resize_framesCB.Checked;
            resize_widthLAB.Enabled = resize_framesCB.Checked;
            resize_heightNUD.Enabled = resize_framesCB.Checked;
            resize_heightLAB.Enabled = resize_framesCB.Checked;
        }

        private void histostretchCB_CheckedChanged(object sender, EventArgs e)
        {
            hs_white_pointNUD.Enabled = hs_white_pointCB.Checked;
            set_rgb_histogram_enable();
        }

        private void hs_black_pointCB_CheckedChanged(object sender, EventArgs e)
        {
            set_rgb_histogram_enable();
        }

        /// <summary>
        /// Equalising the channels individually applies to the white point stretch and to the
        /// black point, so it is offered while either is checked.
        /// </summary>
        private void set_rgb_histogram_enable()
        {
            rgbhistoCB.Enabled = hs_white_pointCB.Checked || hs_black_pointCB.Checked;
        }

        private void convmonoCB_CheckedChanged(object sender, EventArgs e)
        {
            conv_mono_comboBox.Enabled = convmonoCB.Checked;

            // RGB splitting is for colour output only.
            rgbsplitCB.Enabled = !convmonoCB.Checked;
        }

        /// <summary>
        /// Defaults as the designer sets them. The anchor feature box and area of interest values
        /// go back to their defaults as well.
        /// </summary>
        private void reset_processing_options()
        {
            input_gainNUD.Value = 1;
            gammaNUD.Value = 1;
            median_filterCB.Checked = false;

            stabilise_noneRB.Checked = true;

            checkplanetCB.Checked = false;
            minsizeNUD.Value = 15;
            edge_in_shadowCB.SelectedIndex = 0;
            centreplanetCB.Checked = false;
            autothresholdCB.Checked = true;
            thresholdNUD.Value = 40;

            overexposedCB.Checked = false;
            overexposedNUD.Value = 20;

            enablecropCB.Checked = false;
            cropwidthNUD.Value = 448;
            cropheightNUD.Value = 448;
            xoffsetNUD.Value = 0;
            yoffsetNUD.Value = 0;

            hs_white_pointCB.Checked = false;
            hs_white_pointNUD.Value = 75;
            hs_black_pointCB.Checked = false;
            rgbhistoCB.Checked = true;

            enableSurfaceTrackingCB.Checked = false;
            enablestabilisationCB.Checked = false;
            afb_xNUD.Value = 150;
            afb_yNUD.Value = 150;
            afb_widthNUD.Value = 128;
            afb_heightNUD.Value = 128;
            afb_rejectCB.Checked = true;
            aoi_enableCB.Checked = false;
            aoi_xNUD.Value = 10;
            aoi_yNUD.Value = 10;
            aoi_widthNUD.Value = 300;
            aoi_heightNUD.Value = 300;
            aoi_rejectCB.Checked = true;
            aoi_cropCB.Checked = true;

            resize_framesCB.Checked = false;
            resize_keep_aspect_ratioCB.Checked = false;
            resize_widthNUD.Value = 150;
            resize_heightNUD.Value = 150;

            convmonoCB.Checked = false;
            conv_mono_comboBox.SelectedIndex = 0;

            flip_xCB.Checked = false;
            flip_yCB.Checked = false;
            rotationCB.SelectedIndex = 0;
        }

        /// <summary>
        /// Always returns 1. Object detection and surface tracking count only while their
        /// stabilisation mode is selected, since the other modes hide their controls.
        /// </summary>
        private int generate_cmdline_options_processing_options_tab(ref List<string> arg_list)
        {
            // Gain and gamma of 1.0 leave the frames unchanged.
            if (input_gainNUD.Value != 1)
                arg_list.Add("-gain=" + input_gainNUD.Value.ToString(CultureInfo.InvariantCulture));

            if (gammaNUD.Value != 1)
                arg_list.Add("-gamma=" + gammaNUD.Value.ToString(CultureInfo.InvariantCulture));

            if (median_filterCB.Checked)
                arg_list.Add("-median");

            if (stabilise_objectRB.Checked && checkplanetCB.Checked)
            {
                arg_list.Add("-obj_detect");
                arg_list.Add("-obj_min_size=" + minsizeNUD.Value.ToString());

                if (!autothresholdCB.Checked)
                    arg_list.Add("-threshold=" + thresholdNUD.Value.ToString());

                if (centreplanetCB.Enabled && centreplanetCB.Checked)
                {
                    arg_list.Add("-centre");

                    // Index 0 means no edge is in shadow.
                    if (edge_in_shadowCB.SelectedIndex > 0)
                        arg_list.Add("-edge_in_shadow=" + edge_in_shadowCB.SelectedIndex.ToString());
                }
            }

            if (stabilise_surfaceRB.Checked && enableSurfaceTrackingCB.Checked)
            {
                arg_list.Add("-surface");
                arg_list.Add("-afb_x=" + afb_xNUD.Value.ToString());
                arg_list.Add("-afb_y=" + afb_yNUD.Value.ToString());
                arg_list.Add("-afb_w=" + afb_widthNUD.Value.ToString());
                arg_list.Add("-afb_h=" + afb_heightNUD.Value.ToString());

                if (afb_rejectCB.Checked)
                    arg_list.Add("-afb_reject");

                if (aoi_enableCB.Checked)
                {
                    arg_list.Add("-aoi_x=" + aoi_xNUD.Value.ToString());
                    arg_list.Add("-aoi_y=" + aoi_yNUD.Value.ToString());
                    arg_list.Add("-aoi_w=" + aoi_widthNUD.Value.ToString());
                    arg_list.Add("-aoi_h=" + aoi_heightNUD.Value.ToString());

                    if (aoi_rejectCB.Checked)
                        arg_list.Add("-aoi_reject");

                    if (aoi_cropCB.Checked)
                        arg_list.Add("-aoi_crop");
                }
            }

            if (overexposedCB.Checked)
                arg_list.Add("-overexposed=" + overexposedNUD.Value.ToString());

            if (enablecropCB.Checked)
            {
                arg_list.Add("-crop_w=" + cropwidthNUD.Value.ToString());
                arg_list.Add("-crop_h=" + cropheightNUD.Value.ToString());

                if (xoffsetNUD.Value != 0)
                    arg_list.Add("-crop_x=" + xoffsetNUD.Value.ToString());

                if (yoffsetNUD.Value != 0)
                    arg_list.Add("-crop_y=" + yoffsetNUD.Value.ToString());
            }

            if (hs_white_pointCB.Checked)
                arg_list.Add("-hs_wp=" + hs_white_pointNUD.Value.ToString());

            if (hs_black_pointCB.Checked)
                arg_list.Add("-hs_bp");

            if (rgbhistoCB.Enabled && rgbhistoCB.Checked)
                arg_list.Add("-hs_rgb");

            if (resize_framesCB.Checked)
            {
                arg_list.Add("-resize_w=" + resize_widthNUD.Value.ToString());
                arg_list.Add("-resize_h=" + resize_heightNUD.Value.ToString());

                if (resize_keep_aspect_ratioCB.Checked)
                    arg_list.Add("-resize_ar");
            }

            if (convmonoCB.Checked)
                arg_list.Add("-conv_mono=" + conv_mono_comboBox.SelectedIndex.ToString());

            if (flip_xCB.Checked)
                arg_list.Add("-flip_x");

            if (flip_yCB.Checked)
                arg_list.Add("-flip_y");

            // Index 0 means no rotation.
            if (rotationCB.SelectedIndex > 0)
                arg_list.Add("-rotate=" + rotationCB.SelectedIndex.ToString());

            return 1;
        }
        #endregion

        #region "quality options tab"
        /// <summary>
        /// Also wired to the four algorithm buttons: the subsample options belong to the default
        /// algorithm.
        /// </summary>
        private void qualitysortingCB_CheckedChanged(object sender, EventArgs e)
        {
            bool quality = qualitysortingCB.Checked;

            qreorderCB.Enabled = quality;
            qualitylimitingGB.Enabled = quality;
            qualityalgorithmGB.Enabled = quality;
            qualityoptionsGB.Enabled = quality && defaultalgorithmCB.Checked;
            qualityweightGB.Enabled = quality;

            set_quality_limit_enables();
        }

        private void qualityframelimitCB_CheckedChanged(object sender, EventArgs e)
        {
            set_quality_limit_enables();
        }

        /// <summary>
        /// qualityframesNUD greys itself, so its own Enabled follows quality sorting as well as
        /// the limiting box.
        /// </summary>
        private void set_quality_limit_enables()
        {
            quality_limiting_typeCB.Enabled = qualityframelimitCB.Checked;
            qualityframesNUD.Enabled = qualitysortingCB.Checked && qualityframelimitCB.Checked;
        }

        /// <summary>
        /// Index 1 keeps a percentage of the frames, so the value stops at 100.
        /// </summary>
        private void quality_limiting_typeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (quality_limiting_typeCB.SelectedIndex == 1)
                qualityframesNUD.Maximum = 100;
            else
                qualityframesNUD.Maximum = 99999;
        }

        /// <summary>
        /// Both handlers keep the maximum at or above the minimum by raising the maximum, as
        /// startframeNUD_ValueChanged does for the frame range.
        /// </summary>
        private void mindownsampleNUD_ValueChanged(object sender, EventArgs e)
        {
            if (mindownsampleNUD.Value > maxdownsampleNUD.Value)
                maxdownsampleNUD.Value = mindownsampleNUD.Value;
        }

        private void maxdownsampleNUD_ValueChanged(object sender, EventArgs e)
        {
            if (mindownsampleNUD.Value > maxdownsampleNUD.Value)
                maxdownsampleNUD.Value = mindownsampleNUD.Value;
        }

        private void reset_quality_options()
        {
            qualitysortingCB.Checked = false;
            qreorderCB.Checked = true;

            qualityframelimitCB.Checked = true;
            // The type comes before the value, as the percentage type lowers the maximum.
            quality_limiting_typeCB.SelectedIndex = 0;
            qualityframesNUD.Value = 1200;

            defaultalgorithmCB.Checked = true;

            // The minimum comes first, as its handler may raise the maximum.
            mindownsampleNUD.Value = 3;
            maxdownsampleNUD.Value = 5;
            downsampleincNUD.Value = 1;

            qualityweightingCB.Checked = false;
        }

        /// <summary>
        /// haveframerate is true when the output is an animation. Frames reordered by quality
        /// would no longer play in time order, so that pair is refused with -1 after telling the
        /// user; otherwise 1 is returned.
        /// </summary>
        private int generate_cmdline_options_quality_options_tab(ref List<string> arg_list, bool haveframerate)
        {
            if (!qualitysortingCB.Checked)
                return 1;

            arg_list.Add("-quality");

            // The default algorithm sends no algorithm argument.
            if (ninoxalgorithmCB.Checked)
                arg_list.Add("-quality_alg=1");
            else if (histoalgorithmCB.Checked)
                arg_list.Add("-quality_alg=2");
            else if (totalpixelalgorithmCB.Checked)
                arg_list.Add("-quality_alg=3");

            if (qualityoptionsGB.Enabled)
            {
                arg_list.Add("-qmin=" + mindownsampleNUD.Value.ToString());
                arg_list.Add("-qmax=" + maxdownsampleNUD.Value.ToString());
                arg_list.Add("-qinc=" + downsampleincNUD.Value.ToString());
            }

            if (qreorderCB.Checked)
            {
                if (haveframerate)
                {
                    MessageBoxEx.Show("Reordering frames in quality order cannot be used with an animation (animated GIF output, reverse play or repeats).\r\n" +
                        "Uncheck 'Reorder Frames In Quality Order' on the Quality Options tab or change the animation options.",
                        "Quality Options", MessageBoxButtons.OK, MessageBoxIcon.Error, 10000);
                    return -1;
                }
                arg_list.Add("-qreorder");
            }

            if (qualityframelimitCB.Checked)
            {
                if (quality_limiting_typeCB.SelectedIndex == 1)
                    arg_list.Add("-qlimit_percent=" + qualityframesNUD.Value.ToString());
                else
                    arg_list.Add("-qlimit=" + qualityframesNUD.Value.ToString());
            }

            if (qualityweightingCB.Checked)
                arg_list.Add("-qweight");

            return 1;
        }
        #endregion
    }
}
