using System;
using System.Windows.Forms;

namespace PIPP_Application
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Sets control defaults and handlers; pipp_process events are marshalled onto this form's
        /// thread.
        /// </summary>
        void InitializeComponentPart4()
        {

            // dark_frame_subtractionCB
            // 
            this.dark_frame_subtractionCB.TabIndex = 0;
            this.dark_frame_subtractionCB.Text = "Enable Dark Frame Subtraction";
            this.dark_frame_subtractionCB.UseVisualStyleBackColor = true;
            this.dark_frame_subtractionCB.CheckedChanged += new System.EventHandler(this.handle_dark_file_enables);

            // 
            // replace_hot_pixelsCB
            // 
            this.replace_hot_pixelsCB.AutoSize = true;
            this.replace_hot_pixelsCB.Location = new System.Drawing.Point(6, 19);
            this.replace_hot_pixelsCB.Name = "replace_hot_pixelsCB";
            this.replace_hot_pixelsCB.Size = new System.Drawing.Size(170, 17);
            this.replace_hot_pixelsCB.TabIndex = 2;
            this.replace_hot_pixelsCB.Text = "Enable Hot Pixel Replacement";
            this.replace_hot_pixelsCB.UseVisualStyleBackColor = true;
            this.replace_hot_pixelsCB.CheckedChanged += new System.EventHandler(this.handle_dark_file_enables);
            // 
            // flat_frame_calibrationCB
            // 
            this.flat_frame_calibrationCB.AutoSize = true;
            this.flat_frame_calibrationCB.Checked = true;
            this.flat_frame_calibrationCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flat_frame_calibrationCB.Location = new System.Drawing.Point(6, 20);
            this.flat_frame_calibrationCB.Name = "flat_frame_calibrationCB";
            this.flat_frame_calibrationCB.Size = new System.Drawing.Size(162, 17);
            this.flat_frame_calibrationCB.TabIndex = 0;
            this.flat_frame_calibrationCB.Text = "Enable Flat Frame Correction";
            this.flat_frame_calibrationCB.UseVisualStyleBackColor = true;
            this.flat_frame_calibrationCB.CheckedChanged += new System.EventHandler(this.handle_flat_file_enables);
            // 
            // flat_dark_frame_subtractionCB
            // 
            this.flat_dark_frame_subtractionCB.AutoSize = true;
            this.flat_dark_frame_subtractionCB.Checked = true;
            this.flat_dark_frame_subtractionCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flat_dark_frame_subtractionCB.Location = new System.Drawing.Point(6, 20);
            this.flat_dark_frame_subtractionCB.Name = "flat_dark_frame_subtractionCB";
            this.flat_dark_frame_subtractionCB.Size = new System.Drawing.Size(194, 17);
            this.flat_dark_frame_subtractionCB.TabIndex = 0;
            this.flat_dark_frame_subtractionCB.Text = "Enable Flat Dark Frame Subtraction";
            this.flat_dark_frame_subtractionCB.UseVisualStyleBackColor = true;
            this.flat_dark_frame_subtractionCB.CheckedChanged += new System.EventHandler(this.flat_dark_subtraction_cb_changed);
            // 
            // flat_data_has_bayerCB
            // 
            this.flat_data_has_bayerCB.AutoSize = true;
            this.flat_data_has_bayerCB.Location = new System.Drawing.Point(174, 19);
            this.flat_data_has_bayerCB.Name = "flat_data_has_bayerCB";
            this.flat_data_has_bayerCB.Size = new System.Drawing.Size(218, 17);
            this.flat_data_has_bayerCB.TabIndex = 2;
            this.flat_data_has_bayerCB.Text = "Data Is Monochrome WIth Bayer Pattern";
            this.flat_data_has_bayerCB.UseVisualStyleBackColor = true;
            // 
            // enablestabilisationCB
            // 
            this.enablestabilisationCB.AutoSize = true;
            this.enablestabilisationCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.enablestabilisationCB.Enabled = false;
            this.enablestabilisationCB.Location = new System.Drawing.Point(3, 33);
            this.enablestabilisationCB.Name = "enablestabilisationCB";
            this.enablestabilisationCB.Size = new System.Drawing.Size(418, 17);
            this.enablestabilisationCB.TabIndex = 1;
            this.enablestabilisationCB.Text = "Enable Surface Stabilisation";
            this.enablestabilisationCB.UseVisualStyleBackColor = true;
            // 
            // aoi_enableCB
            // 
            this.aoi_enableCB.AutoSize = true;
            this.aoi_enableCB.Location = new System.Drawing.Point(3, 19);
            this.aoi_enableCB.Name = "aoi_enableCB";
            this.aoi_enableCB.Size = new System.Drawing.Size(136, 17);
            this.aoi_enableCB.TabIndex = 29;
            this.aoi_enableCB.Text = "Enable Area Of Interest";
            this.aoi_enableCB.UseVisualStyleBackColor = true;
            this.aoi_enableCB.CheckedChanged += new System.EventHandler(this.enableSurfaceTrackingCB_CheckedChanged);
            // 
            // aoi_rejectCB
            // 
            this.aoi_rejectCB.AutoSize = true;
            this.aoi_rejectCB.Checked = true;
            this.aoi_rejectCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.aoi_rejectCB.Location = new System.Drawing.Point(3, 94);
            this.aoi_rejectCB.Name = "aoi_rejectCB";
            this.aoi_rejectCB.Size = new System.Drawing.Size(258, 17);
            this.aoi_rejectCB.TabIndex = 23;
            this.aoi_rejectCB.Text = "Reject Frames Without Complete Area Of Interest";
            this.aoi_rejectCB.UseVisualStyleBackColor = true;
            // 
            // afb_rejectCB
            // 
            this.afb_rejectCB.AutoSize = true;
            this.afb_rejectCB.Checked = true;
            this.afb_rejectCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.afb_rejectCB.Location = new System.Drawing.Point(5, 71);
            this.afb_rejectCB.Name = "afb_rejectCB";
            this.afb_rejectCB.Size = new System.Drawing.Size(210, 17);
            this.afb_rejectCB.TabIndex = 23;
            this.afb_rejectCB.Text = "Reject Frames Without Anchor Feature";
            this.afb_rejectCB.UseVisualStyleBackColor = true;
            // 
            // stabilise_surfaceRB
            // 
            this.stabilise_surfaceRB.AutoSize = true;
            this.stabilise_surfaceRB.Location = new System.Drawing.Point(196, 19);
            this.stabilise_surfaceRB.Name = "stabilise_surfaceRB";
            this.stabilise_surfaceRB.Size = new System.Drawing.Size(101, 17);
            this.stabilise_surfaceRB.TabIndex = 2;
            this.stabilise_surfaceRB.Text = "Surface Feature";
            this.stabilise_surfaceRB.UseVisualStyleBackColor = true;
            this.stabilise_surfaceRB.CheckedChanged += new System.EventHandler(this.stabilisation_CheckedChanged_event_handler);
            // 
            // keepimagefilenamesCB
            // 
            this.keepimagefilenamesCB.AutoSize = true;
            this.keepimagefilenamesCB.Checked = true;
            this.keepimagefilenamesCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.keepimagefilenamesCB.Location = new System.Drawing.Point(6, 18);
            this.keepimagefilenamesCB.Name = "keepimagefilenamesCB";
            this.keepimagefilenamesCB.Size = new System.Drawing.Size(171, 17);
            this.keepimagefilenamesCB.TabIndex = 19;
            this.keepimagefilenamesCB.Text = "Keep Original Image Filenames";
            this.keepimagefilenamesCB.UseVisualStyleBackColor = true;
            // 
            // enableSurfaceTrackingCB
            // 
            this.enableSurfaceTrackingCB.AutoSize = true;
            this.enableSurfaceTrackingCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.enableSurfaceTrackingCB.Location = new System.Drawing.Point(3, 16);
            this.enableSurfaceTrackingCB.Name = "enableSurfaceTrackingCB";
            this.enableSurfaceTrackingCB.Size = new System.Drawing.Size(418, 17);
            this.enableSurfaceTrackingCB.TabIndex = 25;
            this.enableSurfaceTrackingCB.Text = "Enable Surface Feature Tracking";
            this.enableSurfaceTrackingCB.UseVisualStyleBackColor = true;
            this.enableSurfaceTrackingCB.CheckedChanged += new System.EventHandler(this.enableSurfaceTrackingCB_CheckedChanged);
            // 
            // gif_border_tolNUD
            // 
            this.gif_border_tolNUD.Location = new System.Drawing.Point(194, 48);
            this.gif_border_tolNUD.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.gif_border_tolNUD.Name = "gif_border_tolNUD";
            this.gif_border_tolNUD.Size = new System.Drawing.Size(44, 20);
            this.gif_border_tolNUD.TabIndex = 14;
            // 
            // gif_trans_pixel_tolNUD
            // 
            this.gif_trans_pixel_tolNUD.Location = new System.Drawing.Point(194, 72);
            this.gif_trans_pixel_tolNUD.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.gif_trans_pixel_tolNUD.Name = "gif_trans_pixel_tolNUD";
            this.gif_trans_pixel_tolNUD.Size = new System.Drawing.Size(44, 20);
            this.gif_trans_pixel_tolNUD.TabIndex = 15;
            this.gif_trans_pixel_tolNUD.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // gif_bit_depthNUD
            // 
            this.gif_bit_depthNUD.Location = new System.Drawing.Point(194, 97);
            this.gif_bit_depthNUD.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.gif_bit_depthNUD.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.gif_bit_depthNUD.Name = "gif_bit_depthNUD";
            this.gif_bit_depthNUD.Size = new System.Drawing.Size(44, 20);
            this.gif_bit_depthNUD.TabIndex = 16;
            this.gif_bit_depthNUD.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // gif_lossy_comp_levelNUD
            // 
            this.gif_lossy_comp_levelNUD.Location = new System.Drawing.Point(194, 120);
            this.gif_lossy_comp_levelNUD.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.gif_lossy_comp_levelNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.gif_lossy_comp_levelNUD.Name = "gif_lossy_comp_levelNUD";
            this.gif_lossy_comp_levelNUD.Size = new System.Drawing.Size(44, 20);
            this.gif_lossy_comp_levelNUD.TabIndex = 17;
            this.gif_lossy_comp_levelNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // winjupossubPANEL
            // 
            this.winjupossubPANEL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.winjupossubPANEL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.winjupossubPANEL.Controls.Add(this.groupBox1);
            this.winjupossubPANEL.Controls.Add(this.inputframespersecondNUD);
            this.winjupossubPANEL.Controls.Add(this.label19);
            this.winjupossubPANEL.Controls.Add(this.date_time_extract_conv_utCB);
            this.winjupossubPANEL.Dock = System.Windows.Forms.DockStyle.Top;
            this.winjupossubPANEL.Enabled = false;
            this.winjupossubPANEL.Location = new System.Drawing.Point(3, 33);
            this.winjupossubPANEL.Name = "winjupossubPANEL";
            this.winjupossubPANEL.Size = new System.Drawing.Size(413, 139);
            this.winjupossubPANEL.TabIndex = 20;
            this.winjupossubPANEL.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.wjpos_rememberCB);
            this.groupBox1.Controls.Add(this.wjpos_extracted2LAB);
            this.groupBox1.Controls.Add(this.inputdatetimeformatCB);
            this.groupBox1.Controls.Add(this.wjpos_extractedLAB);
            this.groupBox1.Controls.Add(this.wjpos_filename2LAB);
            this.groupBox1.Controls.Add(this.datetimeTB);
            this.groupBox1.Controls.Add(this.wjpos_filenameLAB);
            this.groupBox1.Location = new System.Drawing.Point(2, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 79);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Filename Date/Time Format";
            // 
            // wjpos_extracted2LAB
            // 
            this.wjpos_extracted2LAB.AutoSize = true;
            this.wjpos_extracted2LAB.Location = new System.Drawing.Point(134, 55);
            this.wjpos_extracted2LAB.Name = "wjpos_extracted2LAB";
            this.wjpos_extracted2LAB.Size = new System.Drawing.Size(33, 13);
            this.wjpos_extracted2LAB.TabIndex = 29;
            this.wjpos_extracted2LAB.Text = "None";
            // 
            // wjpos_extractedLAB
            // 
            this.wjpos_extractedLAB.AutoSize = true;
            this.wjpos_extractedLAB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wjpos_extractedLAB.Location = new System.Drawing.Point(6, 55);
            this.wjpos_extractedLAB.Name = "wjpos_extractedLAB";
            this.wjpos_extractedLAB.Size = new System.Drawing.Size(129, 13);
            this.wjpos_extractedLAB.TabIndex = 27;
            this.wjpos_extractedLAB.Text = "Extracted Date/Time:";
            // 
            // wjpos_filename2LAB
            // 
            this.wjpos_filename2LAB.AutoSize = true;
            this.wjpos_filename2LAB.Location = new System.Drawing.Point(65, 40);
            this.wjpos_filename2LAB.Name = "wjpos_filename2LAB";
            this.wjpos_filename2LAB.Size = new System.Drawing.Size(33, 13);
            this.wjpos_filename2LAB.TabIndex = 28;
            this.wjpos_filename2LAB.Text = "None";
            // 
            // wjpos_filenameLAB
            // 
            this.wjpos_filenameLAB.AutoSize = true;
            this.wjpos_filenameLAB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wjpos_filenameLAB.Location = new System.Drawing.Point(6, 40);
            this.wjpos_filenameLAB.Name = "wjpos_filenameLAB";
            this.wjpos_filenameLAB.Size = new System.Drawing.Size(61, 13);
            this.wjpos_filenameLAB.TabIndex = 26;
            this.wjpos_filenameLAB.Text = "Filename:";
            // 
            // minpixelvalueGB
            // 
            this.minpixelvalueGB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.minpixelvalueGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.minpixelvalueGB.Controls.Add(this.groupBox6);
            this.minpixelvalueGB.Controls.Add(this.minsizeNUD);
            this.minpixelvalueGB.Controls.Add(this.label1);
            this.minpixelvalueGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.minpixelvalueGB.Enabled = false;
            this.minpixelvalueGB.Location = new System.Drawing.Point(3, 33);
            this.minpixelvalueGB.Name = "minpixelvalueGB";
            this.minpixelvalueGB.Size = new System.Drawing.Size(418, 109);
            this.minpixelvalueGB.TabIndex = 3;
            this.minpixelvalueGB.TabStop = false;
            this.minpixelvalueGB.Text = "Object Detection Parameters";
            this.minpixelvalueGB.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.autothresholdCB);
            this.groupBox6.Controls.Add(this.test_detect_thresholdBUT);
            this.groupBox6.Controls.Add(this.thresholdNUD);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Location = new System.Drawing.Point(2, 44);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(413, 61);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Object Detection Threshold";
            // 
            // flip_rotateGB
            // 
            this.flip_rotateGB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flip_rotateGB.BackColor = System.Drawing.Color.White;
            this.flip_rotateGB.Controls.Add(this.rotatePB);
            this.flip_rotateGB.Controls.Add(this.rotationCB);
            this.flip_rotateGB.Controls.Add(this.flip_yCB);
            this.flip_rotateGB.Controls.Add(this.flip_xCB);
            this.flip_rotateGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.flip_rotateGB.Location = new System.Drawing.Point(0, 305);
            this.flip_rotateGB.Name = "flip_rotateGB";
            this.flip_rotateGB.Size = new System.Drawing.Size(420, 65);
            this.flip_rotateGB.TabIndex = 17;
            this.flip_rotateGB.TabStop = false;
            this.flip_rotateGB.Text = "Flip And Rotate";
            // 
            // rotatePB
            // 
            this.rotatePB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rotatePB.Image = global::PIPP_Application.Properties.Resources.rotate;
            this.rotatePB.Location = new System.Drawing.Point(395, 11);
            this.rotatePB.Name = "rotatePB";
            this.rotatePB.Size = new System.Drawing.Size(20, 20);
            this.rotatePB.TabIndex = 17;
            this.rotatePB.TabStop = false;
            // 
            // rotationCB
            // 
            this.rotationCB.DisplayMember = "0";
            this.rotationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rotationCB.FormattingEnabled = true;
            this.rotationCB.Items.AddRange(new object[] {
            "No Rotation",
            "Rotate 90 Degrees Clockwise",
            "Rotate 90 Degrees Anticlockwise",
            "Rotate 180 Degrees"});
            this.rotationCB.Location = new System.Drawing.Point(3, 36);
            this.rotationCB.MaxDropDownItems = 10;
            this.rotationCB.Name = "rotationCB";
            this.rotationCB.Size = new System.Drawing.Size(203, 21);
            this.rotationCB.TabIndex = 16;
            this.rotationCB.ValueMember = "0";
            // 
            // flip_yCB
            // 
            this.flip_yCB.AutoSize = true;
            this.flip_yCB.Location = new System.Drawing.Point(125, 13);
            this.flip_yCB.Name = "flip_yCB";
            this.flip_yCB.Size = new System.Drawing.Size(87, 17);
            this.flip_yCB.TabIndex = 1;
            this.flip_yCB.Text = "Flip Vertically";
            this.flip_yCB.UseVisualStyleBackColor = true;
            // 
            // flip_xCB
            // 
            this.flip_xCB.AutoSize = true;
            this.flip_xCB.Location = new System.Drawing.Point(3, 13);
            this.flip_xCB.Name = "flip_xCB";
            this.flip_xCB.Size = new System.Drawing.Size(99, 17);
            this.flip_xCB.TabIndex = 0;
            this.flip_xCB.Text = "Flip Horizontally";
            this.flip_xCB.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(200, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(183, 13);
            this.label30.TabIndex = 11;
            this.label30.Text = "Edge In Shadow (Lunar Images Only)";
            // 
            // animation_repeat_allLAB
            // 
            this.animation_repeat_allLAB.AutoSize = true;
            this.animation_repeat_allLAB.Enabled = false;
            this.animation_repeat_allLAB.Location = new System.Drawing.Point(74, 27);
            this.animation_repeat_allLAB.Name = "animation_repeat_allLAB";
            this.animation_repeat_allLAB.Size = new System.Drawing.Size(200, 13);
            this.animation_repeat_allLAB.TabIndex = 2;
            this.animation_repeat_allLAB.Text = "Number Of Complete Sequence Repeats";
            // 
            // animation_repeat_allNUD
            // 
            this.animation_repeat_allNUD.Enabled = false;
            this.animation_repeat_allNUD.Location = new System.Drawing.Point(24, 25);
            this.animation_repeat_allNUD.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.animation_repeat_allNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.animation_repeat_allNUD.Name = "animation_repeat_allNUD";
            this.animation_repeat_allNUD.Size = new System.Drawing.Size(44, 20);
            this.animation_repeat_allNUD.TabIndex = 1;
            this.animation_repeat_allNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // repeat_forward_lastLAB
            // 
            this.repeat_forward_lastLAB.AutoSize = true;
            this.repeat_forward_lastLAB.Enabled = false;
            this.repeat_forward_lastLAB.Location = new System.Drawing.Point(74, 28);
            this.repeat_forward_lastLAB.Name = "repeat_forward_lastLAB";
            this.repeat_forward_lastLAB.Size = new System.Drawing.Size(170, 13);
            this.repeat_forward_lastLAB.TabIndex = 15;
            this.repeat_forward_lastLAB.Text = "Number Of Frame Times To Pause";
            // 
            // repeat_forward_lastNUD
            // 
            this.repeat_forward_lastNUD.Enabled = false;
            this.repeat_forward_lastNUD.Location = new System.Drawing.Point(24, 26);
            this.repeat_forward_lastNUD.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.repeat_forward_lastNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.repeat_forward_lastNUD.Name = "repeat_forward_lastNUD";
            this.repeat_forward_lastNUD.Size = new System.Drawing.Size(44, 20);
            this.repeat_forward_lastNUD.TabIndex = 14;
            this.repeat_forward_lastNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // repeat_reverse_lastLAB
            // 
            this.repeat_reverse_lastLAB.AutoSize = true;
            this.repeat_reverse_lastLAB.Enabled = false;
            this.repeat_reverse_lastLAB.Location = new System.Drawing.Point(74, 28);
            this.repeat_reverse_lastLAB.Name = "repeat_reverse_lastLAB";
            this.repeat_reverse_lastLAB.Size = new System.Drawing.Size(170, 13);
            this.repeat_reverse_lastLAB.TabIndex = 15;
            this.repeat_reverse_lastLAB.Text = "Number Of Frame Times To Pause";
            // 
            // repeat_reverse_lastNUD
            // 
            this.repeat_reverse_lastNUD.Enabled = false;
            this.repeat_reverse_lastNUD.Location = new System.Drawing.Point(24, 26);
            this.repeat_reverse_lastNUD.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.repeat_reverse_lastNUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.repeat_reverse_lastNUD.Name = "repeat_reverse_lastNUD";
            this.repeat_reverse_lastNUD.Size = new System.Drawing.Size(44, 20);
            this.repeat_reverse_lastNUD.TabIndex = 14;
            this.repeat_reverse_lastNUD.Value = new decimal(new int[] { 1, 0, 0, 0 });



            // 
            // forward_playGB
            // 
            this.forward_playGB.BackColor = System.Drawing.Color.White;
            this.forward_playGB.Controls.Add(this.pictureBox6);
            this.forward_playGB.Controls.Add(this.panel3);
            this.forward_playGB.Controls.Add(this.animation_forwardCB);
            this.forward_playGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.forward_playGB.Location = new System.Drawing.Point(0, 0);
            this.forward_playGB.Name = "forward_playGB";
            this.forward_playGB.Size = new System.Drawing.Size(420, 89);
            this.forward_playGB.TabIndex = 18;
            this.forward_playGB.TabStop = false;
            this.forward_playGB.Text = "Forward Play";
            this.forward_playGB.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.Image = global::PIPP_Application.Properties.Resources.play;
            this.pictureBox6.Location = new System.Drawing.Point(395, 11);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.TabIndex = 13;
            this.pictureBox6.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.repeat_forward_lastLAB);
            this.panel3.Controls.Add(this.repeat_forward_lastNUD);
            this.panel3.Controls.Add(this.repeat_forward_lastCB);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 33);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(414, 51);
            this.panel3.TabIndex = 0;
            // 
            // repeat_forward_lastCB
            // 
            this.repeat_forward_lastCB.AutoSize = true;
            this.repeat_forward_lastCB.Location = new System.Drawing.Point(0, 3);
            this.repeat_forward_lastCB.Name = "repeat_forward_lastCB";
            this.repeat_forward_lastCB.Size = new System.Drawing.Size(216, 17);
            this.repeat_forward_lastCB.TabIndex = 17;
            this.repeat_forward_lastCB.Text = "Pause Final frame Of Each Forward Play";
            this.repeat_forward_lastCB.UseVisualStyleBackColor = true;
            this.repeat_forward_lastCB.CheckedChanged += new System.EventHandler(this.repeat_forward_lastCB_CheckedChanged);
            // 
            // animation_forwardCB
            // 
            this.animation_forwardCB.AutoSize = true;
            this.animation_forwardCB.Checked = true;
            this.animation_forwardCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.animation_forwardCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.animation_forwardCB.Location = new System.Drawing.Point(3, 16);
            this.animation_forwardCB.Name = "animation_forwardCB";
            this.animation_forwardCB.Size = new System.Drawing.Size(414, 17);
            this.animation_forwardCB.TabIndex = 20;
            this.animation_forwardCB.Text = "Play All Frames In Forward Order";
            this.animation_forwardCB.UseVisualStyleBackColor = true;
            this.animation_forwardCB.CheckedChanged += new System.EventHandler(this.animation_forwardCB_CheckedChanged);
            // 
            // outputdirectoryFBD
            // 
            this.outputdirectoryFBD.Description = "Select Output Directory";
            // 
            // pipp_process
            // 
            this.pipp_process.StartInfo.Domain = "";
            this.pipp_process.StartInfo.LoadUserProfile = false;
            this.pipp_process.StartInfo.Password = null;
            this.pipp_process.StartInfo.StandardErrorEncoding = null;
            this.pipp_process.StartInfo.StandardOutputEncoding = null;
            this.pipp_process.StartInfo.UserName = "";
            this.pipp_process.SynchronizingObject = this;
            this.pipp_process.OutputDataReceived += new System.Diagnostics.DataReceivedEventHandler(this.pipp_process_OutputDataReceived);
            this.pipp_process.ErrorDataReceived += new System.Diagnostics.DataReceivedEventHandler(this.pipp_process_ErrorDataReceived);
            this.pipp_process.Exited += new System.EventHandler(this.pipp_process_Exited);

            // 
            // saveoptionsFD
            // 
            this.saveoptionsFD.DefaultExt = "pof";
            //
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.White;
            this.tabPage6.Controls.Add(this.splitContainer6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(854, 437);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Do Processing";
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(3, 3);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.mainprocessingGB);
            this.splitContainer6.Panel1.Controls.Add(this.calibrationGB);
            this.splitContainer6.Panel1.Controls.Add(this.statusGB);
            this.splitContainer6.Panel1.Controls.Add(this.controlGB);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.AutoScroll = true;
            this.splitContainer6.Panel2.Controls.Add(this.outputGB);
            this.splitContainer6.Size = new System.Drawing.Size(848, 431);
            this.splitContainer6.SplitterDistance = 268;
            this.splitContainer6.TabIndex = 0;
            // 
            // mainprocessingGB
            // 
            this.mainprocessingGB.AutoSize = true;
            this.mainprocessingGB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainprocessingGB.Controls.Add(this.anim_progPAN);
            this.mainprocessingGB.Controls.Add(this.qual_progressPAN);
            this.mainprocessingGB.Controls.Add(this.panel7);
            this.mainprocessingGB.Controls.Add(this.panel8);
            this.mainprocessingGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainprocessingGB.Location = new System.Drawing.Point(0, 283);
            this.mainprocessingGB.Name = "mainprocessingGB";
            this.mainprocessingGB.Size = new System.Drawing.Size(268, 171);
            this.mainprocessingGB.TabIndex = 11;
            this.mainprocessingGB.TabStop = false;
            this.mainprocessingGB.Text = "Processing";
            // 
            // anim_progPAN
            // 
            this.anim_progPAN.Controls.Add(this.animframeLAB);
            this.anim_progPAN.Controls.Add(this.animPB);
            this.anim_progPAN.Controls.Add(this.animLAB);
            this.anim_progPAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.anim_progPAN.Location = new System.Drawing.Point(3, 130);
            this.anim_progPAN.Margin = new System.Windows.Forms.Padding(0);
            this.anim_progPAN.Name = "anim_progPAN";
            this.anim_progPAN.Size = new System.Drawing.Size(262, 38);
            this.anim_progPAN.TabIndex = 25;
            this.anim_progPAN.Visible = false;
            // 
            // animframeLAB
            // 
            this.animframeLAB.AutoSize = true;
            this.animframeLAB.Location = new System.Drawing.Point(0, 4);
            this.animframeLAB.Name = "animframeLAB";
            this.animframeLAB.Size = new System.Drawing.Size(125, 13);
            this.animframeLAB.TabIndex = 24;
            this.animframeLAB.Text = "Creating Animation Video";
            // 
            // animPB
            // 
            this.animPB.Location = new System.Drawing.Point(3, 20);
            this.animPB.MarqueeAnimationSpeed = 1000;
            this.animPB.Name = "animPB";
            this.animPB.Size = new System.Drawing.Size(152, 15);
            this.animPB.TabIndex = 22;
            // 
            // animLAB
            // 
            this.animLAB.AutoSize = true;
            this.animLAB.Location = new System.Drawing.Point(161, 20);
            this.animLAB.Name = "animLAB";
            this.animLAB.Size = new System.Drawing.Size(21, 13);
            this.animLAB.TabIndex = 23;
            this.animLAB.Text = "0%";
            // 
            // qual_progressPAN
            // 
            this.qual_progressPAN.Controls.Add(this.qualityPB);
            this.qual_progressPAN.Controls.Add(this.qualityLAB);
            this.qual_progressPAN.Controls.Add(this.qsframeLAB);
            this.qual_progressPAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.qual_progressPAN.Location = new System.Drawing.Point(3, 92);
            this.qual_progressPAN.Margin = new System.Windows.Forms.Padding(0);
            this.qual_progressPAN.Name = "qual_progressPAN";
            this.qual_progressPAN.Size = new System.Drawing.Size(262, 38);
            this.qual_progressPAN.TabIndex = 26;
            this.qual_progressPAN.Visible = false;
            // 
            // qualityPB
            // 
            this.qualityPB.Location = new System.Drawing.Point(3, 20);
            this.qualityPB.MarqueeAnimationSpeed = 1000;
            this.qualityPB.Name = "qualityPB";
            this.qualityPB.Size = new System.Drawing.Size(152, 15);
            this.qualityPB.TabIndex = 1;
            // 
            // qualityLAB
            // 
            this.qualityLAB.AutoSize = true;
            this.qualityLAB.Location = new System.Drawing.Point(161, 20);
            this.qualityLAB.Name = "qualityLAB";
            this.qualityLAB.Size = new System.Drawing.Size(21, 13);
            this.qualityLAB.TabIndex = 2;
            this.qualityLAB.Text = "0%";
            // 
            // qsframeLAB
            // 
            this.qsframeLAB.AutoSize = true;
            this.qsframeLAB.Location = new System.Drawing.Point(0, 4);
            this.qsframeLAB.Name = "qsframeLAB";
            this.qsframeLAB.Size = new System.Drawing.Size(130, 13);
            this.qsframeLAB.TabIndex = 20;
            this.qsframeLAB.Text = "Sorting 0 frames by quality";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.processframesLAB);
            this.panel7.Controls.Add(this.processPB);
            this.panel7.Controls.Add(this.progressLAB);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 54);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(262, 38);
            this.panel7.TabIndex = 26;
            // 
            // processframesLAB
            // 
            this.processframesLAB.AutoSize = true;
            this.processframesLAB.Location = new System.Drawing.Point(3, 4);
            this.processframesLAB.Name = "processframesLAB";
            this.processframesLAB.Size = new System.Drawing.Size(102, 13);
            this.processframesLAB.TabIndex = 16;
            this.processframesLAB.Text = "Processing 0 frames";
            // 
            // processPB
            // 
            this.processPB.Location = new System.Drawing.Point(3, 20);
            this.processPB.MarqueeAnimationSpeed = 1000;
            this.processPB.Name = "processPB";
            this.processPB.Size = new System.Drawing.Size(152, 15);
            this.processPB.TabIndex = 1;
            // 
            // progressLAB
            // 
            this.progressLAB.AutoSize = true;
            this.progressLAB.Location = new System.Drawing.Point(161, 20);
            this.progressLAB.Name = "progressLAB";
            this.progressLAB.Size = new System.Drawing.Size(21, 13);
            this.progressLAB.TabIndex = 2;
            this.progressLAB.Text = "0%";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.fileLAB);
            this.panel8.Controls.Add(this.processfilePB);
            this.panel8.Controls.Add(this.processfileLAB);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 16);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(262, 38);
            this.panel8.TabIndex = 26;
            // 
            // fileLAB
            // 
            this.fileLAB.AutoSize = true;
            this.fileLAB.Location = new System.Drawing.Point(3, 4);
            this.fileLAB.Name = "fileLAB";
            this.fileLAB.Size = new System.Drawing.Size(53, 13);
            this.fileLAB.TabIndex = 21;
            this.fileLAB.Text = "File: none";
            // 
            // processfilePB
            // 
            this.processfilePB.Location = new System.Drawing.Point(3, 20);
            this.processfilePB.MarqueeAnimationSpeed = 1000;
            this.processfilePB.Name = "processfilePB";
            this.processfilePB.Size = new System.Drawing.Size(152, 15);
            this.processfilePB.TabIndex = 17;
            // 
            // processfileLAB
            // 
            this.processfileLAB.AutoSize = true;
            this.processfileLAB.Location = new System.Drawing.Point(161, 20);
            this.processfileLAB.Name = "processfileLAB";
            this.processfileLAB.Size = new System.Drawing.Size(53, 13);
            this.processfileLAB.TabIndex = 19;
            this.processfileLAB.Text = "File 0 of 0";
            // 
            // calibrationGB
            // 
            this.calibrationGB.AutoSize = true;
            this.calibrationGB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.calibrationGB.Controls.Add(this.flat_stacking_progress_PAN);
            this.calibrationGB.Controls.Add(this.flat_dark_stacking_progress_PAN);
            this.calibrationGB.Controls.Add(this.dark_stacking_progress_PAN);
            this.calibrationGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.calibrationGB.Location = new System.Drawing.Point(0, 150);
            this.calibrationGB.Name = "calibrationGB";
            this.calibrationGB.Size = new System.Drawing.Size(268, 133);
            this.calibrationGB.TabIndex = 12;
            this.calibrationGB.TabStop = false;
            this.calibrationGB.Text = "Calibration";
            this.calibrationGB.Visible = false;
            // 
            // flat_stacking_progress_PAN
            // 
            this.flat_stacking_progress_PAN.Controls.Add(this.flat_frame_stackingLAB);
            this.flat_stacking_progress_PAN.Controls.Add(this.flat_stackingPB);
            this.flat_stacking_progress_PAN.Controls.Add(this.flat_stackingLAB);
            this.flat_stacking_progress_PAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.flat_stacking_progress_PAN.Location = new System.Drawing.Point(3, 92);
            this.flat_stacking_progress_PAN.Margin = new System.Windows.Forms.Padding(0);
            this.flat_stacking_progress_PAN.Name = "flat_stacking_progress_PAN";
            this.flat_stacking_progress_PAN.Size = new System.Drawing.Size(262, 38);
            this.flat_stacking_progress_PAN.TabIndex = 32;
            this.flat_stacking_progress_PAN.Visible = false;
            // 
            // flat_frame_stackingLAB
            // 
            this.flat_frame_stackingLAB.AutoSize = true;
            this.flat_frame_stackingLAB.Location = new System.Drawing.Point(3, 4);
            this.flat_frame_stackingLAB.Name = "flat_frame_stackingLAB";
            this.flat_frame_stackingLAB.Size = new System.Drawing.Size(109, 13);
            this.flat_frame_stackingLAB.TabIndex = 16;
            this.flat_frame_stackingLAB.Text = "Stacking 0 flat frames";
            // 
            // flat_stackingPB
            // 
            this.flat_stackingPB.Location = new System.Drawing.Point(3, 20);
            this.flat_stackingPB.MarqueeAnimationSpeed = 1000;
            this.flat_stackingPB.Name = "flat_stackingPB";
            this.flat_stackingPB.Size = new System.Drawing.Size(152, 15);
            this.flat_stackingPB.TabIndex = 1;
            // 
            // flat_stackingLAB
            // 
            this.flat_stackingLAB.AutoSize = true;
            this.flat_stackingLAB.Location = new System.Drawing.Point(161, 20);
            this.flat_stackingLAB.Name = "flat_stackingLAB";
            this.flat_stackingLAB.Size = new System.Drawing.Size(21, 13);
            this.flat_stackingLAB.TabIndex = 2;
            this.flat_stackingLAB.Text = "0%";
            // 
            // flat_dark_stacking_progress_PAN
            // 
            this.flat_dark_stacking_progress_PAN.Controls.Add(this.flat_dark_frame_stackingLAB);
            this.flat_dark_stacking_progress_PAN.Controls.Add(this.flat_dark_stackingPB);
            this.flat_dark_stacking_progress_PAN.Controls.Add(this.flat_dark_stackingLAB);
            this.flat_dark_stacking_progress_PAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.flat_dark_stacking_progress_PAN.Location = new System.Drawing.Point(3, 54);
            this.flat_dark_stacking_progress_PAN.Margin = new System.Windows.Forms.Padding(0);
            this.flat_dark_stacking_progress_PAN.Name = "flat_dark_stacking_progress_PAN";
            this.flat_dark_stacking_progress_PAN.Size = new System.Drawing.Size(262, 38);
            this.flat_dark_stacking_progress_PAN.TabIndex = 31;
            this.flat_dark_stacking_progress_PAN.Visible = false;
            // 
            // flat_dark_frame_stackingLAB
            // 
            this.flat_dark_frame_stackingLAB.AutoSize = true;
            this.flat_dark_frame_stackingLAB.Location = new System.Drawing.Point(3, 4);
            this.flat_dark_frame_stackingLAB.Name = "flat_dark_frame_stackingLAB";
            this.flat_dark_frame_stackingLAB.Size = new System.Drawing.Size(133, 13);
            this.flat_dark_frame_stackingLAB.TabIndex = 16;
            this.flat_dark_frame_stackingLAB.Text = "Stacking 0 flat dark frames";
            // 
            // flat_dark_stackingPB
            // 
            this.flat_dark_stackingPB.Location = new System.Drawing.Point(3, 20);
            this.flat_dark_stackingPB.MarqueeAnimationSpeed = 1000;
            this.flat_dark_stackingPB.Name = "flat_dark_stackingPB";
            this.flat_dark_stackingPB.Size = new System.Drawing.Size(152, 15);
            this.flat_dark_stackingPB.TabIndex = 1;
            // 
            // flat_dark_stackingLAB
            // 
            this.flat_dark_stackingLAB.AutoSize = true;
            this.flat_dark_stackingLAB.Location = new System.Drawing.Point(161, 20);
            this.flat_dark_stackingLAB.Name = "flat_dark_stackingLAB";
            this.flat_dark_stackingLAB.Size = new System.Drawing.Size(21, 13);
            this.flat_dark_stackingLAB.TabIndex = 2;
            this.flat_dark_stackingLAB.Text = "0%";
            // 
            // dark_stacking_progress_PAN
            // 
            this.dark_stacking_progress_PAN.Controls.Add(this.dark_frame_stackingLAB);
            this.dark_stacking_progress_PAN.Controls.Add(this.dark_stackingPB);
            this.dark_stacking_progress_PAN.Controls.Add(this.dark_stackingLAB);
            this.dark_stacking_progress_PAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.dark_stacking_progress_PAN.Location = new System.Drawing.Point(3, 16);
            this.dark_stacking_progress_PAN.Margin = new System.Windows.Forms.Padding(0);
            this.dark_stacking_progress_PAN.Name = "dark_stacking_progress_PAN";
            this.dark_stacking_progress_PAN.Size = new System.Drawing.Size(262, 38);
            this.dark_stacking_progress_PAN.TabIndex = 29;
            this.dark_stacking_progress_PAN.Visible = false;
            // 
            // dark_frame_stackingLAB
            // 
            this.dark_frame_stackingLAB.AutoSize = true;
            this.dark_frame_stackingLAB.Location = new System.Drawing.Point(3, 4);
            this.dark_frame_stackingLAB.Name = "dark_frame_stackingLAB";
            this.dark_frame_stackingLAB.Size = new System.Drawing.Size(116, 13);
            this.dark_frame_stackingLAB.TabIndex = 16;
            this.dark_frame_stackingLAB.Text = "Stacking 0 dark frames";
            // 
            // dark_stackingPB
            // 
            this.dark_stackingPB.Location = new System.Drawing.Point(3, 20);
            this.dark_stackingPB.MarqueeAnimationSpeed = 1000;
            this.dark_stackingPB.Name = "dark_stackingPB";
            this.dark_stackingPB.Size = new System.Drawing.Size(152, 15);
            this.dark_stackingPB.TabIndex = 1;
            // 
            // dark_stackingLAB
            // 
            this.dark_stackingLAB.AutoSize = true;
            this.dark_stackingLAB.Location = new System.Drawing.Point(161, 20);
            this.dark_stackingLAB.Name = "dark_stackingLAB";
            this.dark_stackingLAB.Size = new System.Drawing.Size(21, 13);
            this.dark_stackingLAB.TabIndex = 2;
            this.dark_stackingLAB.Text = "0%";
            // 
            // statusGB
            // 
            this.statusGB.BackColor = System.Drawing.Color.Cornsilk;
            this.statusGB.Controls.Add(this.statusstateLAB);
            this.statusGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusGB.Location = new System.Drawing.Point(0, 112);
            this.statusGB.Name = "statusGB";
            this.statusGB.Size = new System.Drawing.Size(268, 38);
            this.statusGB.TabIndex = 6;
            this.statusGB.TabStop = false;
            this.statusGB.Text = "Status";
            // 
            // statusstateLAB
            // 
            this.statusstateLAB.AutoSize = true;
            this.statusstateLAB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusstateLAB.Location = new System.Drawing.Point(109, 16);
            this.statusstateLAB.Name = "statusstateLAB";
            this.statusstateLAB.Size = new System.Drawing.Size(35, 13);
            this.statusstateLAB.TabIndex = 17;
            this.statusstateLAB.Text = "IDLE";
            // 
            // controlGB
            // 
            this.controlGB.Controls.Add(this.output_folderBTN);
            this.controlGB.Controls.Add(this.open_folderCB);
            this.controlGB.Controls.Add(this.killpippBTN);
            this.controlGB.Controls.Add(this.runBTN);
            this.controlGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlGB.Location = new System.Drawing.Point(0, 0);
            this.controlGB.Name = "controlGB";
            this.controlGB.Size = new System.Drawing.Size(268, 112);
            this.controlGB.TabIndex = 7;
            this.controlGB.TabStop = false;
            this.controlGB.Text = "Control";
            // 
            // output_folderBTN
            // 
            this.output_folderBTN.Enabled = false;
            this.output_folderBTN.Location = new System.Drawing.Point(3, 52);
            this.output_folderBTN.Name = "output_folderBTN";
            this.output_folderBTN.Size = new System.Drawing.Size(221, 23);
            this.output_folderBTN.TabIndex = 19;
            this.output_folderBTN.Text = "Open Output Folder";
            this.output_folderBTN.UseVisualStyleBackColor = true;
            this.output_folderBTN.Click += new System.EventHandler(this.output_folderBTN_Click);
            // 
            // open_folderCB
            // 
            this.open_folderCB.AutoSize = true;
            this.open_folderCB.Location = new System.Drawing.Point(4, 85);
            this.open_folderCB.Name = "open_folderCB";
            this.open_folderCB.Size = new System.Drawing.Size(198, 17);
            this.open_folderCB.TabIndex = 18;
            this.open_folderCB.Text = "Open Output Folder When Complete";
            this.open_folderCB.UseVisualStyleBackColor = true;
            // 
            // killpippBTN
            // 
            this.killpippBTN.Enabled = false;
            this.killpippBTN.Location = new System.Drawing.Point(119, 19);
            this.killpippBTN.Name = "killpippBTN";
            this.killpippBTN.Size = new System.Drawing.Size(105, 23);
            this.killpippBTN.TabIndex = 1;
            this.killpippBTN.Text = "Cancel Processing";
            this.killpippBTN.UseVisualStyleBackColor = true;
            this.killpippBTN.Click += new System.EventHandler(this.killpippBTN_Click);
            // 
            // runBTN
            // 
            this.runBTN.Location = new System.Drawing.Point(3, 19);
            this.runBTN.Name = "runBTN";
            this.runBTN.Size = new System.Drawing.Size(107, 23);
            this.runBTN.TabIndex = 0;
            this.runBTN.Text = "Start Processing";
            this.runBTN.UseVisualStyleBackColor = true;
            this.runBTN.Click += new System.EventHandler(this.runBTN_Click);
            // 
            // outputGB
            // 
            this.outputGB.BackColor = System.Drawing.Color.White;
            this.outputGB.Controls.Add(this.outputTB);
            this.outputGB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputGB.Location = new System.Drawing.Point(0, 0);
            this.outputGB.Name = "outputGB";
            this.outputGB.Size = new System.Drawing.Size(576, 431);
            this.outputGB.TabIndex = 1;
            this.outputGB.TabStop = false;
            this.outputGB.Text = "Output";
            // 
            // outputTB
            // 
            this.outputTB.BackColor = System.Drawing.Color.Cornsilk;
            this.outputTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputTB.ForeColor = System.Drawing.Color.Black;
            this.outputTB.Location = new System.Drawing.Point(3, 16);
            this.outputTB.Multiline = true;
            this.outputTB.Name = "outputTB";
            this.outputTB.ReadOnly = true;
            this.outputTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.outputTB.Size = new System.Drawing.Size(570, 412);
            this.outputTB.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.splitContainer5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(854, 437);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Output Options";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(3, 3);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.framedropGB);
            this.splitContainer5.Panel1.Controls.Add(this.rgbsplitGB);
            this.splitContainer5.Panel1.Controls.Add(this.prefix_PAN);
            this.splitContainer5.Panel1.Controls.Add(this.outputfiledirectoryGB);
            this.splitContainer5.Panel1.Controls.Add(this.groupBox8);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.winjuposGB);
            this.splitContainer5.Panel2.Controls.Add(this.renumberGB);
            this.splitContainer5.Panel2.Controls.Add(this.animimated_gif_optionsGB);
            this.splitContainer5.Panel2.Controls.Add(this.avi_outputGB);
            this.splitContainer5.Size = new System.Drawing.Size(848, 431);
            this.splitContainer5.SplitterDistance = 420;
            this.splitContainer5.TabIndex = 7;
            // 
            // prefix_PAN
            // 
            this.prefix_PAN.Controls.Add(this.groupBox7);
            this.prefix_PAN.Controls.Add(this.outputprefixGB);
            this.prefix_PAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.prefix_PAN.Location = new System.Drawing.Point(0, 223);
            this.prefix_PAN.Name = "prefix_PAN";
            this.prefix_PAN.Size = new System.Drawing.Size(420, 50);
            this.prefix_PAN.TabIndex = 21;
            // 
            // renumberGB
            // 
            this.renumberGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.renumberGB.Controls.Add(this.keepimagefilenamesCB);
            this.renumberGB.Controls.Add(this.includequalityvalueCB);
            this.renumberGB.Controls.Add(this.addleadingzerosCB);
            this.renumberGB.Controls.Add(this.norenumberPB);
            this.renumberGB.Controls.Add(this.noframerenumberCB);
            this.renumberGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.renumberGB.Enabled = false;
            this.renumberGB.Location = new System.Drawing.Point(0, 473);
            this.renumberGB.Name = "renumberGB";
            this.renumberGB.Size = new System.Drawing.Size(424, 115);
            this.renumberGB.TabIndex = 15;
            this.renumberGB.TabStop = false;
            this.renumberGB.Text = "Image File Naming";
            this.renumberGB.Visible = false;
            this.renumberGB.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // norenumberPB
            // 
            this.norenumberPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.norenumberPB.Image = global::PIPP_Application.Properties.Resources.norenumber;
            this.norenumberPB.Location = new System.Drawing.Point(399, 11);
            this.norenumberPB.Name = "norenumberPB";
            this.norenumberPB.Size = new System.Drawing.Size(20, 20);
            this.norenumberPB.TabIndex = 16;
            this.norenumberPB.TabStop = false;
            // 
            // animimated_gif_optionsGB
            // 
            this.animimated_gif_optionsGB.Controls.Add(this.label45);
            this.animimated_gif_optionsGB.Controls.Add(this.gif_quantCB);
            this.animimated_gif_optionsGB.Controls.Add(this.gif_advanced_optionsGB);
            this.animimated_gif_optionsGB.Controls.Add(this.pictureBox15);
            this.animimated_gif_optionsGB.Controls.Add(this.label41);
            this.animimated_gif_optionsGB.Controls.Add(this.label34);
            this.animimated_gif_optionsGB.Controls.Add(this.gif_fpsNUD);
            this.animimated_gif_optionsGB.Controls.Add(this.gif_fpsCB);
            this.animimated_gif_optionsGB.Controls.Add(this.gif_repeat_foreverCB);
            this.animimated_gif_optionsGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.animimated_gif_optionsGB.Location = new System.Drawing.Point(0, 171);
            this.animimated_gif_optionsGB.Name = "animimated_gif_optionsGB";
            this.animimated_gif_optionsGB.Size = new System.Drawing.Size(424, 302);
            this.animimated_gif_optionsGB.TabIndex = 21;
            this.animimated_gif_optionsGB.TabStop = false;
            this.animimated_gif_optionsGB.Text = "Animated GIF Options";
            this.animimated_gif_optionsGB.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(244, 96);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(148, 13);
            this.label45.TabIndex = 27;
            this.label45.Text = "Colour Quantisation Algorithm:";
            // 
            // gif_quantCB
            // 
            this.gif_quantCB.DisplayMember = "0";
            this.gif_quantCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gif_quantCB.FormattingEnabled = true;
            this.gif_quantCB.ItemHeight = 13;
            this.gif_quantCB.Items.AddRange(new object[] {
            "Neural-Net Quantisation Algorithm",
            "Median Cut Quantisation Algorithm"});
            this.gif_quantCB.Location = new System.Drawing.Point(8, 93);
            this.gif_quantCB.MaxDropDownItems = 10;
            this.gif_quantCB.Name = "gif_quantCB";
            this.gif_quantCB.Size = new System.Drawing.Size(230, 21);
            this.gif_quantCB.TabIndex = 26;
            this.gif_quantCB.ValueMember = "0";
            // 
            // gif_advanced_optionsGB
            // 
            this.gif_advanced_optionsGB.Controls.Add(this.gif_lossy_comp_levelNUD);
            this.gif_advanced_optionsGB.Controls.Add(this.label44);
            this.gif_advanced_optionsGB.Controls.Add(this.gif_bit_depthNUD);
            this.gif_advanced_optionsGB.Controls.Add(this.gif_adv_optionsCB);
            this.gif_advanced_optionsGB.Controls.Add(this.gif_trans_pixel_tolNUD);
            this.gif_advanced_optionsGB.Controls.Add(this.gif_border_tolNUD);
            this.gif_advanced_optionsGB.Controls.Add(this.gif_lossy_comp_levelCB);
            this.gif_advanced_optionsGB.Controls.Add(this.gif_bit_depthCB);
            this.gif_advanced_optionsGB.Controls.Add(this.gif_trans_pixel_tolCB);
            this.gif_advanced_optionsGB.Controls.Add(this.gif_border_tolCB);
            this.gif_advanced_optionsGB.Location = new System.Drawing.Point(6, 121);
            this.gif_advanced_optionsGB.Name = "gif_advanced_optionsGB";
            this.gif_advanced_optionsGB.Size = new System.Drawing.Size(415, 151);
            this.gif_advanced_optionsGB.TabIndex = 25;
            this.gif_advanced_optionsGB.TabStop = false;
            this.gif_advanced_optionsGB.Text = "Advanced Options";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(180, 22);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(136, 13);
            this.label44.TabIndex = 24;
            this.label44.Text = "Advanced Options Presets:";
            // 
            // gif_adv_optionsCB
            // 
            this.gif_adv_optionsCB.DisplayMember = "0";
            this.gif_adv_optionsCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gif_adv_optionsCB.FormattingEnabled = true;
            this.gif_adv_optionsCB.ItemHeight = 13;
            this.gif_adv_optionsCB.Items.AddRange(new object[] {
            "1. Maximum Quality",
            "2. Good Quality",
            "3. Medium Quality",
            "4. Small File Size",
            "5. Smaller File Size"});
            this.gif_adv_optionsCB.Location = new System.Drawing.Point(6, 19);
            this.gif_adv_optionsCB.MaxDropDownItems = 10;
            this.gif_adv_optionsCB.Name = "gif_adv_optionsCB";
            this.gif_adv_optionsCB.Size = new System.Drawing.Size(168, 21);
            this.gif_adv_optionsCB.TabIndex = 23;
            this.gif_adv_optionsCB.ValueMember = "0";
            this.gif_adv_optionsCB.SelectedIndexChanged += new System.EventHandler(this.gif_adv_optionsCB_SelectedIndexChanged);
            // 
            // gif_lossy_comp_levelCB
            // 
            this.gif_lossy_comp_levelCB.AutoSize = true;
            this.gif_lossy_comp_levelCB.Location = new System.Drawing.Point(5, 121);
            this.gif_lossy_comp_levelCB.Name = "gif_lossy_comp_levelCB";
            this.gif_lossy_comp_levelCB.Size = new System.Drawing.Size(148, 17);
            this.gif_lossy_comp_levelCB.TabIndex = 3;
            this.gif_lossy_comp_levelCB.Text = "Lossy Compression Level:";
            this.gif_lossy_comp_levelCB.UseVisualStyleBackColor = true;
            this.gif_lossy_comp_levelCB.CheckedChanged += new System.EventHandler(this.gif_lossy_comp_levelCB_CheckedChanged);
            // 
            // gif_bit_depthCB
            // 
            this.gif_bit_depthCB.AutoSize = true;
            this.gif_bit_depthCB.Location = new System.Drawing.Point(5, 98);
            this.gif_bit_depthCB.Name = "gif_bit_depthCB";
            this.gif_bit_depthCB.Size = new System.Drawing.Size(183, 17);
            this.gif_bit_depthCB.TabIndex = 2;
            this.gif_bit_depthCB.Text = "Reduced Colour Table Bit Depth:";
            this.gif_bit_depthCB.UseVisualStyleBackColor = true;
            this.gif_bit_depthCB.CheckedChanged += new System.EventHandler(this.gif_bit_depthCB_CheckedChanged);
            // 
            // gif_trans_pixel_tolCB
            // 
            this.gif_trans_pixel_tolCB.AutoSize = true;
            this.gif_trans_pixel_tolCB.Checked = true;
            this.gif_trans_pixel_tolCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gif_trans_pixel_tolCB.Location = new System.Drawing.Point(6, 75);
            this.gif_trans_pixel_tolCB.Name = "gif_trans_pixel_tolCB";
            this.gif_trans_pixel_tolCB.Size = new System.Drawing.Size(162, 17);
            this.gif_trans_pixel_tolCB.TabIndex = 1;
            this.gif_trans_pixel_tolCB.Text = "Transparent Pixel Tolerance:";
            this.gif_trans_pixel_tolCB.UseVisualStyleBackColor = true;
            this.gif_trans_pixel_tolCB.CheckedChanged += new System.EventHandler(this.gif_trans_pixel_tolCB_CheckedChanged);
            // 
            // gif_border_tolCB
            // 
            this.gif_border_tolCB.AutoCheck = false;
            this.gif_border_tolCB.AutoSize = true;
            this.gif_border_tolCB.Checked = true;
            this.gif_border_tolCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gif_border_tolCB.Location = new System.Drawing.Point(6, 51);
            this.gif_border_tolCB.Name = "gif_border_tolCB";
            this.gif_border_tolCB.Size = new System.Drawing.Size(170, 17);
            this.gif_border_tolCB.TabIndex = 0;
            this.gif_border_tolCB.Text = "Unchanged Border Tolerance:";
            this.gif_border_tolCB.UseVisualStyleBackColor = true;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox15.Image = global::PIPP_Application.Properties.Resources.gif;
            this.pictureBox15.Location = new System.Drawing.Point(399, 11);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(20, 20);
            this.pictureBox15.TabIndex = 21;
            this.pictureBox15.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(9, 277);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(271, 13);
            this.label41.TabIndex = 9;
            this.label41.Text = "(See Animation Options Tab for more animation controls)";
            // 
            // avi_outputGB
            // 
            this.avi_outputGB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.avi_outputGB.Controls.Add(this.fpsFUDlabel);
            this.avi_outputGB.Controls.Add(this.avi_fpsNUD);
            this.avi_outputGB.Controls.Add(this.avi_fpsCB);
            this.avi_outputGB.Controls.Add(this.avi_safe_frame_widthCB);
            this.avi_outputGB.Controls.Add(this.old_format_aviPAN);
            this.avi_outputGB.Controls.Add(this.label25);
            this.avi_outputGB.Controls.Add(this.avi_codecCB);
            this.avi_outputGB.Controls.Add(this.pictureBox1);
            this.avi_outputGB.Controls.Add(this.codec_qualityGB);
            this.avi_outputGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.avi_outputGB.Location = new System.Drawing.Point(0, 0);
            this.avi_outputGB.Name = "avi_outputGB";
            this.avi_outputGB.Size = new System.Drawing.Size(424, 171);
            this.avi_outputGB.TabIndex = 20;
            this.avi_outputGB.TabStop = false;
            this.avi_outputGB.Text = "AVI File Options";
            this.avi_outputGB.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // old_format_aviPAN
            // 
            this.old_format_aviPAN.Controls.Add(this.old_format_max_sizeCB);
            this.old_format_aviPAN.Controls.Add(this.old_format_aviCB);
            this.old_format_aviPAN.Location = new System.Drawing.Point(3, 68);
            this.old_format_aviPAN.Margin = new System.Windows.Forms.Padding(0);
            this.old_format_aviPAN.Name = "old_format_aviPAN";
            this.old_format_aviPAN.Size = new System.Drawing.Size(414, 24);
            this.old_format_aviPAN.TabIndex = 27;
            this.old_format_aviPAN.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(243, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 13);
            this.label25.TabIndex = 23;
            this.label25.Text = "AVI Codec:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::PIPP_Application.Properties.Resources.avi;
            this.pictureBox1.Location = new System.Drawing.Point(399, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // codec_qualityGB
            // 
            this.codec_qualityGB.Controls.Add(this.label27);
            this.codec_qualityGB.Controls.Add(this.codec_qualityNUD);
            this.codec_qualityGB.Controls.Add(this.label26);
            this.codec_qualityGB.Location = new System.Drawing.Point(3, 41);
            this.codec_qualityGB.Margin = new System.Windows.Forms.Padding(0);
            this.codec_qualityGB.Name = "codec_qualityGB";
            this.codec_qualityGB.Size = new System.Drawing.Size(414, 24);
            this.codec_qualityGB.TabIndex = 24;
            this.codec_qualityGB.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(122, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(244, 13);
            this.label27.TabIndex = 26;
            this.label27.Text = "(1 Lowest Quality, 6 Good Quality, 10 Best Quality)";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(54, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(42, 13);
            this.label26.TabIndex = 25;
            this.label26.Text = "Quality:";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.splitContainer4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(854, 437);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Quality Options";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.qualityoptionsGB);
            this.splitContainer4.Panel1.Controls.Add(this.qualityalgorithmGB);
            this.splitContainer4.Panel1.Controls.Add(this.qualitylimitingGB);
            this.splitContainer4.Panel1.Controls.Add(this.qualityenableGB);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.qualityweightGB);
            this.splitContainer4.Size = new System.Drawing.Size(848, 431);
            this.splitContainer4.SplitterDistance = 420;
            this.splitContainer4.TabIndex = 9;
            // 
            // qualityalgorithmGB
            // 
            this.qualityalgorithmGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.qualityalgorithmGB.Controls.Add(this.totalpixelalgorithmCB);
            this.qualityalgorithmGB.Controls.Add(this.histoalgorithmCB);
            this.qualityalgorithmGB.Controls.Add(this.ninoxalgorithmCB);
            this.qualityalgorithmGB.Controls.Add(this.defaultalgorithmCB);
            this.qualityalgorithmGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.qualityalgorithmGB.Enabled = false;
            this.qualityalgorithmGB.Location = new System.Drawing.Point(0, 133);
            this.qualityalgorithmGB.Name = "qualityalgorithmGB";
            this.qualityalgorithmGB.Size = new System.Drawing.Size(420, 114);
            this.qualityalgorithmGB.TabIndex = 1;
            this.qualityalgorithmGB.TabStop = false;
            this.qualityalgorithmGB.Text = "Quality Algorithm Selection";
            this.qualityalgorithmGB.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // qualityenableGB
            // 
            this.qualityenableGB.BackColor = System.Drawing.Color.White;
            this.qualityenableGB.Controls.Add(this.pictureBox5);
            this.qualityenableGB.Controls.Add(this.qualitysortingCB);
            this.qualityenableGB.Controls.Add(this.qreorderCB);
            this.qualityenableGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.qualityenableGB.Location = new System.Drawing.Point(0, 0);
            this.qualityenableGB.Name = "qualityenableGB";
            this.qualityenableGB.Size = new System.Drawing.Size(420, 64);
            this.qualityenableGB.TabIndex = 0;
            this.qualityenableGB.TabStop = false;
            this.qualityenableGB.Text = "Quality Estimation";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.Image = global::PIPP_Application.Properties.Resources.quality1;
            this.pictureBox5.Location = new System.Drawing.Point(395, 11);
            this.pictureBox5.Name = "pictureBox5";
        }
            #endregion
    }
}
