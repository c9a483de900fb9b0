using System;
using System.Drawing;

namespace PIPP_Application
{
	partial class testrunForm
	{
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(testrunForm));
            this.imageTAB = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vrulerPB = new System.Windows.Forms.PictureBox();
            this.hrulerPB = new System.Windows.Forms.PictureBox();
            this.test_imagePAN = new System.Windows.Forms.Panel();
            this.testrunPB = new System.Windows.Forms.PictureBox();
            this.rmax_valueLAB = new System.Windows.Forms.Label();
            this.zoomGB = new System.Windows.Forms.GroupBox();
            this.zoom_minusBUT = new System.Windows.Forms.Button();
            this.zoomCB = new System.Windows.Forms.ComboBox();
            this.zoom_plusBUT = new System.Windows.Forms.Button();
            this.save_frameBUT = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lhsPAN = new System.Windows.Forms.Panel();
            this.optionsGB = new System.Windows.Forms.GroupBox();
            this.show_afb_aoiCB = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.update_imageBUT = new System.Windows.Forms.Button();
            this.max_pixel_value_greyGB = new System.Windows.Forms.GroupBox();
            this.grey_textLAB = new System.Windows.Forms.Label();
            this.grey_max_valueLAB = new System.Windows.Forms.Label();
            this.max_pixel_value_rgbGB = new System.Windows.Forms.GroupBox();
            this.b_textLAB = new System.Windows.Forms.Label();
            this.g_textLAB = new System.Windows.Forms.Label();
            this.r_textLAB = new System.Windows.Forms.Label();
            this.bmax_valueLAB = new System.Windows.Forms.Label();
            this.gmax_valueLAB = new System.Windows.Forms.Label();
            this.frame_sizeGB = new System.Windows.Forms.GroupBox();
            this.frame_sizeLAB = new System.Windows.Forms.Label();
            this.detect_thresholdGB = new System.Windows.Forms.GroupBox();
            this.detect_thresholdLAB = new System.Windows.Forms.Label();
            this.frame_numberGB = new System.Windows.Forms.GroupBox();
            this.frame_numberLAB = new System.Windows.Forms.Label();
            this.imageTAB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vrulerPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hrulerPB)).BeginInit();
            this.test_imagePAN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testrunPB)).BeginInit();
            this.zoomGB.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.lhsPAN.SuspendLayout();
            this.optionsGB.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.max_pixel_value_greyGB.SuspendLayout();
            this.max_pixel_value_rgbGB.SuspendLayout();
            this.frame_sizeGB.SuspendLayout();
            this.detect_thresholdGB.SuspendLayout();
            this.frame_numberGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageTAB
            // 
            this.imageTAB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.imageTAB.BackColor = System.Drawing.Color.White;
            this.imageTAB.ColumnCount = 2;
            this.imageTAB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.imageTAB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.imageTAB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.imageTAB.Controls.Add(this.panel2, 0, 0);
            this.imageTAB.Controls.Add(this.vrulerPB, 0, 1);
            this.imageTAB.Controls.Add(this.hrulerPB, 1, 0);
            this.imageTAB.Controls.Add(this.test_imagePAN, 1, 1);
            this.imageTAB.Location = new System.Drawing.Point(120, 0);
            this.imageTAB.Margin = new System.Windows.Forms.Padding(0);
            this.imageTAB.Name = "imageTAB";
            this.imageTAB.RowCount = 2;
            this.imageTAB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.imageTAB.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.imageTAB.Size = new System.Drawing.Size(160, 300);
            this.imageTAB.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Cornsilk;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(30, 30);
            this.panel2.TabIndex = 5;
            // 
            // vrulerPB
            // 
            this.vrulerPB.Dock = System.Windows.Forms.DockStyle.Top;
            this.vrulerPB.Image = ((System.Drawing.Image)(resources.GetObject("vrulerPB.Image")));
            this.vrulerPB.Location = new System.Drawing.Point(0, 30);
            this.vrulerPB.Margin = new System.Windows.Forms.Padding(0);
            this.vrulerPB.Name = "vrulerPB";
            this.vrulerPB.Size = new System.Drawing.Size(30, 2048);
            this.vrulerPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.vrulerPB.TabIndex = 2;
            this.vrulerPB.TabStop = false;
            // 
            // hrulerPB
            // 
            this.hrulerPB.Dock = System.Windows.Forms.DockStyle.Left;
            this.hrulerPB.Image = global::PIPP_Application.Properties.Resources.h_ruler_x1;
            this.hrulerPB.Location = new System.Drawing.Point(30, 0);
            this.hrulerPB.Margin = new System.Windows.Forms.Padding(0);
            this.hrulerPB.Name = "hrulerPB";
            this.hrulerPB.Size = new System.Drawing.Size(24000, 30);
            this.hrulerPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.hrulerPB.TabIndex = 1;
            this.hrulerPB.TabStop = false;
            // 
            // test_imagePAN
            // 
            this.test_imagePAN.AutoScroll = true;
            this.test_imagePAN.AutoSize = true;
            this.test_imagePAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.test_imagePAN.Controls.Add(this.testrunPB);
            this.test_imagePAN.Location = new System.Drawing.Point(30, 30);
            this.test_imagePAN.Margin = new System.Windows.Forms.Padding(0);
            this.test_imagePAN.Name = "test_imagePAN";
            this.test_imagePAN.Size = new System.Drawing.Size(30, 30);
            this.test_imagePAN.TabIndex = 6;
            this.test_imagePAN.Scroll += new System.Windows.Forms.ScrollEventHandler(this.test_imagePAN_Scroll);
            // 
            // testrunPB
            // 
            this.testrunPB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.testrunPB.Location = new System.Drawing.Point(0, 0);
            this.testrunPB.Margin = new System.Windows.Forms.Padding(0);
            this.testrunPB.Name = "testrunPB";
            this.testrunPB.Size = new System.Drawing.Size(30, 30);
            this.testrunPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.testrunPB.TabIndex = 4;
            this.testrunPB.TabStop = false;
            this.testrunPB.Paint += new System.Windows.Forms.PaintEventHandler(this.testrunPB_Paint);
            this.testrunPB.DoubleClick += new System.EventHandler(this.testrunPB_DoubleClick);
            this.testrunPB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.testrunPB_MouseDown);
            this.testrunPB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.testrunPB_MouseMove);
            this.testrunPB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.testrunPB_MouseUp);
            // 
            // rmax_valueLAB
            // 
            this.rmax_valueLAB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rmax_valueLAB.Location = new System.Drawing.Point(2, 16);
            this.rmax_valueLAB.Name = "rmax_valueLAB";
            this.rmax_valueLAB.Size = new System.Drawing.Size(33, 13);
            this.rmax_valueLAB.TabIndex = 2;
            this.rmax_valueLAB.Text = "100%";
            this.rmax_valueLAB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // zoomGB
            // 
            this.zoomGB.Controls.Add(this.zoom_minusBUT);
            this.zoomGB.Controls.Add(this.zoomCB);
            this.zoomGB.Controls.Add(this.zoom_plusBUT);
            this.zoomGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.zoomGB.Location = new System.Drawing.Point(4, 223);
            this.zoomGB.Name = "zoomGB";
            this.zoomGB.Size = new System.Drawing.Size(110, 47);
            this.zoomGB.TabIndex = 4;
            this.zoomGB.TabStop = false;
            this.zoomGB.Text = "Zoom";
            // 
            // zoom_minusBUT
            // 
            this.zoom_minusBUT.Location = new System.Drawing.Point(4, 17);
            this.zoom_minusBUT.Name = "zoom_minusBUT";
            this.zoom_minusBUT.Size = new System.Drawing.Size(18, 23);
            this.zoom_minusBUT.TabIndex = 13;
            this.zoom_minusBUT.Text = "-";
            this.zoom_minusBUT.UseVisualStyleBackColor = true;
            this.zoom_minusBUT.Click += new System.EventHandler(this.zoom_minusBUT_Click);
            // 
            // zoomCB
            // 
            this.zoomCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zoomCB.FormattingEnabled = true;
            this.zoomCB.Items.AddRange(new object[] {
            "400%",
            "200%",
            "100%",
            "50%",
            "25%",
            "12.5%"});
            this.zoomCB.Location = new System.Drawing.Point(28, 17);
            this.zoomCB.Name = "zoomCB";
            this.zoomCB.Size = new System.Drawing.Size(51, 21);
            this.zoomCB.TabIndex = 1;
            this.zoomCB.SelectedIndexChanged += new System.EventHandler(this.zoomCB_SelectedIndexChanged);
            // 
            // zoom_plusBUT
            // 
            this.zoom_plusBUT.Location = new System.Drawing.Point(86, 17);
            this.zoom_plusBUT.Name = "zoom_plusBUT";
            this.zoom_plusBUT.Size = new System.Drawing.Size(18, 23);
            this.zoom_plusBUT.TabIndex = 12;
            this.zoom_plusBUT.Text = "+";
            this.zoom_plusBUT.UseVisualStyleBackColor = true;
            this.zoom_plusBUT.Click += new System.EventHandler(this.zoom_plusBUT_Click);
            // 
            // save_frameBUT
            // 
            this.save_frameBUT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.save_frameBUT.Location = new System.Drawing.Point(5, 47);
            this.save_frameBUT.Name = "save_frameBUT";
            this.save_frameBUT.Size = new System.Drawing.Size(100, 23);
            this.save_frameBUT.TabIndex = 3;
            this.save_frameBUT.Text = "Save Image";
            this.save_frameBUT.UseVisualStyleBackColor = true;
            this.save_frameBUT.Click += new System.EventHandler(this.button1_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Cornsilk;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.imageTAB, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lhsPAN, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(561, 396);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // lhsPAN
            // 
            this.lhsPAN.AutoSize = true;
            this.lhsPAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lhsPAN.BackColor = System.Drawing.Color.Cornsilk;
            this.lhsPAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lhsPAN.Controls.Add(this.optionsGB);
            this.lhsPAN.Controls.Add(this.groupBox1);
            this.lhsPAN.Controls.Add(this.zoomGB);
            this.lhsPAN.Controls.Add(this.max_pixel_value_greyGB);
            this.lhsPAN.Controls.Add(this.max_pixel_value_rgbGB);
            this.lhsPAN.Controls.Add(this.frame_sizeGB);
            this.lhsPAN.Controls.Add(this.detect_thresholdGB);
            this.lhsPAN.Controls.Add(this.frame_numberGB);
            this.lhsPAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lhsPAN.Location = new System.Drawing.Point(0, 0);
            this.lhsPAN.Margin = new System.Windows.Forms.Padding(0);
            this.lhsPAN.Name = "lhsPAN";
            this.lhsPAN.Padding = new System.Windows.Forms.Padding(4);
            this.lhsPAN.Size = new System.Drawing.Size(120, 396);
            this.lhsPAN.TabIndex = 2;
            // 
            // optionsGB
            // 
            this.optionsGB.Controls.Add(this.show_afb_aoiCB);
            this.optionsGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsGB.Location = new System.Drawing.Point(4, 345);
            this.optionsGB.Name = "optionsGB";
            this.optionsGB.Padding = new System.Windows.Forms.Padding(5);
            this.optionsGB.Size = new System.Drawing.Size(110, 40);
            this.optionsGB.TabIndex = 15;
            this.optionsGB.TabStop = false;
            this.optionsGB.Text = "Options";
            this.optionsGB.Visible = false;
            // 
            // show_afb_aoiCB
            // 
            this.show_afb_aoiCB.AutoSize = true;
            this.show_afb_aoiCB.Checked = true;
            this.show_afb_aoiCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.show_afb_aoiCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.show_afb_aoiCB.Location = new System.Drawing.Point(5, 18);
            this.show_afb_aoiCB.Name = "show_afb_aoiCB";
            this.show_afb_aoiCB.Size = new System.Drawing.Size(100, 17);
            this.show_afb_aoiCB.TabIndex = 15;
            this.show_afb_aoiCB.Text = "Show AFB/AOI";
            this.show_afb_aoiCB.UseVisualStyleBackColor = true;
            this.show_afb_aoiCB.CheckedChanged += new System.EventHandler(this.show_afb_aoiCB_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.save_frameBUT);
            this.groupBox1.Controls.Add(this.update_imageBUT);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(4, 270);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(110, 75);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Control";
            // 
            // update_imageBUT
            // 
            this.update_imageBUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.update_imageBUT.Location = new System.Drawing.Point(5, 18);
            this.update_imageBUT.Name = "update_imageBUT";
            this.update_imageBUT.Size = new System.Drawing.Size(100, 23);
            this.update_imageBUT.TabIndex = 12;
            this.update_imageBUT.Text = "Update Image";
            this.update_imageBUT.UseVisualStyleBackColor = true;
            this.update_imageBUT.Click += new System.EventHandler(this.update_imageBUT_Click);
            // 
            // max_pixel_value_greyGB
            // 
            this.max_pixel_value_greyGB.Controls.Add(this.grey_textLAB);
            this.max_pixel_value_greyGB.Controls.Add(this.grey_max_valueLAB);
            this.max_pixel_value_greyGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.max_pixel_value_greyGB.Location = new System.Drawing.Point(4, 169);
            this.max_pixel_value_greyGB.Name = "max_pixel_value_greyGB";
            this.max_pixel_value_greyGB.Size = new System.Drawing.Size(110, 54);
            this.max_pixel_value_greyGB.TabIndex = 8;
            this.max_pixel_value_greyGB.TabStop = false;
            this.max_pixel_value_greyGB.Text = "Max Pixel Value";
            // 
            // grey_textLAB
            // 
            this.grey_textLAB.AutoSize = true;
            this.grey_textLAB.BackColor = System.Drawing.Color.Gray;
            this.grey_textLAB.ForeColor = System.Drawing.Color.White;
            this.grey_textLAB.Location = new System.Drawing.Point(37, 35);
            this.grey_textLAB.Name = "grey_textLAB";
            this.grey_textLAB.Size = new System.Drawing.Size(29, 13);
            this.grey_textLAB.TabIndex = 6;
            this.grey_textLAB.Text = "Grey";
            this.grey_textLAB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grey_max_valueLAB
            // 
            this.grey_max_valueLAB.Location = new System.Drawing.Point(36, 16);
            this.grey_max_valueLAB.Name = "grey_max_valueLAB";
            this.grey_max_valueLAB.Size = new System.Drawing.Size(33, 13);
            this.grey_max_valueLAB.TabIndex = 3;
            this.grey_max_valueLAB.Text = "100%";
            this.grey_max_valueLAB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_pixel_value_rgbGB
            // 
            this.max_pixel_value_rgbGB.Controls.Add(this.b_textLAB);
            this.max_pixel_value_rgbGB.Controls.Add(this.g_textLAB);
            this.max_pixel_value_rgbGB.Controls.Add(this.r_textLAB);
            this.max_pixel_value_rgbGB.Controls.Add(this.bmax_valueLAB);
            this.max_pixel_value_rgbGB.Controls.Add(this.gmax_valueLAB);
            this.max_pixel_value_rgbGB.Controls.Add(this.rmax_valueLAB);
            this.max_pixel_value_rgbGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.max_pixel_value_rgbGB.Location = new System.Drawing.Point(4, 115);
            this.max_pixel_value_rgbGB.Name = "max_pixel_value_rgbGB";
            this.max_pixel_value_rgbGB.Size = new System.Drawing.Size(110, 54);
            this.max_pixel_value_rgbGB.TabIndex = 5;
            this.max_pixel_value_rgbGB.TabStop = false;
            this.max_pixel_value_rgbGB.Text = "Max Pixel Value";
            // 
            // b_textLAB
            // 
            this.b_textLAB.AutoSize = true;
            this.b_textLAB.BackColor = System.Drawing.Color.Blue;
            this.b_textLAB.ForeColor = System.Drawing.Color.White;
            this.b_textLAB.Location = new System.Drawing.Point(79, 35);
            this.b_textLAB.Name = "b_textLAB";
            this.b_textLAB.Size = new System.Drawing.Size(14, 13);
            this.b_textLAB.TabIndex = 7;
            this.b_textLAB.Text = "B";
            this.b_textLAB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // g_textLAB
            // 
            this.g_textLAB.AutoSize = true;
            this.g_textLAB.BackColor = System.Drawing.Color.Green;
            this.g_textLAB.ForeColor = System.Drawing.Color.White;
            this.g_textLAB.Location = new System.Drawing.Point(44, 35);
            this.g_textLAB.Name = "g_textLAB";
            this.g_textLAB.Size = new System.Drawing.Size(15, 13);
            this.g_textLAB.TabIndex = 6;
            this.g_textLAB.Text = "G";
            this.g_textLAB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // r_textLAB
            // 
            this.r_textLAB.AutoSize = true;
            this.r_textLAB.BackColor = System.Drawing.Color.Red;
            this.r_textLAB.ForeColor = System.Drawing.Color.White;
            this.r_textLAB.Location = new System.Drawing.Point(9, 35);
            this.r_textLAB.Name = "r_textLAB";
            this.r_textLAB.Size = new System.Drawing.Size(15, 13);
            this.r_textLAB.TabIndex = 5;
            this.r_textLAB.Text = "R";
            this.r_textLAB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bmax_valueLAB
            // 
            this.bmax_valueLAB.Location = new System.Drawing.Point(72, 16);
            this.bmax_valueLAB.Name = "bmax_valueLAB";
            this.bmax_valueLAB.Size = new System.Drawing.Size(33, 13);
            this.bmax_valueLAB.TabIndex = 4;
            this.bmax_valueLAB.Text = "100%";
            this.bmax_valueLAB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gmax_valueLAB
            // 
            this.gmax_valueLAB.Location = new System.Drawing.Point(37, 16);
            this.gmax_valueLAB.Name = "gmax_valueLAB";
            this.gmax_valueLAB.Size = new System.Drawing.Size(33, 13);
            this.gmax_valueLAB.TabIndex = 3;
            this.gmax_valueLAB.Text = "100%";
            this.gmax_valueLAB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frame_sizeGB
            // 
            this.frame_sizeGB.Controls.Add(this.frame_sizeLAB);
            this.frame_sizeGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.frame_sizeGB.Location = new System.Drawing.Point(4, 78);
            this.frame_sizeGB.Name = "frame_sizeGB";
            this.frame_sizeGB.Size = new System.Drawing.Size(110, 37);
            this.frame_sizeGB.TabIndex = 9;
            this.frame_sizeGB.TabStop = false;
            this.frame_sizeGB.Text = "Frame Size";
            // 
            // frame_sizeLAB
            // 
            this.frame_sizeLAB.AutoSize = true;
            this.frame_sizeLAB.Location = new System.Drawing.Point(6, 16);
            this.frame_sizeLAB.Name = "frame_sizeLAB";
            this.frame_sizeLAB.Size = new System.Drawing.Size(51, 13);
            this.frame_sizeLAB.TabIndex = 0;
            this.frame_sizeLAB.Text = "100 x100";
            // 
            // detect_thresholdGB
            // 
            this.detect_thresholdGB.Controls.Add(this.detect_thresholdLAB);
            this.detect_thresholdGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.detect_thresholdGB.Location = new System.Drawing.Point(4, 41);
            this.detect_thresholdGB.Name = "detect_thresholdGB";
            this.detect_thresholdGB.Size = new System.Drawing.Size(110, 37);
            this.detect_thresholdGB.TabIndex = 10;
            this.detect_thresholdGB.TabStop = false;
            this.detect_thresholdGB.Text = "Detect Threshold";
            // 
            // detect_thresholdLAB
            // 
            this.detect_thresholdLAB.AutoSize = true;
            this.detect_thresholdLAB.Location = new System.Drawing.Point(6, 16);
            this.detect_thresholdLAB.Name = "detect_thresholdLAB";
            this.detect_thresholdLAB.Size = new System.Drawing.Size(19, 13);
            this.detect_thresholdLAB.TabIndex = 0;
            this.detect_thresholdLAB.Text = "40";
            // 
            // frame_numberGB
            // 
            this.frame_numberGB.Controls.Add(this.frame_numberLAB);
            this.frame_numberGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.frame_numberGB.Location = new System.Drawing.Point(4, 4);
            this.frame_numberGB.Name = "frame_numberGB";
            this.frame_numberGB.Size = new System.Drawing.Size(110, 37);
            this.frame_numberGB.TabIndex = 11;
            this.frame_numberGB.TabStop = false;
            this.frame_numberGB.Text = "Frame Number";
            // 
            // frame_numberLAB
            // 
            this.frame_numberLAB.AutoSize = true;
            this.frame_numberLAB.Location = new System.Drawing.Point(6, 16);
            this.frame_numberLAB.Name = "frame_numberLAB";
            this.frame_numberLAB.Size = new System.Drawing.Size(19, 13);
            this.frame_numberLAB.TabIndex = 0;
            this.frame_numberLAB.Text = "40";
            // 
            // testrunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(561, 396);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "testrunForm";
            this.Text = "PIPP - Frame Viewer";
            this.imageTAB.ResumeLayout(false);
            this.imageTAB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vrulerPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hrulerPB)).EndInit();
            this.test_imagePAN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.testrunPB)).EndInit();
            this.zoomGB.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.lhsPAN.ResumeLayout(false);
            this.optionsGB.ResumeLayout(false);
            this.optionsGB.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.max_pixel_value_greyGB.ResumeLayout(false);
            this.max_pixel_value_greyGB.PerformLayout();
            this.max_pixel_value_rgbGB.ResumeLayout(false);
            this.max_pixel_value_rgbGB.PerformLayout();
            this.frame_sizeGB.ResumeLayout(false);
            this.frame_sizeGB.PerformLayout();
            this.detect_thresholdGB.ResumeLayout(false);
            this.detect_thresholdGB.PerformLayout();
            this.frame_numberGB.ResumeLayout(false);
            this.frame_numberGB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
