using System;
using System.Windows.Forms;

namespace PIPP_Application
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the Processing, Quality, Animation, Output and Do Processing tabs, the tab
        /// control, the menu strip and the form itself, and ends the layout and initialisation
        /// that InitializeComponent started for them.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(862, 638);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(854, 612);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Processing Options";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel1.Controls.Add(this.flip_rotateGB);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer2.Panel1.Controls.Add(this.histostretchGB);
            this.splitContainer2.Panel1.Controls.Add(this.convertomonoGB);
            this.splitContainer2.Panel1.Controls.Add(this.noise_filterGB);
            this.splitContainer2.Panel1.Controls.Add(this.input_gainGB);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.croppingGB);
            this.splitContainer2.Panel2.Controls.Add(this.surface_stabiliseGB);
            this.splitContainer2.Panel2.Controls.Add(this.planetdetectGB);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox10);
            this.splitContainer2.Size = new System.Drawing.Size(848, 606);
            this.splitContainer2.SplitterDistance = 420;
            this.splitContainer2.TabIndex = 0;
            // 
            // input_gainGB
            // 
            this.input_gainGB.BackColor = System.Drawing.Color.White;
            this.input_gainGB.Controls.Add(this.pictureBox13);
            this.input_gainGB.Controls.Add(this.label31);
            this.input_gainGB.Controls.Add(this.gammaNUD);
            this.input_gainGB.Controls.Add(this.input_gainLAB);
            this.input_gainGB.Controls.Add(this.input_gainNUD);
            this.input_gainGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.input_gainGB.Location = new System.Drawing.Point(0, 0);
            this.input_gainGB.Name = "input_gainGB";
            this.input_gainGB.Size = new System.Drawing.Size(420, 72);
            this.input_gainGB.TabIndex = 0;
            this.input_gainGB.TabStop = false;
            this.input_gainGB.Text = "Gain And Gamma";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox13.Image = global::PIPP_Application.Properties.Resources.histogram;
            this.pictureBox13.Location = new System.Drawing.Point(395, 11);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(20, 20);
            this.pictureBox13.TabIndex = 19;
            this.pictureBox13.TabStop = false;
            // 
            // noise_filterGB
            // 
            this.noise_filterGB.BackColor = System.Drawing.Color.White;
            this.noise_filterGB.Controls.Add(this.pictureBox12);
            this.noise_filterGB.Controls.Add(this.median_filterCB);
            this.noise_filterGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.noise_filterGB.Location = new System.Drawing.Point(0, 72);
            this.noise_filterGB.Name = "noise_filterGB";
            this.noise_filterGB.Size = new System.Drawing.Size(420, 41);
            this.noise_filterGB.TabIndex = 1;
            this.noise_filterGB.TabStop = false;
            this.noise_filterGB.Text = "Noise Reduction";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox12.Image = global::PIPP_Application.Properties.Resources.quality1;
            this.pictureBox12.Location = new System.Drawing.Point(395, 11);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.TabIndex = 2;
            this.pictureBox12.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.pictureBox17);
            this.groupBox2.Controls.Add(this.resize_heightLAB);
            this.groupBox2.Controls.Add(this.resize_heightNUD);
            this.groupBox2.Controls.Add(this.resize_widthLAB);
            this.groupBox2.Controls.Add(this.resize_widthNUD);
            this.groupBox2.Controls.Add(this.resize_keep_aspect_ratioCB);
            this.groupBox2.Controls.Add(this.resize_framesCB);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 370);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 82);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Frame Resizing";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox17.Image = global::PIPP_Application.Properties.Resources.h_ruler_x1;
            this.pictureBox17.Location = new System.Drawing.Point(395, 11);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(20, 20);
            this.pictureBox17.TabIndex = 36;
            this.pictureBox17.TabStop = false;
            // 
            // resize_keep_aspect_ratioCB
            // 
            this.resize_keep_aspect_ratioCB.AutoSize = true;
            this.resize_keep_aspect_ratioCB.Location = new System.Drawing.Point(3, 36);
            this.resize_keep_aspect_ratioCB.Name = "resize_keep_aspect_ratioCB";
            this.resize_keep_aspect_ratioCB.Size = new System.Drawing.Size(155, 17);
            this.resize_keep_aspect_ratioCB.TabIndex = 27;
            this.resize_keep_aspect_ratioCB.Text = "Keep Original Aspect Ratio";
            this.toolTip1.SetToolTip(this.resize_keep_aspect_ratioCB, "Keep the width to height ratio of the original frames\r\nwhen they are resized.");
            this.resize_keep_aspect_ratioCB.UseVisualStyleBackColor = true;
            // 
            // resize_framesCB
            // 
            this.resize_framesCB.AutoSize = true;
            this.resize_framesCB.Location = new System.Drawing.Point(3, 16);
            this.resize_framesCB.Name = "resize_framesCB";
            this.resize_framesCB.Size = new System.Drawing.Size(132, 17);
            this.resize_framesCB.TabIndex = 26;
            this.resize_framesCB.Text = "Enable Frame Resizing";
            this.toolTip1.SetToolTip(this.resize_framesCB, "Resize each frame to the width and height\r\nset below.");
            this.resize_framesCB.UseVisualStyleBackColor = true;
            this.resize_framesCB.CheckedChanged += new System.EventHandler(this.resize_framesCB_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.White;
            this.groupBox10.Controls.Add(this.stabilise_surfaceRB);
            this.groupBox10.Controls.Add(this.stabilise_objectRB);
            this.groupBox10.Controls.Add(this.stabilise_noneRB);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(0, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(424, 42);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Frame Stabilisation Mode";
            // 
            // stabilise_surfaceRB
            // 
            this.toolTip1.SetToolTip(this.stabilise_surfaceRB, "Show controls for surface feature frame\r\nstabilisation. This type of stabilisation works by\r\ntracking a feature inside the Anchor Feature Box.");
            // 
            // planetdetectGB
            // 
            this.planetdetectGB.BackColor = System.Drawing.Color.White;
            this.planetdetectGB.Controls.Add(this.objectdetectPB);
            this.planetdetectGB.Controls.Add(this.edge_of_shadowPAN);
            this.planetdetectGB.Controls.Add(this.centreplanetCB);
            this.planetdetectGB.Controls.Add(this.minpixelvalueGB);
            this.planetdetectGB.Controls.Add(this.checkplanetCB);
            this.planetdetectGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.planetdetectGB.Location = new System.Drawing.Point(0, 42);
            this.planetdetectGB.Name = "planetdetectGB";
            this.planetdetectGB.Size = new System.Drawing.Size(424, 193);
            this.planetdetectGB.TabIndex = 1;
            this.planetdetectGB.TabStop = false;
            this.planetdetectGB.Text = "Object/Planetary Stabilisation";
            this.planetdetectGB.Visible = false;
            // 
            // objectdetectPB
            // 
            this.objectdetectPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.objectdetectPB.Image = global::PIPP_Application.Properties.Resources.mono;
            this.objectdetectPB.Location = new System.Drawing.Point(399, 11);
            this.objectdetectPB.Name = "objectdetectPB";
            this.objectdetectPB.Size = new System.Drawing.Size(20, 20);
            this.objectdetectPB.TabIndex = 12;
            this.objectdetectPB.TabStop = false;
            // 
            // edge_of_shadowPAN
            // 
            this.edge_of_shadowPAN.Controls.Add(this.moon_shadowPB);
            this.edge_of_shadowPAN.Controls.Add(this.label30);
            this.edge_of_shadowPAN.Controls.Add(this.edge_in_shadowCB);
            this.edge_of_shadowPAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.edge_of_shadowPAN.Location = new System.Drawing.Point(3, 162);
            this.edge_of_shadowPAN.Name = "edge_of_shadowPAN";
            this.edge_of_shadowPAN.Size = new System.Drawing.Size(418, 28);
            this.edge_of_shadowPAN.TabIndex = 5;
            // 
            // moon_shadowPB
            // 
            this.moon_shadowPB.Image = global::PIPP_Application.Properties.Resources.mono_colour2;
            this.moon_shadowPB.Location = new System.Drawing.Point(174, 4);
            this.moon_shadowPB.Name = "moon_shadowPB";
            this.moon_shadowPB.Size = new System.Drawing.Size(20, 20);
            this.moon_shadowPB.TabIndex = 12;
            this.moon_shadowPB.TabStop = false;
            // 
            // surface_stabiliseGB
            // 
            this.surface_stabiliseGB.BackColor = System.Drawing.Color.White;
            this.surface_stabiliseGB.Controls.Add(this.pictureBox14);
            this.surface_stabiliseGB.Controls.Add(this.area_of_interestGB);
            this.surface_stabiliseGB.Controls.Add(this.anchor_feature_boxGB);
            this.surface_stabiliseGB.Controls.Add(this.enablestabilisationCB);
            this.surface_stabiliseGB.Controls.Add(this.enableSurfaceTrackingCB);
            this.surface_stabiliseGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.surface_stabiliseGB.Location = new System.Drawing.Point(0, 235);
            this.surface_stabiliseGB.Name = "surface_stabiliseGB";
            this.surface_stabiliseGB.Size = new System.Drawing.Size(424, 287);
            this.surface_stabiliseGB.TabIndex = 2;
            this.surface_stabiliseGB.TabStop = false;
            this.surface_stabiliseGB.Text = "Surface Feature Stabilisation";
            this.surface_stabiliseGB.Visible = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox14.Image = global::PIPP_Application.Properties.Resources.v_ruler_x1;
            this.pictureBox14.Location = new System.Drawing.Point(399, 11);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(20, 20);
            this.pictureBox14.TabIndex = 30;
            this.pictureBox14.TabStop = false;
            // 
            // area_of_interestGB
            // 
            this.area_of_interestGB.Controls.Add(this.aoi_cropCB);
            this.area_of_interestGB.Controls.Add(this.aoi_rejectCB);
            this.area_of_interestGB.Controls.Add(this.label36);
            this.area_of_interestGB.Controls.Add(this.aoi_heightNUD);
            this.area_of_interestGB.Controls.Add(this.label35);
            this.area_of_interestGB.Controls.Add(this.aoi_yNUD);
            this.area_of_interestGB.Controls.Add(this.label38);
            this.area_of_interestGB.Controls.Add(this.aoi_widthNUD);
            this.area_of_interestGB.Controls.Add(this.label37);
            this.area_of_interestGB.Controls.Add(this.aoi_xNUD);
            this.area_of_interestGB.Controls.Add(this.aoi_enableCB);
            this.area_of_interestGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.area_of_interestGB.Location = new System.Drawing.Point(3, 144);
            this.area_of_interestGB.Name = "area_of_interestGB";
            this.area_of_interestGB.Size = new System.Drawing.Size(418, 140);
            this.area_of_interestGB.TabIndex = 3;
            this.area_of_interestGB.TabStop = false;
            this.area_of_interestGB.Text = "Area Of Interest";
            // 
            // anchor_feature_boxGB
            // 
            this.anchor_feature_boxGB.Controls.Add(this.afb_rejectCB);
            this.anchor_feature_boxGB.Controls.Add(this.label39);
            this.anchor_feature_boxGB.Controls.Add(this.afb_heightNUD);
            this.anchor_feature_boxGB.Controls.Add(this.label33);
            this.anchor_feature_boxGB.Controls.Add(this.afb_yNUD);
            this.anchor_feature_boxGB.Controls.Add(this.label40);
            this.anchor_feature_boxGB.Controls.Add(this.afb_widthNUD);
            this.anchor_feature_boxGB.Controls.Add(this.label32);
            this.anchor_feature_boxGB.Controls.Add(this.afb_xNUD);
            this.anchor_feature_boxGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.anchor_feature_boxGB.Location = new System.Drawing.Point(3, 50);
            this.anchor_feature_boxGB.Name = "anchor_feature_boxGB";
            this.anchor_feature_boxGB.Size = new System.Drawing.Size(418, 94);
            this.anchor_feature_boxGB.TabIndex = 2;
            this.anchor_feature_boxGB.TabStop = false;
            this.anchor_feature_boxGB.Text = "Anchor Feature Box";
            // 
            // croppingGB
            // 
            this.croppingGB.BackColor = System.Drawing.Color.White;
            this.croppingGB.Controls.Add(this.cropPB);
            this.croppingGB.Controls.Add(this.enablecropping3PANEL);
            this.croppingGB.Controls.Add(this.enablecropCB);
            this.croppingGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.croppingGB.Location = new System.Drawing.Point(0, 522);
            this.croppingGB.Name = "croppingGB";
            this.croppingGB.Size = new System.Drawing.Size(424, 92);
            this.croppingGB.TabIndex = 3;
            this.croppingGB.TabStop = false;
            this.croppingGB.Text = "Cropping";
            // 
            // cropPB
            // 
            this.cropPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cropPB.Image = global::PIPP_Application.Properties.Resources.h_ruler_x0_5;
            this.cropPB.Location = new System.Drawing.Point(399, 11);
            this.cropPB.Name = "cropPB";
            this.cropPB.Size = new System.Drawing.Size(20, 20);
            this.cropPB.TabIndex = 13;
            this.cropPB.TabStop = false;
            // 
            // enablecropping3PANEL
            // 
            this.enablecropping3PANEL.Controls.Add(this.enableoffsetPANEL);
            this.enablecropping3PANEL.Controls.Add(this.enablecroppingPANEL);
            this.enablecropping3PANEL.Dock = System.Windows.Forms.DockStyle.Top;
            this.enablecropping3PANEL.Location = new System.Drawing.Point(3, 33);
            this.enablecropping3PANEL.Name = "enablecropping3PANEL";
            this.enablecropping3PANEL.Size = new System.Drawing.Size(418, 56);
            this.enablecropping3PANEL.TabIndex = 1;
            // 
            // enableoffsetPANEL
            // 
            this.enableoffsetPANEL.Controls.Add(this.label7);
            this.enableoffsetPANEL.Controls.Add(this.label6);
            this.enableoffsetPANEL.Controls.Add(this.yoffsetNUD);
            this.enableoffsetPANEL.Controls.Add(this.xoffsetNUD);
            this.enableoffsetPANEL.Dock = System.Windows.Forms.DockStyle.Left;
            this.enableoffsetPANEL.Location = new System.Drawing.Point(180, 0);
            this.enableoffsetPANEL.Name = "enableoffsetPANEL";
            this.enableoffsetPANEL.Size = new System.Drawing.Size(180, 56);
            this.enableoffsetPANEL.TabIndex = 1;
            // 
            // enablecroppingPANEL
            // 
            this.enablecroppingPANEL.Controls.Add(this.label5);
            this.enablecroppingPANEL.Controls.Add(this.label4);
            this.enablecroppingPANEL.Controls.Add(this.cropheightNUD);
            this.enablecroppingPANEL.Controls.Add(this.cropwidthNUD);
            this.enablecroppingPANEL.Dock = System.Windows.Forms.DockStyle.Left;
            this.enablecroppingPANEL.Location = new System.Drawing.Point(0, 0);
            this.enablecroppingPANEL.Name = "enablecroppingPANEL";
            this.enablecroppingPANEL.Size = new System.Drawing.Size(180, 56);
            this.enablecroppingPANEL.TabIndex = 0;
            // 
            // enablecropCB
            // 
            this.enablecropCB.AutoSize = true;
            this.enablecropCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.enablecropCB.Location = new System.Drawing.Point(3, 16);
            this.enablecropCB.Name = "enablecropCB";
            this.enablecropCB.Size = new System.Drawing.Size(418, 17);
            this.enablecropCB.TabIndex = 0;
            this.enablecropCB.Text = "Enable Cropping";
            this.toolTip1.SetToolTip(this.enablecropCB, "Crop each frame to the width and height set below,\r\nmoved by the X and Y offsets.");
            this.enablecropCB.UseVisualStyleBackColor = true;
            this.enablecropCB.CheckedChanged += new System.EventHandler(this.enablecropCB_CheckedChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.TabIndex = 14;
            this.pictureBox5.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.splitContainer1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(854, 612);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Animation Options";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sequence_repeatGB);
            this.splitContainer1.Panel1.Controls.Add(this.reverse_playGB);
            this.splitContainer1.Panel1.Controls.Add(this.forward_playGB);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox9);
            this.splitContainer1.Size = new System.Drawing.Size(848, 606);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.TabIndex = 0;
            // 
            // reverse_playGB
            // 
            this.reverse_playGB.BackColor = System.Drawing.Color.White;
            this.reverse_playGB.Controls.Add(this.pictureBox7);
            this.reverse_playGB.Controls.Add(this.repeat_reverse_lastPAN);
            this.reverse_playGB.Controls.Add(this.animation_reverseCB);
            this.reverse_playGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.reverse_playGB.Location = new System.Drawing.Point(0, 89);
            this.reverse_playGB.Name = "reverse_playGB";
            this.reverse_playGB.Size = new System.Drawing.Size(420, 89);
            this.reverse_playGB.TabIndex = 19;
            this.reverse_playGB.TabStop = false;
            this.reverse_playGB.Text = "Reverse Play";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.Image = global::PIPP_Application.Properties.Resources.play;
            this.pictureBox7.Location = new System.Drawing.Point(395, 11);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.TabIndex = 13;
            this.pictureBox7.TabStop = false;
            // 
            // repeat_reverse_lastPAN
            // 
            this.repeat_reverse_lastPAN.BackColor = System.Drawing.Color.WhiteSmoke;
            this.repeat_reverse_lastPAN.Controls.Add(this.repeat_reverse_lastLAB);
            this.repeat_reverse_lastPAN.Controls.Add(this.repeat_reverse_lastNUD);
            this.repeat_reverse_lastPAN.Controls.Add(this.repeat_reverse_lastCB);
            this.repeat_reverse_lastPAN.Dock = System.Windows.Forms.DockStyle.Top;
            this.repeat_reverse_lastPAN.Enabled = false;
            this.repeat_reverse_lastPAN.Location = new System.Drawing.Point(3, 33);
            this.repeat_reverse_lastPAN.Margin = new System.Windows.Forms.Padding(0);
            this.repeat_reverse_lastPAN.Name = "repeat_reverse_lastPAN";
            this.repeat_reverse_lastPAN.Size = new System.Drawing.Size(414, 51);
            this.repeat_reverse_lastPAN.TabIndex = 0;
            // 
            // repeat_reverse_lastCB
            // 
            this.repeat_reverse_lastCB.AutoSize = true;
            this.repeat_reverse_lastCB.Location = new System.Drawing.Point(0, 3);
            this.repeat_reverse_lastCB.Name = "repeat_reverse_lastCB";
            this.repeat_reverse_lastCB.Size = new System.Drawing.Size(218, 17);
            this.repeat_reverse_lastCB.TabIndex = 13;
            this.repeat_reverse_lastCB.Text = "Pause Final Frame Of Each Reverse Play";
            this.toolTip1.SetToolTip(this.repeat_reverse_lastCB, "Hold the final frame of each reverse play for the\r\nnumber of frame times set below.");
            this.repeat_reverse_lastCB.UseVisualStyleBackColor = true;
            this.repeat_reverse_lastCB.CheckedChanged += new System.EventHandler(this.animation_forwardCB_CheckedChanged);
            // 
            // animation_reverseCB
            // 
            this.animation_reverseCB.AutoSize = true;
            this.animation_reverseCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.animation_reverseCB.Location = new System.Drawing.Point(3, 16);
            this.animation_reverseCB.Name = "animation_reverseCB";
            this.animation_reverseCB.Size = new System.Drawing.Size(414, 17);
            this.animation_reverseCB.TabIndex = 20;
            this.animation_reverseCB.Text = "Play All Frames In Reverse Order";
            this.toolTip1.SetToolTip(this.animation_reverseCB, "Play the frames in reverse order, after the forward\r\nplay if that is also selected.");
            this.animation_reverseCB.UseVisualStyleBackColor = true;
            this.animation_reverseCB.CheckedChanged += new System.EventHandler(this.animation_forwardCB_CheckedChanged);
            // 
            // sequence_repeatGB
            // 
            this.sequence_repeatGB.BackColor = System.Drawing.Color.White;
            this.sequence_repeatGB.Controls.Add(this.pictureBox10);
            this.sequence_repeatGB.Controls.Add(this.panel5);
            this.sequence_repeatGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.sequence_repeatGB.Location = new System.Drawing.Point(0, 178);
            this.sequence_repeatGB.Name = "sequence_repeatGB";
            this.sequence_repeatGB.Size = new System.Drawing.Size(420, 89);
            this.sequence_repeatGB.TabIndex = 20;
            this.sequence_repeatGB.TabStop = false;
            this.sequence_repeatGB.Text = "Sequence Repeat";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox10.Image = global::PIPP_Application.Properties.Resources.rotate;
            this.pictureBox10.Location = new System.Drawing.Point(395, 11);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 20);
            this.pictureBox10.TabIndex = 13;
            this.pictureBox10.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.animation_reverse_not_in_last_repeatCB);
            this.panel5.Controls.Add(this.animation_repeat_allLAB);
            this.panel5.Controls.Add(this.animation_repeat_allNUD);
            this.panel5.Controls.Add(this.animation_repeat_allCB);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(414, 70);
            this.panel5.TabIndex = 0;
            // 
            // animation_reverse_not_in_last_repeatCB
            // 
            this.animation_reverse_not_in_last_repeatCB.AutoSize = true;
            this.animation_reverse_not_in_last_repeatCB.Checked = true;
            this.animation_reverse_not_in_last_repeatCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.animation_reverse_not_in_last_repeatCB.Enabled = false;
            this.animation_reverse_not_in_last_repeatCB.Location = new System.Drawing.Point(24, 48);
            this.animation_reverse_not_in_last_repeatCB.Name = "animation_reverse_not_in_last_repeatCB";
            this.animation_reverse_not_in_last_repeatCB.Size = new System.Drawing.Size(234, 17);
            this.animation_reverse_not_in_last_repeatCB.TabIndex = 3;
            this.animation_reverse_not_in_last_repeatCB.Text = "Leave Out The Reverse Play In The Last Repeat";
            this.toolTip1.SetToolTip(this.animation_reverse_not_in_last_repeatCB, "When frames play both forward and in reverse, end\r\nthe last repeat after its forward play.");
            this.animation_reverse_not_in_last_repeatCB.UseVisualStyleBackColor = true;
            // 
            // animation_repeat_allCB
            // 
            this.animation_repeat_allCB.AutoSize = true;
            this.animation_repeat_allCB.Location = new System.Drawing.Point(0, 2);
            this.animation_repeat_allCB.Name = "animation_repeat_allCB";
            this.animation_repeat_allCB.Size = new System.Drawing.Size(178, 17);
            this.animation_repeat_allCB.TabIndex = 0;
            this.animation_repeat_allCB.Text = "Repeat The Complete Sequence";
            this.toolTip1.SetToolTip(this.animation_repeat_allCB, "Play the whole sequence of forward and reverse\r\nplay the number of times set below.");
            this.animation_repeat_allCB.UseVisualStyleBackColor = true;
            this.animation_repeat_allCB.CheckedChanged += new System.EventHandler(this.animation_forwardCB_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.White;
            this.groupBox9.Controls.Add(this.avi_settings4LAB);
            this.groupBox9.Controls.Add(this.avi_settings3LAB);
            this.groupBox9.Controls.Add(this.avi_settings2LAB);
            this.groupBox9.Controls.Add(this.avi_settings1LAB);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(424, 98);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Output Settings (Set On The Output Options Tab)";
            // 
            // avi_settings4LAB
            // 
            this.avi_settings4LAB.AutoSize = true;
            this.avi_settings4LAB.Location = new System.Drawing.Point(100, 76);
            this.avi_settings4LAB.Name = "avi_settings4LAB";
            this.avi_settings4LAB.Size = new System.Drawing.Size(19, 13);
            this.avi_settings4LAB.TabIndex = 7;
            this.avi_settings4LAB.Text = "60";
            // 
            // avi_settings3LAB
            // 
            this.avi_settings3LAB.AutoSize = true;
            this.avi_settings3LAB.Location = new System.Drawing.Point(100, 57);
            this.avi_settings3LAB.Name = "avi_settings3LAB";
            this.avi_settings3LAB.Size = new System.Drawing.Size(27, 13);
            this.avi_settings3LAB.TabIndex = 5;
            this.avi_settings3LAB.Text = "N/A";
            // 
            // avi_settings2LAB
            // 
            this.avi_settings2LAB.AutoSize = true;
            this.avi_settings2LAB.Location = new System.Drawing.Point(100, 38);
            this.avi_settings2LAB.Name = "avi_settings2LAB";
            this.avi_settings2LAB.Size = new System.Drawing.Size(27, 13);
            this.avi_settings2LAB.TabIndex = 3;
            this.avi_settings2LAB.Text = "N/A";
            // 
            // avi_settings1LAB
            // 
            this.avi_settings1LAB.AutoSize = true;
            this.avi_settings1LAB.Location = new System.Drawing.Point(100, 19);
            this.avi_settings1LAB.Name = "avi_settings1LAB";
            this.avi_settings1LAB.Size = new System.Drawing.Size(24, 13);
            this.avi_settings1LAB.TabIndex = 1;
            this.avi_settings1LAB.Text = "AVI";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 76);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(87, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "Framerate (FPS):";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 57);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(75, 13);
            this.label28.TabIndex = 4;
            this.label28.Text = "Codec Quality:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "AVI Codec:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Output Format:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 662);
            this.Controls.Add(this.dotestrunBTN);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(878, 500);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PIPP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resize_heightNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resize_widthNUD)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rotatePB)).EndInit();
            this.flip_rotateGB.ResumeLayout(false);
            this.flip_rotateGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overexposedPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overexposedNUD)).EndInit();
            this.overexposedPANEL.ResumeLayout(false);
            this.overexposedPANEL.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hs_white_pointNUD)).EndInit();
            this.histostretchGB.ResumeLayout(false);
            this.histostretchGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.convertomonoGB.ResumeLayout(false);
            this.convertomonoGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.noise_filterGB.ResumeLayout(false);
            this.noise_filterGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gammaNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.input_gainNUD)).EndInit();
            this.input_gainGB.ResumeLayout(false);
            this.input_gainGB.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cropPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yoffsetNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xoffsetNUD)).EndInit();
            this.enableoffsetPANEL.ResumeLayout(false);
            this.enableoffsetPANEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cropheightNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cropwidthNUD)).EndInit();
            this.enablecroppingPANEL.ResumeLayout(false);
            this.enablecroppingPANEL.PerformLayout();
            this.enablecropping3PANEL.ResumeLayout(false);
            this.croppingGB.ResumeLayout(false);
            this.croppingGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aoi_heightNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aoi_yNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aoi_widthNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aoi_xNUD)).EndInit();
            this.area_of_interestGB.ResumeLayout(false);
            this.area_of_interestGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.afb_heightNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.afb_yNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.afb_widthNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.afb_xNUD)).EndInit();
            this.anchor_feature_boxGB.ResumeLayout(false);
            this.anchor_feature_boxGB.PerformLayout();
            this.surface_stabiliseGB.ResumeLayout(false);
            this.surface_stabiliseGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectdetectPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moon_shadowPB)).EndInit();
            this.edge_of_shadowPAN.ResumeLayout(false);
            this.edge_of_shadowPAN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thresholdNUD)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minsizeNUD)).EndInit();
            this.minpixelvalueGB.ResumeLayout(false);
            this.minpixelvalueGB.PerformLayout();
            this.planetdetectGB.ResumeLayout(false);
            this.planetdetectGB.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.downsampleincNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxdownsampleNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mindownsampleNUD)).EndInit();
            this.qualityoptionsGB.ResumeLayout(false);
            this.qualityoptionsGB.PerformLayout();
            this.qualityalgorithmGB.ResumeLayout(false);
            this.qualityalgorithmGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qualityframesNUD)).EndInit();
            this.qualitylimitingGB.ResumeLayout(false);
            this.qualitylimitingGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.qualityenableGB.ResumeLayout(false);
            this.qualityenableGB.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.qualityweightGB.ResumeLayout(false);
            this.qualityweightGB.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animation_repeat_allNUD)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.sequence_repeatGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeat_reverse_lastNUD)).EndInit();
            this.repeat_reverse_lastPAN.ResumeLayout(false);
            this.repeat_reverse_lastPAN.PerformLayout();
            this.reverse_playGB.ResumeLayout(false);
            this.reverse_playGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeat_forward_lastNUD)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.forward_playGB.ResumeLayout(false);
            this.forward_playGB.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outputframedroppingPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputframedropNUD)).EndInit();
            this.framedropGB.ResumeLayout(false);
            this.framedropGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitrgbPB)).EndInit();
            this.rgbsplitGB.ResumeLayout(false);
            this.rgbsplitGB.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.outputprefixGB.ResumeLayout(false);
            this.outputprefixGB.PerformLayout();
            this.prefix_PAN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.subdir_nameGB.ResumeLayout(false);
            this.subdir_nameGB.PerformLayout();
            this.output_subdirectoryGB.ResumeLayout(false);
            this.output_subdirectoryGB.PerformLayout();
            this.outputfiledirectoryGB.ResumeLayout(false);
            this.outputfiledirectoryGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatPB)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.splitContainer5.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.winjuposPB)).EndInit();
            this.winjuposGB.ResumeLayout(false);
            this.winjuposGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.norenumberPB)).EndInit();
            this.renumberGB.ResumeLayout(false);
            this.renumberGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gif_lossy_comp_levelNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gif_bit_depthNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gif_trans_pixel_tolNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gif_border_tolNUD)).EndInit();
            this.gif_advanced_optionsGB.ResumeLayout(false);
            this.gif_advanced_optionsGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gif_fpsNUD)).EndInit();
            this.animimated_gif_optionsGB.ResumeLayout(false);
            this.animimated_gif_optionsGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avi_fpsNUD)).EndInit();
            this.old_format_aviPAN.ResumeLayout(false);
            this.old_format_aviPAN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codec_qualityNUD)).EndInit();
            this.codec_qualityGB.ResumeLayout(false);
            this.codec_qualityGB.PerformLayout();
            this.avi_outputGB.ResumeLayout(false);
            this.avi_outputGB.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.anim_progPAN.ResumeLayout(false);
            this.anim_progPAN.PerformLayout();
            this.qual_progressPAN.ResumeLayout(false);
            this.qual_progressPAN.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.mainprocessingGB.ResumeLayout(false);
            this.flat_stacking_progress_PAN.ResumeLayout(false);
            this.flat_stacking_progress_PAN.PerformLayout();
            this.flat_dark_stacking_progress_PAN.ResumeLayout(false);
            this.flat_dark_stacking_progress_PAN.PerformLayout();
            this.dark_stacking_progress_PAN.ResumeLayout(false);
            this.dark_stacking_progress_PAN.PerformLayout();
            this.calibrationGB.ResumeLayout(false);
            this.statusGB.ResumeLayout(false);
            this.statusGB.PerformLayout();
            this.controlGB.ResumeLayout(false);
            this.controlGB.PerformLayout();
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel1.PerformLayout();
            this.outputGB.ResumeLayout(false);
            this.outputGB.PerformLayout();
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
