using System;
using System.Drawing;
using System.Windows.Forms;

namespace PIPP_Application
{
	public partial class Form1 : Form
	{
		#region Initialise Component
		// #################################
		// INITIALISE COMPONENT ROUTINES
		// #################################
		// Complete the rest of the form initialisation outside of
		// Windows' InitializeComponent() function as this approach
		// to using it will destroy the layout and this is the
		// only way around the problem.

		private void InitializeComponentPart3()
		{
			// AOI Function 
			aoi_yNUD.ValueChanged += new EventHandler(enableSurfaceTrackingCB_CheckedChanged);
			afb_xNUD.Location = new System.Drawing.Point(6, 19);
			afb_xNUD.Maximum = new decimal(new int[] {
				                       5000,
				                       0,
				                       0,
				                       0});
			afb_xNUD.Minimum = new decimal(new int[] {
				                       1,
				                       0,
				                       0,
				                       0});
			afb_xNUD.Name = "afb_xNUD";
			afb_xNUD.Size = new System.Drawing.Size(65, 20);
			afb_xNUD.TabIndex = 14;
			toolTip1.SetToolTip(this.afb_xNUD, "Specify the X (Horizontal) position of the Anchor\r\nFeature Box.");
			afb_xNUD.Value = new decimal(new int[] {
				                     150,
				                     0,
				                     0,
				                     0});
			afb_xNUD.ValueChanged += new EventHandler(enableSurfaceTrackingCB_CheckedChanged);

			aoi_cropCB.AutoSize = true;
			aoi_cropCB.Checked = true;
			aoi_cropCB.CheckState = System.Windows.Forms.CheckState.Checked;
			aoi_cropCB.Location = new System.Drawing.Point(3, 117);
			aoi_cropCB.Name = "aoi_cropCB";
			aoi_cropCB.Size = new System.Drawing.Size(178, 17);
			aoi_cropCB.TabIndex = 28;
			aoi_cropCB.Text = "Crop Frames To Area Of Interest";
			toolTip1.SetToolTip(this.aoi_cropCB, "Enable cropping of each frame to the Area Of Interest.");
			aoi_cropCB.UseVisualStyleBackColor = true;

			aoi_heightNUD.Location = new System.Drawing.Point(178, 68);
			aoi_heightNUD.Maximum = new decimal(new int[] {
				                            5000,
				                            0,
				                            0,
				                            0});
			aoi_heightNUD.Minimum = new decimal(new int[] {
				                            1,
				                            0,
				                            0,
				                            0});
			aoi_heightNUD.Name = "aoi_heightNUD";
			aoi_heightNUD.Size = new System.Drawing.Size(65, 20);
			aoi_heightNUD.TabIndex = 25;
			toolTip1.SetToolTip(this.aoi_heightNUD, "Specify the height of the Area Of Interest.");
			aoi_heightNUD.Value = new decimal(new int[] {
				                          300,
				                          0,
				                          0,
				                          0});
			aoi_heightNUD.ValueChanged += new EventHandler(enableSurfaceTrackingCB_CheckedChanged);

			aoi_widthNUD.Location = new System.Drawing.Point(178, 42);
			aoi_widthNUD.Maximum = new decimal(new int[] {
				                           5000,
				                           0,
				                           0,
				                           0});
			aoi_widthNUD.Minimum = new decimal(new int[] {
				                           1,
				                           0,
				                           0,
				                           0});
			aoi_widthNUD.Name = "aoi_widthNUD";
			aoi_widthNUD.Size = new System.Drawing.Size(65, 20);
			aoi_widthNUD.TabIndex = 24;
			toolTip1.SetToolTip(this.aoi_widthNUD, "Specify the width of the Area Of Interest.");
			aoi_widthNUD.Value = new decimal(new int[] {
				                         300,
				                         0,
				                         0,
				                         0});
			aoi_widthNUD.ValueChanged += new EventHandler(enableSurfaceTrackingCB_CheckedChanged);

			aoi_xNUD.Location = new System.Drawing.Point(5, 42);
			aoi_xNUD.Maximum = new decimal(new int[] {
				                       5000,
				                       0,
				                       0,
				                       0});
			aoi_xNUD.Minimum = new decimal(new int[] {
				                       1,
				                       0,
				                       0,
				                       0});
			aoi_xNUD.Name = "aoi_xNUD";
			aoi_xNUD.Size = new System.Drawing.Size(65, 20);
			aoi_xNUD.TabIndex = 14;
			toolTip1.SetToolTip(this.aoi_xNUD, "Specify the X (Horizontal) position of the Area Of\r\nInterest.");
			aoi_xNUD.Value = new decimal(new int[] {
				                     10,
				                     0,
				                     0,
				                     0});
			aoi_xNUD.ValueChanged += new EventHandler(enableSurfaceTrackingCB_CheckedChanged);

			afb_yNUD.Location = new System.Drawing.Point(6, 45);
			afb_yNUD.Maximum = new decimal(new int[] {
				                       5000,
				                       0,
				                       0,
				                       0});
			afb_yNUD.Minimum = new decimal(new int[] {
				                       1,
				                       0,
				                       0,
				                       0});
			afb_yNUD.Name = "afb_yNUD";
			afb_yNUD.Size = new System.Drawing.Size(65, 20);
			afb_yNUD.TabIndex = 15;
			toolTip1.SetToolTip(this.afb_yNUD, "Specify the Y (Vertical) position of the Anchor\r\nFeature Box.");
			afb_yNUD.Value = new decimal(new int[] {
				                     150,
				                     0,
				                     0,
				                     0});
			afb_yNUD.ValueChanged += new EventHandler(enableSurfaceTrackingCB_CheckedChanged);

			stabilise_objectRB.AutoSize = true;
			stabilise_objectRB.Location = new System.Drawing.Point(75, 19);
			stabilise_objectRB.Name = "stabilise_objectRB";
			stabilise_objectRB.Size = new System.Drawing.Size(105, 17);
			stabilise_objectRB.TabIndex = 1;
			stabilise_objectRB.Text = "Object/Planetary";
			toolTip1.SetToolTip(this.stabilise_objectRB, "Show controls for object or planetary frame \r\nstabilisation.  This type of stabilisation works by\r\ndetecting a complete bright object on a dark\r\nbackground.");
			stabilise_objectRB.UseVisualStyleBackColor = true;
			stabilise_objectRB.CheckedChanged += new EventHandler(stabilisation_CheckedChanged_event_handler);

			stabilise_noneRB.AutoSize = true;
			stabilise_noneRB.Checked = true;
			stabilise_noneRB.Location = new System.Drawing.Point(6, 19);
			stabilise_noneRB.Name = "stabilise_noneRB";
			stabilise_noneRB.Size = new System.Drawing.Size(51, 17);
			stabilise_noneRB.TabIndex = 0;
			stabilise_noneRB.TabStop = true;
			stabilise_noneRB.Text = "None";
			toolTip1.SetToolTip(this.stabilise_noneRB, "Do not show controls for any kind of frame \r\nstabilisation.");
			stabilise_noneRB.UseVisualStyleBackColor = true;
			stabilise_noneRB.CheckedChanged += new EventHandler(stabilisation_CheckedChanged_event_handler);

			label39.AutoSize = true;
			label39.Location = new System.Drawing.Point(249, 47);
			label39.Name = "label39";
			label39.Size = new System.Drawing.Size(38, 13);
			label39.TabIndex = 33;
			label39.Text = "Height";
			toolTip1.SetToolTip(this.label39, "Specify the height of the Area Of Interest.");

			label40.AutoSize = true;
			label40.Location = new System.Drawing.Point(249, 21);
			label40.Name = "label40";
			label40.Size = new System.Drawing.Size(35, 13);
			label40.TabIndex = 32;
			label40.Text = "Width";
			toolTip1.SetToolTip(this.label40, "Specify the width of the Area Of Interest.");

			afb_heightNUD.Increment = new decimal(new int[] {
				                              16,
				                              0,
				                              0,
				                              0});
			afb_heightNUD.Location = new System.Drawing.Point(178, 45);
			afb_heightNUD.Maximum = new decimal(new int[] {
				                            512,
				                            0,
				                            0,
				                            0});
			afb_heightNUD.Minimum = new decimal(new int[] {
				                            64,
				                            0,
				                            0,
				                            0});
			afb_heightNUD.Name = "afb_heightNUD";
			afb_heightNUD.Size = new System.Drawing.Size(65, 20);
			afb_heightNUD.TabIndex = 31;
			toolTip1.SetToolTip(this.afb_heightNUD, "Specify the height of the Anchor Feature Box.");
			afb_heightNUD.Value = new decimal(new int[] {
				                          128,
				                          0,
				                          0,
				                          0});
			afb_heightNUD.ValueChanged += new EventHandler(enableSurfaceTrackingCB_CheckedChanged);

			afb_widthNUD.Increment = new decimal(new int[] {
				                             16,
				                             0,
				                             0,
				                             0});
			afb_widthNUD.Location = new System.Drawing.Point(178, 19);
			afb_widthNUD.Maximum = new decimal(new int[] {
				                           512,
				                           0,
				                           0,
				                           0});
			afb_widthNUD.Minimum = new decimal(new int[] {
				                           64,
				                           0,
				                           0,
				                           0});
			afb_widthNUD.Name = "afb_widthNUD";
			afb_widthNUD.Size = new System.Drawing.Size(65, 20);
			afb_widthNUD.TabIndex = 30;
			toolTip1.SetToolTip(this.afb_widthNUD, "Specify the width of the Anchor Feature Box");
			afb_widthNUD.Value = new decimal(new int[] {
				                         128,
				                         0,
				                         0,
				                         0});
			afb_widthNUD.ValueChanged += new EventHandler(enableSurfaceTrackingCB_CheckedChanged);

			label34.AutoSize = true;
			label34.Location = new System.Drawing.Point(90, 67);
			label34.Name = "label34";
			label34.Size = new System.Drawing.Size(142, 13);
			label34.TabIndex = 7;
			label34.Text = "Framerate To Use Otherwise";
			toolTip1.SetToolTip(this.label34, "Control the framerate of the output animated GIF.");

			gif_fpsNUD.DecimalPlaces = 2;
			gif_fpsNUD.Increment = new decimal(new int[] {
				                           1,
				                           0,
				                           0,
				                           131072});
			gif_fpsNUD.Location = new System.Drawing.Point(19, 65);
			gif_fpsNUD.Maximum = new decimal(new int[] {
				                         1000,
				                         0,
				                         0,
				                         0});
			gif_fpsNUD.Minimum = new decimal(new int[] {
				                         1,
				                         0,
				                         0,
				                         131072});
			gif_fpsNUD.Name = "gif_fpsNUD";
			gif_fpsNUD.Size = new System.Drawing.Size(65, 20);
			gif_fpsNUD.TabIndex = 6;
			toolTip1.SetToolTip(this.gif_fpsNUD, "Control the framerate of the output animated GIF.");
			gif_fpsNUD.Value = new decimal(new int[] {
				                       3,
				                       0,
				                       0,
				                       0});
			gif_fpsNUD.ValueChanged += new EventHandler(fpsNUD_ValueChanged);

			gif_fpsCB.AutoSize = true;
			gif_fpsCB.Location = new System.Drawing.Point(9, 43);
			gif_fpsCB.Name = "gif_fpsCB";
			gif_fpsCB.Size = new System.Drawing.Size(248, 17);
			gif_fpsCB.TabIndex = 8;
			gif_fpsCB.Text = "Use Same Framerate As Input Video If Possible";
			toolTip1.SetToolTip(this.gif_fpsCB, "Control the framerate of the output animated GIF.");
			gif_fpsCB.UseVisualStyleBackColor = true;

			gif_repeat_foreverCB.AutoSize = true;
			gif_repeat_foreverCB.Checked = true;
			gif_repeat_foreverCB.CheckState = System.Windows.Forms.CheckState.Checked;
			gif_repeat_foreverCB.Location = new System.Drawing.Point(9, 20);
			gif_repeat_foreverCB.Name = "gif_repeat_foreverCB";
			gif_repeat_foreverCB.Size = new System.Drawing.Size(144, 17);
			gif_repeat_foreverCB.TabIndex = 0;
			gif_repeat_foreverCB.Text = "Loop Frames Repeatedly";
			toolTip1.SetToolTip(this.gif_repeat_foreverCB, "This option controls whether the animated GIF will\r\nplay repeatedly or just play once.");
			gif_repeat_foreverCB.UseVisualStyleBackColor = true;
			gif_repeat_foreverCB.CheckedChanged += new EventHandler(animation_forwardCB_CheckedChanged);

			binningCB.DisplayMember = "0";
			binningCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			binningCB.FormattingEnabled = true;
			binningCB.ItemHeight = 13;
			binningCB.Items.AddRange(new object[] {
				"Binning Disabled",
				"2x2 Binning",
				"3x3 Binning",
				"4x4 Binning",
				"5x5 Binning"});
			binningCB.Location = new System.Drawing.Point(3, 16);
			binningCB.MaxDropDownItems = 10;
			binningCB.Name = "binningCB";
			binningCB.Size = new System.Drawing.Size(127, 21);
			binningCB.TabIndex = 9;
			binningCB.Tag = "";
			toolTip1.SetToolTip(this.binningCB, "Pixel binning is the process of combining blocks of \r\npixels to form a single pixel.  This reduces the number\r\nof pixels and therefore reduces the size of the image.");
			binningCB.ValueMember = "0";
			binningCB.SelectedIndexChanged += new EventHandler(binningCB_SelectedIndexChanged);

			binning_calculationCB.DisplayMember = "0";
			binning_calculationCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			binning_calculationCB.FormattingEnabled = true;
			binning_calculationCB.ItemHeight = 13;
			binning_calculationCB.Items.AddRange(new object[] {
				"Average Of Pixels",
				"Sum Of Pixels"});
			binning_calculationCB.Location = new System.Drawing.Point(3, 43);
			binning_calculationCB.MaxDropDownItems = 10;
			binning_calculationCB.Name = "binning_calculationCB";
			binning_calculationCB.Size = new System.Drawing.Size(127, 21);
			binning_calculationCB.TabIndex = 16;
			binning_calculationCB.Tag = "";
			toolTip1.SetToolTip(this.binning_calculationCB, "Pixel binning is the process of combining blocks of \r\npixels to form a single pixel.  This reduces the number\r\nof pixels and therefore reduces the size of the image.");
			binning_calculationCB.ValueMember = "0";

			resize_widthNUD.Enabled = false;
			resize_widthNUD.Location = new System.Drawing.Point(3, 56);
			resize_widthNUD.Maximum = new decimal(new int[] {
				                              5000,
				                              0,
				                              0,
				                              0});
			resize_widthNUD.Minimum = new decimal(new int[] {
				                              10,
				                              0,
				                              0,
				                              0});
			resize_widthNUD.Name = "resize_widthNUD";
			resize_widthNUD.Size = new System.Drawing.Size(65, 20);
			resize_widthNUD.TabIndex = 28;
			toolTip1.SetToolTip(this.resize_widthNUD, "Specify the X (Horizontal) position of the Anchor\r\nFeature Box.");
			resize_widthNUD.Value = new decimal(new int[] {
				                            150,
				                            0,
				                            0,
				                            0});

			resize_widthLAB.AutoSize = true;
			resize_widthLAB.Enabled = false;
			resize_widthLAB.Location = new System.Drawing.Point(74, 58);
			resize_widthLAB.Name = "resize_widthLAB";
			resize_widthLAB.Size = new System.Drawing.Size(35, 13);
			resize_widthLAB.TabIndex = 33;
			resize_widthLAB.Text = "Width";
			toolTip1.SetToolTip(this.resize_widthLAB, "Specify the width of the Area Of Interest.");

			resize_heightNUD.Enabled = false;
			resize_heightNUD.Location = new System.Drawing.Point(153, 56);
			resize_heightNUD.Maximum = new decimal(new int[] {
				                               5000,
				                               0,
				                               0,
				                               0});
			resize_heightNUD.Minimum = new decimal(new int[] {
				                               10,
				                               0,
				                               0,
				                               0});
			resize_heightNUD.Name = "resize_heightNUD";
			resize_heightNUD.Size = new System.Drawing.Size(65, 20);
			resize_heightNUD.TabIndex = 34;
			toolTip1.SetToolTip(this.resize_heightNUD, "Specify the X (Horizontal) position of the Anchor\r\nFeature Box.");
			resize_heightNUD.Value = new decimal(new int[] {
				                             150,
				                             0,
				                             0,
				                             0});

			resize_heightLAB.AutoSize = true;
			resize_heightLAB.Enabled = false;
			resize_heightLAB.Location = new System.Drawing.Point(226, 58);
			resize_heightLAB.Name = "resize_heightLAB";
			resize_heightLAB.Size = new System.Drawing.Size(38, 13);
			resize_heightLAB.TabIndex = 35;
			resize_heightLAB.Text = "Height";
			toolTip1.SetToolTip(this.resize_heightLAB, "Specify the height of the Area Of Interest.");

			framedropGB.Controls.Add(this.outputframedroppingPB);
			framedropGB.Controls.Add(this.label14);
			framedropGB.Controls.Add(this.outputframedropNUD);
			framedropGB.Dock = System.Windows.Forms.DockStyle.Top;
			framedropGB.Location = new System.Drawing.Point(0, 315);
			framedropGB.Name = "framedropGB";
			framedropGB.Size = new System.Drawing.Size(420, 48);
			framedropGB.TabIndex = 0;
			framedropGB.TabStop = false;
			framedropGB.Text = "Output Frame Dropping";
			outputframedroppingPB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			outputframedroppingPB.Image = Properties.Resources.frame_dropping;
			outputframedroppingPB.Location = new System.Drawing.Point(395, 11);
			outputframedroppingPB.Name = "outputframedroppingPB";
			outputframedroppingPB.Size = new System.Drawing.Size(20, 20);
			outputframedroppingPB.TabIndex = 13;
			outputframedroppingPB.TabStop = false;
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(56, 21);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(214, 13);
			label14.TabIndex = 2;
			label14.Text = "Frames To Drop After Each Frame Is Output";
			outputframedropNUD.Location = new System.Drawing.Point(6, 19);
			outputframedropNUD.Maximum = new decimal(new int[] {
				                                 99999,
				                                 0,
				                                 0,
				                                 0});
			outputframedropNUD.Name = "outputframedropNUD";
			outputframedropNUD.Size = new System.Drawing.Size(44, 20);
			outputframedropNUD.TabIndex = 1;

			outputfiledirectoryGB.BackColor = Color.White;
			outputfiledirectoryGB.Controls.Add(this.pictureBox4);
			outputfiledirectoryGB.Controls.Add(this.outputdirectoryTB);
			outputfiledirectoryGB.Controls.Add(this.defaultouputdirBUT);
			outputfiledirectoryGB.Controls.Add(this.output_subdirectoryGB);
			outputfiledirectoryGB.Controls.Add(this.outputdirectoryBUT);
			outputfiledirectoryGB.Dock = System.Windows.Forms.DockStyle.Top;
			outputfiledirectoryGB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			outputfiledirectoryGB.Location = new System.Drawing.Point(0, 63);
			outputfiledirectoryGB.Name = "outputfiledirectoryGB";
			outputfiledirectoryGB.Size = new System.Drawing.Size(420, 160);
			outputfiledirectoryGB.TabIndex = 4;
			outputfiledirectoryGB.TabStop = false;
			outputfiledirectoryGB.Text = "Output Directory";
			pictureBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pictureBox4.Image = Properties.Resources.folder1;
			pictureBox4.Location = new System.Drawing.Point(395, 11);
			pictureBox4.Name = "pictureBox4";
			pictureBox4.Size = new System.Drawing.Size(20, 20);
			pictureBox4.TabIndex = 13;
			pictureBox4.TabStop = false;
			outputdirectoryTB.Cursor = Cursors.Arrow;
			outputdirectoryTB.Dock = System.Windows.Forms.DockStyle.Left;
			outputdirectoryTB.Location = new System.Drawing.Point(3, 16);
			outputdirectoryTB.Name = "outputdirectoryTB";
			outputdirectoryTB.ReadOnly = true;
			outputdirectoryTB.RightToLeft = System.Windows.Forms.RightToLeft.No;
			outputdirectoryTB.Size = new System.Drawing.Size(386, 20);
			outputdirectoryTB.TabIndex = 1;
			outputdirectoryTB.Tag = "";
			outputdirectoryTB.Text = default_output_directory_text;
			outputdirectoryTB.WordWrap = false;
			defaultouputdirBUT.Location = new System.Drawing.Point(4, 43);
			defaultouputdirBUT.Name = "defaultouputdirBUT";
			defaultouputdirBUT.Size = new System.Drawing.Size(94, 23);
			defaultouputdirBUT.TabIndex = 5;
			defaultouputdirBUT.Text = "Use Default";
			defaultouputdirBUT.UseVisualStyleBackColor = true;
			defaultouputdirBUT.Click += new EventHandler(defaultouputdirBUT_Click);

			output_subdirectoryGB.BackColor = Color.White;
			output_subdirectoryGB.Controls.Add(this.subdir_nameGB);
			output_subdirectoryGB.Controls.Add(this.create_output_subdirCB);
			output_subdirectoryGB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			output_subdirectoryGB.Location = new System.Drawing.Point(5, 72);
			output_subdirectoryGB.Name = "output_subdirectoryGB";
			output_subdirectoryGB.Size = new System.Drawing.Size(409, 83);
			output_subdirectoryGB.TabIndex = 22;
			output_subdirectoryGB.TabStop = false;
			output_subdirectoryGB.Text = "Output Subdirectory";
			subdir_nameGB.Controls.Add(this.subdir_nameTB);
			subdir_nameGB.Controls.Add(this.subdir_append_date_timeCB);
			subdir_nameGB.Location = new System.Drawing.Point(6, 35);
			subdir_nameGB.Name = "subdir_nameGB";
			subdir_nameGB.Size = new System.Drawing.Size(396, 44);
			subdir_nameGB.TabIndex = 19;
			subdir_nameGB.TabStop = false;
			subdir_nameGB.Text = "Subdirectory Name";
			outputdirectoryBUT.AutoEllipsis = true;
			outputdirectoryBUT.Location = new System.Drawing.Point(104, 43);
			outputdirectoryBUT.Name = "outputdirectoryBUT";
			outputdirectoryBUT.Size = new System.Drawing.Size(94, 23);
			outputdirectoryBUT.TabIndex = 3;
			outputdirectoryBUT.Text = "Select Directory";
			outputdirectoryBUT.UseVisualStyleBackColor = true;
			outputdirectoryBUT.Click += new EventHandler(outputdirectoryBUT_Click);

			qualityweightGB.BackColor = Color.WhiteSmoke;
			qualityweightGB.Controls.Add(this.qualityweightingCB);
			qualityweightGB.Dock = System.Windows.Forms.DockStyle.Top;
			qualityweightGB.Enabled = false;
			qualityweightGB.Location = new System.Drawing.Point(0, 0);
			qualityweightGB.Name = "qualityweightGB";
			qualityweightGB.Size = new System.Drawing.Size(424, 45);
			qualityweightGB.TabIndex = 8;
			qualityweightGB.TabStop = false;
			qualityweightGB.Text = "Quality Weighting";
			qualityweightGB.EnabledChanged += new EventHandler(EnabledChangedEventHandler);
			qualityweightingCB.AutoSize = true;
			qualityweightingCB.Location = new System.Drawing.Point(6, 19);
			qualityweightingCB.Name = "qualityweightingCB";
			qualityweightingCB.Size = new System.Drawing.Size(145, 17);
			qualityweightingCB.TabIndex = 3;
			qualityweightingCB.Text = "Enable Quality Weighting";
			qualityweightingCB.UseVisualStyleBackColor = true;

			qreorderCB.AutoSize = true;
			qreorderCB.Checked = true;
			qreorderCB.CheckState = System.Windows.Forms.CheckState.Checked;
			qreorderCB.Enabled = false;
			qreorderCB.Location = new System.Drawing.Point(6, 42);
			qreorderCB.Name = "qreorderCB";
			qreorderCB.Size = new System.Drawing.Size(177, 17);
			qreorderCB.TabIndex = 5;
			qreorderCB.Text = "Reorder Frames In Quality Order";
			qreorderCB.UseVisualStyleBackColor = true;

			qualitysortingCB.AutoSize = true;
			qualitysortingCB.Location = new System.Drawing.Point(6, 19);
			qualitysortingCB.Name = "qualitysortingCB";
			qualitysortingCB.Size = new System.Drawing.Size(145, 17);
			qualitysortingCB.TabIndex = 2;
			qualitysortingCB.Text = "Enable Quality Estimation";
			qualitysortingCB.UseVisualStyleBackColor = true;
			qualitysortingCB.CheckedChanged += new EventHandler(qualitysortingCB_CheckedChanged);

			defaultalgorithmCB.AutoSize = true;
			defaultalgorithmCB.Checked = true;
			defaultalgorithmCB.Location = new System.Drawing.Point(6, 20);
			defaultalgorithmCB.Name = "defaultalgorithmCB";
			defaultalgorithmCB.Size = new System.Drawing.Size(167, 17);
			defaultalgorithmCB.TabIndex = 0;
			defaultalgorithmCB.TabStop = true;
			defaultalgorithmCB.Text = "Default PIPP Quality Algorithm";
			defaultalgorithmCB.UseVisualStyleBackColor = true;
			defaultalgorithmCB.CheckedChanged += new EventHandler(qualitysortingCB_CheckedChanged);

			ninoxalgorithmCB.AutoSize = true;
			ninoxalgorithmCB.Location = new System.Drawing.Point(6, 43);
			ninoxalgorithmCB.Name = "ninoxalgorithmCB";
			ninoxalgorithmCB.Size = new System.Drawing.Size(171, 17);
			ninoxalgorithmCB.TabIndex = 1;
			ninoxalgorithmCB.Text = "Original Ninox Quality Algorithm";
			ninoxalgorithmCB.UseVisualStyleBackColor = true;
			ninoxalgorithmCB.CheckedChanged += new EventHandler(qualitysortingCB_CheckedChanged);

			histoalgorithmCB.AutoSize = true;
			histoalgorithmCB.Location = new System.Drawing.Point(6, 66);
			histoalgorithmCB.Name = "histoalgorithmCB";
			histoalgorithmCB.Size = new System.Drawing.Size(146, 17);
			histoalgorithmCB.TabIndex = 2;
			histoalgorithmCB.Text = "Peak Histogram Algorithm";
			histoalgorithmCB.UseVisualStyleBackColor = true;
			histoalgorithmCB.CheckedChanged += new EventHandler(qualitysortingCB_CheckedChanged);

			totalpixelalgorithmCB.AutoSize = true;
			totalpixelalgorithmCB.Location = new System.Drawing.Point(6, 89);
			totalpixelalgorithmCB.Name = "totalpixelalgorithmCB";
			totalpixelalgorithmCB.Size = new System.Drawing.Size(147, 17);
			totalpixelalgorithmCB.TabIndex = 3;
			totalpixelalgorithmCB.Text = "Total Brightness Algorithm";
			totalpixelalgorithmCB.UseVisualStyleBackColor = true;
			totalpixelalgorithmCB.CheckedChanged += new EventHandler(qualitysortingCB_CheckedChanged);

			qualityoptionsGB.BackColor = Color.WhiteSmoke;
			qualityoptionsGB.Controls.Add(this.label13);
			qualityoptionsGB.Controls.Add(this.label12);
			qualityoptionsGB.Controls.Add(this.label10);
			qualityoptionsGB.Controls.Add(this.downsampleincNUD);
			qualityoptionsGB.Controls.Add(this.maxdownsampleNUD);
			qualityoptionsGB.Controls.Add(this.mindownsampleNUD);
			qualityoptionsGB.Dock = System.Windows.Forms.DockStyle.Top;
			qualityoptionsGB.Enabled = false;
			qualityoptionsGB.Location = new System.Drawing.Point(0, 247);
			qualityoptionsGB.Name = "qualityoptionsGB";
			qualityoptionsGB.Size = new System.Drawing.Size(420, 101);
			qualityoptionsGB.TabIndex = 3;
			qualityoptionsGB.TabStop = false;
			qualityoptionsGB.Text = "Quality Algorithm Options";
			qualityoptionsGB.EnabledChanged += new EventHandler(EnabledChangedEventHandler);
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(76, 71);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(139, 13);
			label13.TabIndex = 7;
			label13.Text = "Subsample Increment Value";
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(76, 45);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(136, 13);
			label12.TabIndex = 6;
			label12.Text = "Maximum Subsample Value";
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(76, 21);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(133, 13);
			label10.TabIndex = 5;
			label10.Text = "Minimum Subsample Value";
			downsampleincNUD.Location = new System.Drawing.Point(5, 71);
			downsampleincNUD.Maximum = new decimal(new int[] {
				                               10,
				                               0,
				                               0,
				                               0});
			downsampleincNUD.Minimum = new decimal(new int[] {
				                               1,
				                               0,
				                               0,
				                               0});
			downsampleincNUD.Name = "downsampleincNUD";
			downsampleincNUD.Size = new System.Drawing.Size(65, 20);
			downsampleincNUD.TabIndex = 4;
			downsampleincNUD.Value = new decimal(new int[] {
				                             1,
				                             0,
				                             0,
				                             0});
			maxdownsampleNUD.Location = new System.Drawing.Point(5, 45);
			maxdownsampleNUD.Maximum = new decimal(new int[] {
				                               10,
				                               0,
				                               0,
				                               0});
			maxdownsampleNUD.Minimum = new decimal(new int[] {
				                               2,
				                               0,
				                               0,
				                               0});
			maxdownsampleNUD.Name = "maxdownsampleNUD";
			maxdownsampleNUD.Size = new System.Drawing.Size(65, 20);
			maxdownsampleNUD.TabIndex = 3;
			maxdownsampleNUD.Value = new decimal(new int[] {
				                             5,
				                             0,
				                             0,
				                             0});
			maxdownsampleNUD.ValueChanged += new EventHandler(maxdownsampleNUD_ValueChanged);
			mindownsampleNUD.Location = new System.Drawing.Point(5, 19);
			mindownsampleNUD.Maximum = new decimal(new int[] {
				                               10,
				                               0,
				                               0,
				                               0});
			mindownsampleNUD.Minimum = new decimal(new int[] {
				                               2,
				                               0,
				                               0,
				                               0});
			mindownsampleNUD.Name = "mindownsampleNUD";
			mindownsampleNUD.Size = new System.Drawing.Size(65, 20);
			mindownsampleNUD.TabIndex = 2;
			mindownsampleNUD.Value = new decimal(new int[] {
				                             3,
				                             0,
				                             0,
				                             0});
			mindownsampleNUD.ValueChanged += new EventHandler(mindownsampleNUD_ValueChanged);
			autothresholdCB.AutoSize = true;
			autothresholdCB.Checked = true;
			autothresholdCB.CheckState = System.Windows.Forms.CheckState.Checked;
			autothresholdCB.Location = new System.Drawing.Point(6, 17);
			autothresholdCB.Name = "autothresholdCB";
			autothresholdCB.Size = new System.Drawing.Size(181, 17);
			autothresholdCB.TabIndex = 3;
			autothresholdCB.Text = "Auto Object Detection Threshold";
			autothresholdCB.UseVisualStyleBackColor = true;
			autothresholdCB.CheckedChanged += new EventHandler(autothresholdCB_CheckedChanged);
			thresholdNUD.Enabled = false;
			thresholdNUD.Location = new System.Drawing.Point(6, 35);
			thresholdNUD.Maximum = new decimal(new int[] {
				                           255,
				                           0,
				                           0,
				                           0});
			thresholdNUD.Minimum = new decimal(new int[] {
				                           1,
				                           0,
				                           0,
				                           0});
			thresholdNUD.Name = "thresholdNUD";
			thresholdNUD.Size = new System.Drawing.Size(45, 20);
			thresholdNUD.TabIndex = 4;
			thresholdNUD.Value = new decimal(new int[] {
				                         40,
				                         0,
				                         0,
				                         0});
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(57, 37);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(185, 13);
			label2.TabIndex = 5;
			label2.Text = "Object Detection Threshold (1 to 255)";
			minsizeNUD.Enabled = false;
			minsizeNUD.Location = new System.Drawing.Point(4, 18);
			minsizeNUD.Maximum = new decimal(new int[] {
				                         1000,
				                         0,
				                         0,
				                         0});
			minsizeNUD.Minimum = new decimal(new int[] {
				                         4,
				                         0,
				                         0,
				                         0});
			minsizeNUD.Name = "minsizeNUD";
			minsizeNUD.Size = new System.Drawing.Size(65, 20);
			minsizeNUD.TabIndex = 1;
			minsizeNUD.Value = new decimal(new int[] {
				                       15,
				                       0,
				                       0,
				                       0});
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(75, 20);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(141, 13);
			label1.TabIndex = 2;
			label1.Text = "Minimum Object Size (Pixels)";

			histostretchGB.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			histostretchGB.BackColor = Color.White;
			histostretchGB.Controls.Add(this.rgbhistoCB);
			histostretchGB.Controls.Add(this.hs_black_pointCB);
			histostretchGB.Controls.Add(this.pictureBox2);
			histostretchGB.Controls.Add(this.label11);
			histostretchGB.Controls.Add(this.hs_white_pointNUD);
			histostretchGB.Controls.Add(this.hs_white_pointCB);
			histostretchGB.Dock = System.Windows.Forms.DockStyle.Top;
			histostretchGB.Location = new System.Drawing.Point(0, 159);
			histostretchGB.Name = "histostretchGB";
			histostretchGB.Size = new System.Drawing.Size(420, 80);
			histostretchGB.TabIndex = 13;
			histostretchGB.TabStop = false;
			histostretchGB.Text = "Histogram Equalisation";
			rgbhistoCB.AutoSize = true;
			rgbhistoCB.Checked = true;
			rgbhistoCB.CheckState = System.Windows.Forms.CheckState.Checked;
			rgbhistoCB.Enabled = false;
			rgbhistoCB.Location = new System.Drawing.Point(3, 55);
			rgbhistoCB.Name = "rgbhistoCB";
			rgbhistoCB.Size = new System.Drawing.Size(224, 17);
			rgbhistoCB.TabIndex = 7;
			rgbhistoCB.Text = "Equalise R, G and B Channels Individually";
			rgbhistoCB.UseVisualStyleBackColor = true;
			pictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pictureBox2.Image = Properties.Resources.histogram;
			pictureBox2.Location = new System.Drawing.Point(395, 11);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(20, 20);
			pictureBox2.TabIndex = 14;
			pictureBox2.TabStop = false;
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(244, 17);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(15, 13);
			label11.TabIndex = 6;
			label11.Text = "%";
			hs_white_pointNUD.Enabled = false;
			hs_white_pointNUD.Location = new System.Drawing.Point(196, 15);
			hs_white_pointNUD.Minimum = new decimal(new int[] {
				                                1,
				                                0,
				                                0,
				                                0});
			hs_white_pointNUD.Name = "hs_white_pointNUD";
			hs_white_pointNUD.Size = new System.Drawing.Size(42, 20);
			hs_white_pointNUD.TabIndex = 6;
			hs_white_pointNUD.Value = new decimal(new int[] {
				                              75,
				                              0,
				                              0,
				                              0});
			hs_white_pointCB.AutoSize = true;
			hs_white_pointCB.Location = new System.Drawing.Point(3, 16);
			hs_white_pointCB.Name = "hs_white_pointCB";
			hs_white_pointCB.Size = new System.Drawing.Size(187, 17);
			hs_white_pointCB.TabIndex = 1;
			hs_white_pointCB.Text = "Stretch Histogram White Point To:";
			hs_white_pointCB.UseVisualStyleBackColor = true;
			hs_white_pointCB.CheckedChanged += new EventHandler(histostretchCB_CheckedChanged);

			groupBox3.BackColor = Color.White;
			groupBox3.Controls.Add(this.planetary_animation_gifCB);
			groupBox3.Controls.Add(this.avi_archiveCB);
			groupBox3.Controls.Add(this.planetary_animation_aviCB);
			groupBox3.Controls.Add(this.issCB);
			groupBox3.Controls.Add(this.solar_closeupCB);
			groupBox3.Controls.Add(this.solar_full_discCB);
			groupBox3.Controls.Add(this.planetaryCB);
			groupBox3.Location = new System.Drawing.Point(363, 3);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(447, 68);
			groupBox3.TabIndex = 3;
			groupBox3.TabStop = false;
			groupBox3.Text = "Optimise Options For:";
			planetary_animation_gifCB.AutoSize = true;
			planetary_animation_gifCB.ForeColor = Color.Green;
			planetary_animation_gifCB.Location = new System.Drawing.Point(232, 32);
			planetary_animation_gifCB.Name = "planetary_animation_gifCB";
			planetary_animation_gifCB.Size = new System.Drawing.Size(145, 17);
			planetary_animation_gifCB.TabIndex = 6;
			planetary_animation_gifCB.Text = "Planetary Animation (GIF)";
			planetary_animation_gifCB.UseVisualStyleBackColor = true;
			planetary_animation_gifCB.CheckedChanged += new EventHandler(planetary_animation_gifCB_CheckedChanged);
			avi_archiveCB.AutoSize = true;
			avi_archiveCB.ForeColor = Color.Green;
			avi_archiveCB.Location = new System.Drawing.Point(7, 49);
			avi_archiveCB.Name = "avi_archiveCB";
			avi_archiveCB.Size = new System.Drawing.Size(82, 17);
			avi_archiveCB.TabIndex = 5;
			avi_archiveCB.Text = "AVI Archive";
			avi_archiveCB.UseVisualStyleBackColor = true;
			avi_archiveCB.CheckedChanged += new EventHandler(avi_archiveCB_CheckedChanged);
			planetary_animation_aviCB.AutoSize = true;
			planetary_animation_aviCB.ForeColor = Color.Green;
			planetary_animation_aviCB.Location = new System.Drawing.Point(232, 15);
			planetary_animation_aviCB.Name = "planetary_animation_aviCB";
			planetary_animation_aviCB.Size = new System.Drawing.Size(145, 17);
			planetary_animation_aviCB.TabIndex = 4;
			planetary_animation_aviCB.Text = "Planetary Animation (AVI)";
			planetary_animation_aviCB.UseVisualStyleBackColor = true;
			planetary_animation_aviCB.CheckedChanged += new EventHandler(planetaryanimationCB_CheckedChanged);
			issCB.AutoSize = true;
			issCB.ForeColor = Color.Green;
			issCB.Location = new System.Drawing.Point(7, 32);
			issCB.Name = "issCB";
			issCB.Size = new System.Drawing.Size(43, 17);
			issCB.TabIndex = 3;
			issCB.Text = "ISS";
			issCB.UseVisualStyleBackColor = true;
			issCB.CheckedChanged += new EventHandler(issCB_CheckedChanged);
			solar_closeupCB.AutoSize = true;
			solar_closeupCB.ForeColor = Color.Green;
			solar_closeupCB.Location = new System.Drawing.Point(95, 15);
			solar_closeupCB.Name = "solar_closeupCB";
			solar_closeupCB.Size = new System.Drawing.Size(126, 17);
			solar_closeupCB.TabIndex = 2;
			solar_closeupCB.Text = "Solar/Lunar Close-up";
			solar_closeupCB.UseVisualStyleBackColor = true;
			solar_closeupCB.CheckedChanged += new EventHandler(solarCB_CheckedChanged);
			solar_full_discCB.AutoSize = true;
			solar_full_discCB.ForeColor = Color.Green;
			solar_full_discCB.Location = new System.Drawing.Point(95, 32);
			solar_full_discCB.Name = "solar_full_discCB";
			solar_full_discCB.Size = new System.Drawing.Size(125, 17);
			solar_full_discCB.TabIndex = 1;
			solar_full_discCB.Text = "Solar/Lunar Full Disc";
			solar_full_discCB.UseVisualStyleBackColor = true;
			solar_full_discCB.CheckedChanged += new EventHandler(lunarCB_CheckedChanged);
			planetaryCB.AutoSize = true;
			planetaryCB.ForeColor = Color.Green;
			planetaryCB.Location = new System.Drawing.Point(7, 15);
			planetaryCB.Name = "planetaryCB";
			planetaryCB.Size = new System.Drawing.Size(70, 17);
			planetaryCB.TabIndex = 0;
			planetaryCB.Text = "Planetary";
			planetaryCB.UseVisualStyleBackColor = true;
			planetaryCB.CheckedChanged += new EventHandler(planetaryCB_CheckedChanged);

			protectbayerCB.AutoSize = true;
			protectbayerCB.Location = new System.Drawing.Point(6, 39);
			protectbayerCB.Name = "protectbayerCB";
			protectbayerCB.Size = new System.Drawing.Size(334, 17);
			protectbayerCB.TabIndex = 3;
			protectbayerCB.Text = "Protect Bayer Pattern When Centring/Cropping (Do Not Debayer)";
			protectbayerCB.UseVisualStyleBackColor = true;

			ipframedroppingGB.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ipframedroppingGB.Controls.Add(this.framedroppingPB);
			ipframedroppingGB.Controls.Add(this.label16);
			ipframedroppingGB.Controls.Add(this.ipframedropNUD);
			ipframedroppingGB.Dock = System.Windows.Forms.DockStyle.Top;
			ipframedroppingGB.Location = new System.Drawing.Point(0, 188);
			ipframedroppingGB.Name = "ipframedroppingGB";
			ipframedroppingGB.Size = new System.Drawing.Size(425, 49);
			ipframedroppingGB.TabIndex = 17;
			ipframedroppingGB.TabStop = false;
			ipframedroppingGB.Text = "Input Frame Dropping";
			framedroppingPB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			framedroppingPB.Image = Properties.Resources.frame_dropping;
			framedroppingPB.Location = new System.Drawing.Point(397, 11);
			framedroppingPB.Name = "framedroppingPB";
			framedroppingPB.Size = new System.Drawing.Size(20, 20);
			framedroppingPB.TabIndex = 13;
			framedroppingPB.TabStop = false;
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(52, 22);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(206, 13);
			label16.TabIndex = 2;
			label16.Text = "Frames To Drop After Each Frame Is Input";
			ipframedropNUD.Location = new System.Drawing.Point(6, 19);
			ipframedropNUD.Maximum = new decimal(new int[] {
				                             99999,
				                             0,
				                             0,
				                             0});
			ipframedropNUD.Name = "ipframedropNUD";
			ipframedropNUD.Size = new System.Drawing.Size(44, 20);
			ipframedropNUD.TabIndex = 1;

			colourdetectionGB.Controls.Add(this.colour_monoPB);
			colourdetectionGB.Controls.Add(this.colourdetectionCB);
			colourdetectionGB.Dock = System.Windows.Forms.DockStyle.Top;
			colourdetectionGB.Location = new System.Drawing.Point(0, 237);
			colourdetectionGB.Name = "colourdetectionGB";
			colourdetectionGB.Size = new System.Drawing.Size(425, 50);
			colourdetectionGB.TabIndex = 18;
			colourdetectionGB.TabStop = false;
			colourdetectionGB.Text = "Input Frame Colour/Monochrome";
			colour_monoPB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			colour_monoPB.Image = Properties.Resources.mono_colour2;
			colour_monoPB.Location = new System.Drawing.Point(397, 11);
			colour_monoPB.Name = "colour_monoPB";
			colour_monoPB.Size = new System.Drawing.Size(20, 20);
			colour_monoPB.TabIndex = 11;
			colour_monoPB.TabStop = false;
			colourdetectionCB.DisplayMember = "0";
			colourdetectionCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			colourdetectionCB.FormattingEnabled = true;
			colourdetectionCB.Items.AddRange(new object[] {
				"AutoDetect",
				"Monochrome",
				"Colour"});
			colourdetectionCB.Location = new System.Drawing.Point(9, 19);
			colourdetectionCB.MaxDropDownItems = 10;
			colourdetectionCB.Name = "colourdetectionCB";
			colourdetectionCB.Size = new System.Drawing.Size(99, 21);
			colourdetectionCB.TabIndex = 9;
			colourdetectionCB.ValueMember = "0";
			colourdetectionCB.SelectedIndexChanged += new EventHandler(colourdetectionCB_SelectedIndexChanged);

			raw_output_colour_spaceCB.DisplayMember = "0";
			raw_output_colour_spaceCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			raw_output_colour_spaceCB.FormattingEnabled = true;
			raw_output_colour_spaceCB.ItemHeight = 13;
			raw_output_colour_spaceCB.Items.AddRange(new object[] {
				"Raw Camera Sensor Colour (Fastest)",
				"sRGB D65",
				"Adobe RGB (1998) D65",
				"Wide Gamut RGB D65",
				"Kodak ProPhoto RGB D65",
				"XYZ ",
				"ACES"});
			raw_output_colour_spaceCB.Location = new System.Drawing.Point(3, 35);
			raw_output_colour_spaceCB.MaxDropDownItems = 10;
			raw_output_colour_spaceCB.Name = "raw_output_colour_spaceCB";
			raw_output_colour_spaceCB.Size = new System.Drawing.Size(208, 21);
			raw_output_colour_spaceCB.TabIndex = 9;
			raw_output_colour_spaceCB.ValueMember = "0";

			raw_highlight_recovery_typeCB.DisplayMember = "0";
			raw_highlight_recovery_typeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			raw_highlight_recovery_typeCB.FormattingEnabled = true;
			raw_highlight_recovery_typeCB.ItemHeight = 13;
			raw_highlight_recovery_typeCB.Items.AddRange(new object[] {
				"Clip all highlights to solid white",
				"Leave highlights unclipped (fastest)",
				"Blend clipped and unclipped values together",
				"Reconstruct highlights. (-H=3)",
				"Reconstruct highlights. (-H=4)",
				"Reconstruct highlights. (-H=5)",
				"Reconstruct highlights. (-H=6)",
				"Reconstruct highlights. (-H=7)",
				"Reconstruct highlights. (-H=8)",
				"Reconstruct highlights. (-H=9)"});
			raw_highlight_recovery_typeCB.Location = new System.Drawing.Point(13, 120);
			raw_highlight_recovery_typeCB.MaxDropDownItems = 10;
			raw_highlight_recovery_typeCB.Name = "raw_highlight_recovery_typeCB";
			raw_highlight_recovery_typeCB.Size = new System.Drawing.Size(234, 21);
			raw_highlight_recovery_typeCB.TabIndex = 11;
			raw_highlight_recovery_typeCB.ValueMember = "0";

			inputdatetimeformatCB.DisplayMember = "0";
			inputdatetimeformatCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			inputdatetimeformatCB.FormattingEnabled = true;
			inputdatetimeformatCB.Items.AddRange(new object[] {
				"Firecapture 1",
				"Firecapture 1 (with count)",
				"Firecapture 2",
				"Firecapture 2 (with count)",
				"IC Capture",
				"SharpCap",
				"WinJUPOS",
				"WinJUPOS (old style)",
				"wxAstroCapture",
				"Custom 1",
				"Custom 2",
				"Custom 3"});
			inputdatetimeformatCB.Location = new System.Drawing.Point(5, 15);
			inputdatetimeformatCB.MaxDropDownItems = 10;
			inputdatetimeformatCB.Name = "inputdatetimeformatCB";
			inputdatetimeformatCB.Size = new System.Drawing.Size(149, 21);
			inputdatetimeformatCB.TabIndex = 21;
			inputdatetimeformatCB.ValueMember = "0";
			inputdatetimeformatCB.SelectedIndexChanged += new EventHandler(inputdatetimeformatCB_SelectedIndexChanged);

			datetimeTB.BackColor = SystemColors.Window;
			datetimeTB.Location = new System.Drawing.Point(160, 16);
			datetimeTB.Name = "datetimeTB";
			datetimeTB.Size = new System.Drawing.Size(155, 20);
			datetimeTB.TabIndex = 0;
			datetimeTB.Validated += new EventHandler(datetimeTB_Validated);

			winjuposfilenameCB.AutoSize = true;
			winjuposfilenameCB.Location = new System.Drawing.Point(6, 16);
			winjuposfilenameCB.Name = "winjuposfilenameCB";
			winjuposfilenameCB.Size = new System.Drawing.Size(232, 17);
			winjuposfilenameCB.TabIndex = 3;
			winjuposfilenameCB.Text = "Generate WinJUPOS Compatible Filenames";
			winjuposfilenameCB.UseVisualStyleBackColor = true;
			winjuposfilenameCB.CheckedChanged += new EventHandler(winjuposfilenameCB_CheckedChanged);

			label19.AutoSize = true;
			label19.ForeColor = SystemColors.ControlText;
			label19.Location = new System.Drawing.Point(54, 113);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(299, 13);
			label19.TabIndex = 20;
			label19.Text = "Input Frames Per Second (For SER Files Without Timestamps)";
			inputframespersecondNUD.Location = new System.Drawing.Point(4, 111);
			inputframespersecondNUD.Maximum = new decimal(new int[] {
				                                  500,
				                                  0,
				                                  0,
				                                  0});
			inputframespersecondNUD.Minimum = new decimal(new int[] {
				                                  1,
				                                  0,
				                                  0,
				                                  0});
			inputframespersecondNUD.Name = "inputframespersecondNUD";
			inputframespersecondNUD.Size = new System.Drawing.Size(44, 20);
			inputframespersecondNUD.TabIndex = 19;
			inputframespersecondNUD.Value = new decimal(new int[] {
				                                60,
				                                0,
				                                0,
				                                0});

			winjuposGB.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			winjuposGB.Controls.Add(this.winjuposPB);
			winjuposGB.Controls.Add(this.winjuposfilenameCB);
			winjuposGB.Controls.Add(this.winjupostimeCB);
			winjuposGB.Controls.Add(this.label20);
			winjuposGB.Dock = System.Windows.Forms.DockStyle.Top;
			winjuposGB.Location = new System.Drawing.Point(0, 588);
			winjuposGB.Name = "winjuposGB";
			winjuposGB.Size = new System.Drawing.Size(424, 70);
			winjuposGB.TabIndex = 19;
			winjuposGB.TabStop = false;
			winjuposGB.Text = "WinJUPOS Compatible Filenames";
			winjuposGB.EnabledChanged += new EventHandler(EnabledChangedEventHandler);
			winjuposPB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			winjuposPB.Image = Properties.Resources.winjupos;
			winjuposPB.Location = new System.Drawing.Point(399, 11);
			winjuposPB.Name = "winjuposPB";
			winjuposPB.Size = new System.Drawing.Size(20, 20);
			winjuposPB.TabIndex = 20;
			winjuposPB.TabStop = false;
			winjupostimeCB.DisplayMember = "0";
			winjupostimeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			winjupostimeCB.FormattingEnabled = true;
			winjupostimeCB.IntegralHeight = false;
			winjupostimeCB.Items.AddRange(new object[] {
				"Output Frames Mid-Point Time",
				"Earliest Output Frame Time",
				"First Output Frame Time"});
			winjupostimeCB.Location = new System.Drawing.Point(6, 39);
			winjupostimeCB.MaxDropDownItems = 10;
			winjupostimeCB.Name = "winjupostimeCB";
			winjupostimeCB.Size = new System.Drawing.Size(179, 21);
			winjupostimeCB.TabIndex = 24;
			winjupostimeCB.ValueMember = "0";
			label20.AutoSize = true;
			label20.Location = new System.Drawing.Point(191, 43);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(131, 13);
			label20.TabIndex = 25;
			label20.Text = "Time To Use For Filename";
			old_format_aviCB.AutoSize = true;
			old_format_aviCB.Location = new System.Drawing.Point(6, 4);
			old_format_aviCB.Name = "old_format_aviCB";
			old_format_aviCB.Size = new System.Drawing.Size(163, 17);
			old_format_aviCB.TabIndex = 21;
			old_format_aviCB.Text = "Generate Old Format AVI File";
			old_format_aviCB.UseVisualStyleBackColor = true;
			old_format_aviCB.CheckedChanged += new EventHandler(old_format_aviCB_CheckedChanged);

			avi_codecCB.DisplayMember = "0";
			avi_codecCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			avi_codecCB.FormattingEnabled = true;
			avi_codecCB.ItemHeight = 13;
			avi_codecCB.Items.AddRange(new object[] {
				"DIB (RAW Uncompressed)",
				"ULRG (Ut Video Lossless Compression)",
				"FMP4 (MPEG-4 Lossy Compression)"});
			avi_codecCB.Location = new System.Drawing.Point(7, 17);
			avi_codecCB.MaxDropDownItems = 10;
			avi_codecCB.Name = "avi_codecCB";
			avi_codecCB.Size = new System.Drawing.Size(230, 21);
			avi_codecCB.TabIndex = 22;
			avi_codecCB.ValueMember = "0";
			avi_codecCB.SelectedIndexChanged += new EventHandler(avi_codecCB_SelectedIndexChanged);

			input_gainNUD.DecimalPlaces = 1;
			input_gainNUD.Increment = new decimal(new int[] {
				                              1,
				                              0,
				                              0,
				                              65536});
			input_gainNUD.Location = new System.Drawing.Point(6, 18);
			input_gainNUD.Maximum = new decimal(new int[] {
				                            64,
				                            0,
				                            0,
				                            0});
			input_gainNUD.Minimum = new decimal(new int[] {
				                            5,
				                            0,
				                            0,
				                            65536});
			input_gainNUD.Name = "input_gainNUD";
			input_gainNUD.Size = new System.Drawing.Size(60, 20);
			input_gainNUD.TabIndex = 17;
			input_gainNUD.Value = new decimal(new int[] {
				                          1,
				                          0,
				                          0,
				                          0});
			input_gainLAB.AutoSize = true;
			input_gainLAB.Location = new System.Drawing.Point(72, 20);
			input_gainLAB.Name = "input_gainLAB";
			input_gainLAB.Size = new System.Drawing.Size(239, 13);
			input_gainLAB.TabIndex = 18;
			input_gainLAB.Text = "Gain To Apply To Each Frame Before Processing";
			edge_in_shadowCB.DisplayMember = "0";
			edge_in_shadowCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			edge_in_shadowCB.FormattingEnabled = true;
			edge_in_shadowCB.ItemHeight = 13;
			edge_in_shadowCB.Items.AddRange(new object[] {
				"None",
				"Top Left Hand Side ",
				"Left Hand Side",
				"Bottom Left Hand Side",
				"Top Right Hand Side",
				"Right Hand Side",
				"Bottom Right Hand Side",
				"Top",
				"Bottom"});
			edge_in_shadowCB.Location = new System.Drawing.Point(3, 4);
			edge_in_shadowCB.MaxDropDownItems = 10;
			edge_in_shadowCB.Name = "edge_in_shadowCB";
			edge_in_shadowCB.Size = new System.Drawing.Size(165, 21);
			edge_in_shadowCB.TabIndex = 10;
			edge_in_shadowCB.ValueMember = "0";
			edge_in_shadowCB.SelectedIndexChanged += new EventHandler(edge_in_shadowCB_SelectedIndexChanged);
			old_format_max_sizeCB.DisplayMember = "0";
			old_format_max_sizeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			old_format_max_sizeCB.Enabled = false;
			old_format_max_sizeCB.FormattingEnabled = true;
			old_format_max_sizeCB.Items.AddRange(new object[] {
				"4GB Maximum Size",
				"2GB Maximum Size"});
			old_format_max_sizeCB.Location = new System.Drawing.Point(205, 2);
			old_format_max_sizeCB.MaxDropDownItems = 10;
			old_format_max_sizeCB.Name = "old_format_max_sizeCB";
			old_format_max_sizeCB.Size = new System.Drawing.Size(149, 21);
			old_format_max_sizeCB.TabIndex = 22;
			old_format_max_sizeCB.ValueMember = "0";

			avi_safe_frame_widthCB.AutoSize = true;
			avi_safe_frame_widthCB.Location = new System.Drawing.Point(9, 95);
			avi_safe_frame_widthCB.Name = "avi_safe_frame_widthCB";
			avi_safe_frame_widthCB.Size = new System.Drawing.Size(289, 17);
			avi_safe_frame_widthCB.TabIndex = 22;
			avi_safe_frame_widthCB.Text = "Modify AVI Frame Width To Safe Size (DIB Codec Only)";
			avi_safe_frame_widthCB.UseVisualStyleBackColor = true;

			extract_date_timeCB.AutoSize = true;
			extract_date_timeCB.Dock = System.Windows.Forms.DockStyle.Top;
			extract_date_timeCB.Location = new System.Drawing.Point(3, 16);
			extract_date_timeCB.Name = "extract_date_timeCB";
			extract_date_timeCB.Size = new System.Drawing.Size(413, 17);
			extract_date_timeCB.TabIndex = 4;
			extract_date_timeCB.Text = "Extract File Start Date/Time From Filename";
			extract_date_timeCB.UseVisualStyleBackColor = true;
			extract_date_timeCB.CheckedChanged += new EventHandler(extract_date_timeCB_CheckedChanged);
			includequalityvalueCB.AutoSize = true;
			includequalityvalueCB.Location = new System.Drawing.Point(6, 87);
			includequalityvalueCB.Name = "includequalityvalueCB";
			includequalityvalueCB.Size = new System.Drawing.Size(183, 17);
			includequalityvalueCB.TabIndex = 18;
			includequalityvalueCB.Text = "Include Quality Value In Filename";
			includequalityvalueCB.UseVisualStyleBackColor = true;

			noframerenumberCB.AutoSize = true;
			noframerenumberCB.Location = new System.Drawing.Point(6, 41);
			noframerenumberCB.Name = "noframerenumberCB";
			noframerenumberCB.Size = new System.Drawing.Size(191, 17);
			noframerenumberCB.TabIndex = 1;
			noframerenumberCB.Text = "Disable Image Frame Renumbering";
			noframerenumberCB.UseVisualStyleBackColor = true;

			dark_frame_subtractionCB.AutoSize = true;
			dark_frame_subtractionCB.Checked = true;
			dark_frame_subtractionCB.CheckState = System.Windows.Forms.CheckState.Checked;
			dark_frame_subtractionCB.Location = new System.Drawing.Point(6, 20);
			dark_frame_subtractionCB.Name = "dark_frame_subtractionCB";
			dark_frame_subtractionCB.Size = new System.Drawing.Size(174, 17);
		}
		#endregion
	}
}
