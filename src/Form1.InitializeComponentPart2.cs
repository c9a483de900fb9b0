/*
 * Sets layout, value ranges, defaults, tooltips and event handlers for the frame-processing option
 * controls.
 */
namespace PIPP_Application
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            // 
            // qualitylimitingGB
            // 
            this.qualitylimitingGB.Controls.Add(this.quality_limiting_typeCB);
            this.qualitylimitingGB.Controls.Add(this.qualityframelimitCB);
            this.qualitylimitingGB.Controls.Add(this.qualityframesNUD);
            this.qualitylimitingGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.qualitylimitingGB.Enabled = false;
            this.qualitylimitingGB.Location = new System.Drawing.Point(0, 64);
            this.qualitylimitingGB.Name = "qualitylimitingGB";
            this.qualitylimitingGB.Size = new System.Drawing.Size(420, 69);
            this.qualitylimitingGB.TabIndex = 9;
            this.qualitylimitingGB.TabStop = false;
            this.qualitylimitingGB.Text = "Quality Limiting";
            this.toolTip1.SetToolTip(this.qualitylimitingGB, "Limit the frames that are output to the XXXX best\r\nquality frames.");
            this.qualitylimitingGB.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // quality_limiting_typeCB
            // 
            this.quality_limiting_typeCB.DisplayMember = "0";
            this.quality_limiting_typeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quality_limiting_typeCB.FormattingEnabled = true;
            this.quality_limiting_typeCB.Items.AddRange(new object[] { "Number Of Frames To Keep", "Percentage Of Frames To Keep" });
            this.quality_limiting_typeCB.Location = new System.Drawing.Point(5, 40);
            this.quality_limiting_typeCB.MaxDropDownItems = 10;
            this.quality_limiting_typeCB.Name = "quality_limiting_typeCB";
            this.quality_limiting_typeCB.Size = new System.Drawing.Size(221, 21);
            this.quality_limiting_typeCB.TabIndex = 11;
            this.quality_limiting_typeCB.ValueMember = "0";
            this.quality_limiting_typeCB.SelectedIndexChanged += new System.EventHandler(this.quality_limiting_typeCB_SelectedIndexChanged);
            // 
            // qualityframelimitCB
            // 
            this.qualityframelimitCB.AutoSize = true;
            this.qualityframelimitCB.Checked = true;
            this.qualityframelimitCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.qualityframelimitCB.Location = new System.Drawing.Point(6, 19);
            this.qualityframelimitCB.Name = "qualityframelimitCB";
            this.qualityframelimitCB.Size = new System.Drawing.Size(193, 17);
            this.qualityframelimitCB.TabIndex = 3;
            this.qualityframelimitCB.Text = "Only Keep The Best Quality Frames";
            this.toolTip1.SetToolTip(this.qualityframelimitCB, "Limit the frames that are output to the XXXX best\r\nquality frames.");
            this.qualityframelimitCB.UseVisualStyleBackColor = true;
            this.qualityframelimitCB.CheckedChanged += new System.EventHandler(this.qualityframelimitCB_CheckedChanged);
            // 
            // qualityframesNUD
            // 
            this.qualityframesNUD.Enabled = false;
            this.qualityframesNUD.Location = new System.Drawing.Point(241, 41);
            this.qualityframesNUD.Maximum = new decimal(new int[] {
                    99999,
                    0,
                    0,
                    0});
            this.qualityframesNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.qualityframesNUD.Name = "qualityframesNUD";
            this.qualityframesNUD.Size = new System.Drawing.Size(65, 20);
            this.qualityframesNUD.TabIndex = 3;
            this.toolTip1.SetToolTip(this.qualityframesNUD, "Limit the frames that are output to the XXXX best\r\nquality frames.");
            this.qualityframesNUD.Value = new decimal(new int[] {
                    1200,
                    0,
                    0,
                    0});
            this.qualityframesNUD.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // groupBox5
            // 
            this.groupBox5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox5.BackColor = System.Drawing.Color.White;
            this.groupBox5.Controls.Add(this.overexposedPB);
            this.groupBox5.Controls.Add(this.overexposedPANEL);
            this.groupBox5.Controls.Add(this.overexposedCB);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 239);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(420, 66);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Overexposed Detection";
            this.toolTip1.SetToolTip(this.groupBox5, "Enable rejection of overexposed frames.  A frame is\r\nconsidered to be overexposed" +
                    " when the number of\r\npixels with maximum value (255) is greater than\r\nthe value " +
                    "set here.");
            // 
            // overexposedPB
            // 
            this.overexposedPB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.overexposedPB.Image = global::PIPP_Application.Properties.Resources.overexposed;
            this.overexposedPB.Location = new System.Drawing.Point(395, 11);
            this.overexposedPB.Name = "overexposedPB";
            this.overexposedPB.Size = new System.Drawing.Size(20, 20);
            this.overexposedPB.TabIndex = 15;
            this.overexposedPB.TabStop = false;
            // 
            // overexposedPANEL
            // 
            this.overexposedPANEL.AutoSize = true;
            this.overexposedPANEL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.overexposedPANEL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.overexposedPANEL.Controls.Add(this.overexposedNUD);
            this.overexposedPANEL.Controls.Add(this.label3);
            this.overexposedPANEL.Dock = System.Windows.Forms.DockStyle.Top;
            this.overexposedPANEL.Enabled = false;
            this.overexposedPANEL.Location = new System.Drawing.Point(3, 33);
            this.overexposedPANEL.Margin = new System.Windows.Forms.Padding(0);
            this.overexposedPANEL.Name = "overexposedPANEL";
            this.overexposedPANEL.Size = new System.Drawing.Size(414, 28);
            this.overexposedPANEL.TabIndex = 16;
            this.overexposedPANEL.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // overexposedNUD
            // 
            this.overexposedNUD.Enabled = false;
            this.overexposedNUD.Location = new System.Drawing.Point(1, 5);
            this.overexposedNUD.Maximum = new decimal(new int[] {
                    255,
                    0,
                    0,
                    0});
            this.overexposedNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.overexposedNUD.Name = "overexposedNUD";
            this.overexposedNUD.Size = new System.Drawing.Size(65, 20);
            this.overexposedNUD.TabIndex = 6;
            this.toolTip1.SetToolTip(this.overexposedNUD, "Enable rejection of overexposed frames.  A frame is\r\nconsidered to be overexpose" +
                    "d when the number of\r\npixels with maximum value (255) is greater than\r\nthe value" +
                    " set here.");
            this.overexposedNUD.Value = new decimal(new int[] {
                    20,
                    0,
                    0,
                    0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(72, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(247, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Number Of Maximum Value Pixels Before Rejection";
            this.toolTip1.SetToolTip(this.label3, "Enable rejection of overexposed frames.  A frame is\r\nconsidered to be overexpose" +
                    "d when the number of\r\npixels with maximum value (255) is greater than\r\nthe value" +
                    " set here.");
            // 
            // overexposedCB
            // 
            this.overexposedCB.AutoSize = true;
            this.overexposedCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.overexposedCB.Location = new System.Drawing.Point(3, 16);
            this.overexposedCB.Name = "overexposedCB";
            this.overexposedCB.Size = new System.Drawing.Size(414, 17);
            this.overexposedCB.TabIndex = 4;
            this.overexposedCB.Text = "Reject Frames With Overexposed Pixels";
            this.toolTip1.SetToolTip(this.overexposedCB, "Enable rejection of overexposed frames.  A frame is\r\nconsidered to be overexpose" +
                    "d when the number of\r\npixels with maximum value (255) is greater than\r\nthe value" +
                    " set here.");
            this.overexposedCB.UseVisualStyleBackColor = true;
            this.overexposedCB.CheckedChanged += new System.EventHandler(this.overexposedCB_CheckedChanged);
            // 
            // checkplanetCB
            // 
            this.checkplanetCB.AutoSize = true;
            this.checkplanetCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkplanetCB.Location = new System.Drawing.Point(3, 16);
            this.checkplanetCB.Name = "checkplanetCB";
            this.checkplanetCB.Size = new System.Drawing.Size(418, 17);
            this.checkplanetCB.TabIndex = 0;
            this.checkplanetCB.Text = "Enable Object Detection (Rejects Frames Without Object)";
            this.toolTip1.SetToolTip(this.checkplanetCB, "Reject frames where a complete object is not\r\nfound completely on the frame.");
            this.checkplanetCB.UseVisualStyleBackColor = true;
            this.checkplanetCB.CheckedChanged += new System.EventHandler(this.checkplanetCB_CheckedChanged);
            // 
            // test_detect_thresholdBUT
            // 
            this.test_detect_thresholdBUT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.test_detect_thresholdBUT.BackColor = System.Drawing.Color.Transparent;
            this.test_detect_thresholdBUT.Location = new System.Drawing.Point(321, 13);
            this.test_detect_thresholdBUT.Name = "test_detect_thresholdBUT";
            this.test_detect_thresholdBUT.Size = new System.Drawing.Size(89, 42);
            this.test_detect_thresholdBUT.TabIndex = 7;
            this.test_detect_thresholdBUT.Text = "Test Detect Threshold";
            this.toolTip1.SetToolTip(this.test_detect_thresholdBUT, "Press this button to test the the object detect\r\nthreshold with the current frame" +
                    ".  Pixels that are\r\ndetected will be coloured red, undetected pixels will\r\nbe mon" +
                    "ochrome.");
            this.test_detect_thresholdBUT.UseVisualStyleBackColor = false;
            this.test_detect_thresholdBUT.Click += new System.EventHandler(this.test_detect_thresholdBUT_Click);
            // 
            // centreplanetCB
            // 
            this.centreplanetCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.centreplanetCB.Enabled = false;
            this.centreplanetCB.Location = new System.Drawing.Point(3, 142);
            this.centreplanetCB.Name = "centreplanetCB";
            this.centreplanetCB.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.centreplanetCB.Size = new System.Drawing.Size(418, 20);
            this.centreplanetCB.TabIndex = 4;
            this.centreplanetCB.Text = "Centre Object In Each Frame";
            this.toolTip1.SetToolTip(this.centreplanetCB, "Center the object in each frame to make\r\nthe stacking software\'s job easier.  To" +
                    " use this\r\nfunctionality the \'Reject frames without\r\nplanet/object\' option must be" +
                    " selected.");
            this.centreplanetCB.UseVisualStyleBackColor = true;
            this.centreplanetCB.CheckedChanged += new System.EventHandler(this.centreplanetCB_CheckedChanged);
            this.centreplanetCB.EnabledChanged += new System.EventHandler(this.centreplanetCB_EnabledChanged);
            // 
            // cropwidthNUD
            // 
            this.cropwidthNUD.Location = new System.Drawing.Point(8, 5);
            this.cropwidthNUD.Maximum = new decimal(new int[] {
                    5000,
                    0,
                    0,
                    0});
            this.cropwidthNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.cropwidthNUD.Name = "cropwidthNUD";
            this.cropwidthNUD.Size = new System.Drawing.Size(65, 20);
            this.cropwidthNUD.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cropwidthNUD, "Specify the width in pxels to crop each frame to.");
            this.cropwidthNUD.Value = new decimal(new int[] {
                    448,
                    0,
                    0,
                    0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(79, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Crop Width (X)";
            this.toolTip1.SetToolTip(this.label4, "Specify the width in pxels to crop each frame to.");
            // 
            // cropheightNUD
            // 
            this.cropheightNUD.Location = new System.Drawing.Point(8, 31);
            this.cropheightNUD.Maximum = new decimal(new int[] {
                    5000,
                    0,
                    0,
                    0});
            this.cropheightNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.cropheightNUD.Name = "cropheightNUD";
            this.cropheightNUD.Size = new System.Drawing.Size(65, 20);
            this.cropheightNUD.TabIndex = 7;
            this.toolTip1.SetToolTip(this.cropheightNUD, "Specify the height in pxels to crop each frame to.");
            this.cropheightNUD.Value = new decimal(new int[] {
                    448,
                    0,
                    0,
                    0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(79, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Crop Height (Y)";
            this.toolTip1.SetToolTip(this.label5, "Specify the height in pxels to crop each frame to.");
            // 
            // xoffsetNUD
            // 
            this.xoffsetNUD.Location = new System.Drawing.Point(8, 5);
            this.xoffsetNUD.Maximum = new decimal(new int[] {
                    5000,
                    0,
                    0,
                    0});
            this.xoffsetNUD.Minimum = new decimal(new int[] {
                    5000,
                    0,
                    0,
                    -2147483648});
            this.xoffsetNUD.Name = "xoffsetNUD";
            this.xoffsetNUD.Size = new System.Drawing.Size(65, 20);
            this.xoffsetNUD.TabIndex = 9;
            this.toolTip1.SetToolTip(this.xoffsetNUD, "Offset the cropped area.  A negative value moves\r\nthe cropped area to the left a" +
                    "nd a positive value\r\nmoves the cropped area to the right.\r\n");
            // 
            // yoffsetNUD
            // 
            this.yoffsetNUD.Location = new System.Drawing.Point(8, 31);
            this.yoffsetNUD.Maximum = new decimal(new int[] {
                    5000,
                    0,
                    0,
                    0});
            this.yoffsetNUD.Minimum = new decimal(new int[] {
                    5000,
                    0,
                    0,
                    -2147483648});
            this.yoffsetNUD.Name = "yoffsetNUD";
            this.yoffsetNUD.Size = new System.Drawing.Size(65, 20);
            this.yoffsetNUD.TabIndex = 10;
            this.toolTip1.SetToolTip(this.yoffsetNUD, "Offset the cropped area.  A negative value moves\r\nthe cropped area downwards and" +
                    " a positive value\r\nmoves the cropped area upwards.\r\n");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(79, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "X Offset";
            this.toolTip1.SetToolTip(this.label6, "Offset the cropped area.  A negative value moves\r\nthe cropped area to the left a" +
                    "nd a positive value\r\nmoves the cropped area to the right.\r\n");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(79, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Y Offset";
            this.toolTip1.SetToolTip(this.label7, "Offset the cropped area.  A negative value moves\r\nthe cropped area downwards and" +
                    " a positive value\r\nmoves the cropped area upwards.\r\n");
            // 
            // hs_black_pointCB
            // 
            this.hs_black_pointCB.AutoSize = true;
            this.hs_black_pointCB.Location = new System.Drawing.Point(3, 35);
            this.hs_black_pointCB.Name = "hs_black_pointCB";
            this.hs_black_pointCB.Size = new System.Drawing.Size(182, 17);
            this.hs_black_pointCB.TabIndex = 8;
            this.hs_black_pointCB.Text = "Set Histogram Black Point To 0%";
            this.toolTip1.SetToolTip(this.hs_black_pointCB, "Set the black point for each frame to 0.  This\r\noperation can be useful where fra" +
                    "mes have a\r\nbright background.");
            this.hs_black_pointCB.UseVisualStyleBackColor = true;
            this.hs_black_pointCB.CheckedChanged += new System.EventHandler(this.hs_black_pointCB_CheckedChanged);
            // 
            // batchmodeRB
            // 
            this.batchmodeRB.AutoSize = true;
            this.batchmodeRB.Checked = true;
            this.batchmodeRB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.batchmodeRB.Location = new System.Drawing.Point(7, 20);
            this.batchmodeRB.Name = "batchmodeRB";
            this.batchmodeRB.Size = new System.Drawing.Size(83, 17);
            this.batchmodeRB.TabIndex = 0;
            this.batchmodeRB.TabStop = true;
            this.batchmodeRB.Text = "Batch Mode";
            this.toolTip1.SetToolTip(this.batchmodeRB, "Process each input file separately.");
            this.batchmodeRB.UseVisualStyleBackColor = true;
            // 
            // joinmodeRB
            // 
            this.joinmodeRB.AutoSize = true;
            this.joinmodeRB.Location = new System.Drawing.Point(7, 43);
            this.joinmodeRB.Name = "joinmodeRB";
            this.joinmodeRB.Size = new System.Drawing.Size(74, 17);
            this.joinmodeRB.TabIndex = 1;
            this.joinmodeRB.Text = "Join Mode";
            this.toolTip1.SetToolTip(this.joinmodeRB, "Process all input files together\r\nas if they were a single file.");
            this.joinmodeRB.UseVisualStyleBackColor = true;
            // 
            // limitframesGB
            // 
            this.limitframesGB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.limitframesGB.Controls.Add(this.limitframesPANEL2);
            this.limitframesGB.Controls.Add(this.limitframesPANEL);
            this.limitframesGB.Controls.Add(this.framerangePB);
            this.limitframesGB.Controls.Add(this.panel1);
            this.limitframesGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.limitframesGB.Location = new System.Drawing.Point(0, 92);
            this.limitframesGB.Name = "limitframesGB";
            this.limitframesGB.Size = new System.Drawing.Size(425, 96);
            this.limitframesGB.TabIndex = 1;
            this.limitframesGB.TabStop = false;
            this.limitframesGB.Text = "Input Frame Range";
            this.toolTip1.SetToolTip(this.limitframesGB, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            // 
            // limitframesPANEL2
            // 
            this.limitframesPANEL2.AutoSize = true;
            this.limitframesPANEL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.limitframesPANEL2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.limitframesPANEL2.Controls.Add(this.numframesNUD);
            this.limitframesPANEL2.Controls.Add(this.label22);
            this.limitframesPANEL2.Dock = System.Windows.Forms.DockStyle.Top;
            this.limitframesPANEL2.Enabled = false;
            this.limitframesPANEL2.Location = new System.Drawing.Point(3, 67);
            this.limitframesPANEL2.Name = "limitframesPANEL2";
            this.limitframesPANEL2.Size = new System.Drawing.Size(419, 26);
            this.limitframesPANEL2.TabIndex = 16;
            this.toolTip1.SetToolTip(this.limitframesPANEL2, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            this.limitframesPANEL2.Visible = false;
            this.limitframesPANEL2.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // numframesNUD
            // 
            this.numframesNUD.Location = new System.Drawing.Point(3, 3);
            this.numframesNUD.Maximum = new decimal(new int[] {
                    999999999,
                    0,
                    0,
                    0});
            this.numframesNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.numframesNUD.Name = "numframesNUD";
            this.numframesNUD.Size = new System.Drawing.Size(59, 20);
            this.numframesNUD.TabIndex = 9;
            this.toolTip1.SetToolTip(this.numframesNUD, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            this.numframesNUD.Value = new decimal(new int[] {
                    1200,
                    0,
                    0,
                    0});
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(63, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 13);
            this.label22.TabIndex = 10;
            this.label22.Text = "Number Of Frames";
            this.toolTip1.SetToolTip(this.label22, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            // 
            // limitframesPANEL
            // 
            this.limitframesPANEL.AutoSize = true;
            this.limitframesPANEL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.limitframesPANEL.BackColor = System.Drawing.Color.WhiteSmoke;
            this.limitframesPANEL.Controls.Add(this.startframeNUD);
            this.limitframesPANEL.Controls.Add(this.label9);
            this.limitframesPANEL.Controls.Add(this.label8);
            this.limitframesPANEL.Controls.Add(this.endframeNUD);
            this.limitframesPANEL.Dock = System.Windows.Forms.DockStyle.Top;
            this.limitframesPANEL.Enabled = false;
            this.limitframesPANEL.Location = new System.Drawing.Point(3, 41);
            this.limitframesPANEL.Name = "limitframesPANEL";
            this.limitframesPANEL.Size = new System.Drawing.Size(419, 26);
            this.limitframesPANEL.TabIndex = 15;
            this.toolTip1.SetToolTip(this.limitframesPANEL, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            this.limitframesPANEL.EnabledChanged += new System.EventHandler(this.EnabledChangedEventHandler);
            // 
            // startframeNUD
            // 
            this.startframeNUD.Enabled = false;
            this.startframeNUD.Location = new System.Drawing.Point(3, 3);
            this.startframeNUD.Maximum = new decimal(new int[] {
                    999999999,
                    0,
                    0,
                    0});
            this.startframeNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.startframeNUD.Name = "startframeNUD";
            this.startframeNUD.Size = new System.Drawing.Size(59, 20);
            this.startframeNUD.TabIndex = 9;
            this.toolTip1.SetToolTip(this.startframeNUD, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            this.startframeNUD.Value = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.startframeNUD.ValueChanged += new System.EventHandler(this.startframeNUD_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(63, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Start Frame";
            this.toolTip1.SetToolTip(this.label9, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "End Frame";
            this.toolTip1.SetToolTip(this.label8, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            // 
            // endframeNUD
            // 
            this.endframeNUD.Enabled = false;
            this.endframeNUD.Location = new System.Drawing.Point(138, 3);
            this.endframeNUD.Maximum = new decimal(new int[] {
                    999999999,
                    0,
                    0,
                    0});
            this.endframeNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.endframeNUD.Name = "endframeNUD";
            this.endframeNUD.Size = new System.Drawing.Size(59, 20);
            this.endframeNUD.TabIndex = 7;
            this.toolTip1.SetToolTip(this.endframeNUD, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            this.endframeNUD.Value = new decimal(new int[] {
                    1200,
                    0,
                    0,
                    0});
            this.endframeNUD.ValueChanged += new System.EventHandler(this.endframeNUD_ValueChanged);
            // 
            // framerangePB
            // 
            this.framerangePB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.framerangePB.Image = global::PIPP_Application.Properties.Resources.input_range1;
            this.framerangePB.Location = new System.Drawing.Point(397, 11);
            this.framerangePB.Name = "framerangePB";
            this.framerangePB.Size = new System.Drawing.Size(20, 20);
            this.framerangePB.TabIndex = 12;
            this.framerangePB.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.limitframesCB);
            this.panel1.Controls.Add(this.framelimitCB);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(419, 25);
            this.panel1.TabIndex = 14;
            // 
            // limitframesCB
            // 
            this.limitframesCB.DisplayMember = "0";
            this.limitframesCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.limitframesCB.FormattingEnabled = true;
            this.limitframesCB.Items.AddRange(new object[] { "Start Frame to End Frame", "Frames From Centre of Video" });
            this.limitframesCB.Location = new System.Drawing.Point(138, 1);
            this.limitframesCB.MaxDropDownItems = 10;
            this.limitframesCB.Name = "limitframesCB";
            this.limitframesCB.Size = new System.Drawing.Size(190, 21);
            this.limitframesCB.TabIndex = 10;
            this.toolTip1.SetToolTip(this.limitframesCB, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            this.limitframesCB.ValueMember = "0";
            this.limitframesCB.SelectedIndexChanged += new System.EventHandler(this.limitframesCB_SelectedIndexChanged);
            // 
            // framelimitCB
            // 
            this.framelimitCB.AutoSize = true;
            this.framelimitCB.Location = new System.Drawing.Point(3, 3);
            this.framelimitCB.Name = "framelimitCB";
            this.framelimitCB.Size = new System.Drawing.Size(114, 17);
            this.framelimitCB.TabIndex = 0;
            this.framelimitCB.Text = "Limit Frame Range";
            this.toolTip1.SetToolTip(this.framelimitCB, "This control limits the frames that are processed from\r\nthe input frames.  The f" +
                    "rames processed can be\r\nspecified as a range or as the number of frames\r\nproce" +
                    "ssed from the centre of the input frames.");
            this.framelimitCB.UseVisualStyleBackColor = true;
            this.framelimitCB.CheckedChanged += new System.EventHandler(this.framelimitCB_CheckedChanged);
            // 
            // load_button
            // 
            this.load_button.Location = new System.Drawing.Point(3, 4);
            this.load_button.Name = "load_button";
            this.load_button.Size = new System.Drawing.Size(150, 21);
            this.load_button.TabIndex = 5;
            this.load_button.Text = "Add Image Files";
            this.toolTip1.SetToolTip(this.load_button, "Add new source files to list of files to be processed.");
            this.load_button.UseVisualStyleBackColor = true;
            this.load_button.Click += new System.EventHandler(this.addsourceBTN_Click);
            // 
            // remove_button
            // 
            this.remove_button.Enabled = false;
            this.remove_button.Location = new System.Drawing.Point(3, 27);
            this.remove_button.Name = "remove_button";
            this.remove_button.Size = new System.Drawing.Size(150, 21);
            this.remove_button.TabIndex = 6;
            this.remove_button.Text = "Remove Selected Files";
            this.toolTip1.SetToolTip(this.remove_button, "Remove selected source files from list of files to be\r\nprocessed.");
            this.remove_button.UseVisualStyleBackColor = true;
            this.remove_button.Click += new System.EventHandler(this.remove_button_Click);
            // 
            // remove_all_button
            // 
            this.remove_all_button.Enabled = false;
            this.remove_all_button.Location = new System.Drawing.Point(3, 50);
            this.remove_all_button.Name = "remove_all_button";
            this.remove_all_button.Size = new System.Drawing.Size(150, 21);
            this.remove_all_button.TabIndex = 7;
            this.remove_all_button.Text = "Remove All Image Files";
            this.toolTip1.SetToolTip(this.remove_all_button, "Remove all source files from list of files to be processed.\r\n");
            this.remove_all_button.UseVisualStyleBackColor = true;
            this.remove_all_button.Click += new System.EventHandler(this.remove_all_button_Click);
            // 
            // y800decodestrictCB
            // 
            this.y800decodestrictCB.AutoSize = true;
            this.y800decodestrictCB.Location = new System.Drawing.Point(3, 19);
            this.y800decodestrictCB.Name = "y800decodestrictCB";
            this.y800decodestrictCB.Size = new System.Drawing.Size(197, 17);
            this.y800decodestrictCB.TabIndex = 4;
            this.y800decodestrictCB.Text = "Decode Y800 Codec Frames Strictly";
            this.toolTip1.SetToolTip(this.y800decodestrictCB, "Use strict Y800 decoding rather than Imaging Source\r\ncompatible Y800 decoding.  " +
                    "If this is selected by\r\nmistake then pixel values outside of the 16 to 235\r\nrang" +
                    "e will be clipped.");
            this.y800decodestrictCB.UseVisualStyleBackColor = true;
            // 
            // rgbsplitGB
            // 
            this.rgbsplitGB.BackColor = System.Drawing.Color.White;
            this.rgbsplitGB.Controls.Add(this.splitrgbPB);
            this.rgbsplitGB.Controls.Add(this.rgbsplitCB);
            this.rgbsplitGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.rgbsplitGB.Location = new System.Drawing.Point(0, 273);
            this.rgbsplitGB.Name = "rgbsplitGB";
            this.rgbsplitGB.Size = new System.Drawing.Size(420, 42);
            this.rgbsplitGB.TabIndex = 17;
            this.rgbsplitGB.TabStop = false;
            this.rgbsplitGB.Text = "Colour (RGB) Channel Splitting";
            this.toolTip1.SetToolTip(this.rgbsplitGB, "Spilt colour output frames into individual R, G and B\r\nchannels.  When this optio" +
                    "n is selected three mono\r\noutput files are begenerated instead of one colour\r\no" +
                    "utput file.");
            // 
            // splitrgbPB
            // 
            this.splitrgbPB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.splitrgbPB.Image = global::PIPP_Application.Properties.Resources.split_rgb;
            this.splitrgbPB.Location = new System.Drawing.Point(395, 11);
            this.splitrgbPB.Name = "splitrgbPB";
            this.splitrgbPB.Size = new System.Drawing.Size(20, 20);
            this.splitrgbPB.TabIndex = 12;
            this.splitrgbPB.TabStop = false;
            // 
            // rgbsplitCB
            // 
            this.rgbsplitCB.AutoSize = true;
            this.rgbsplitCB.Location = new System.Drawing.Point(6, 19);
            this.rgbsplitCB.Name = "rgbsplitCB";
            this.rgbsplitCB.Size = new System.Drawing.Size(217, 17);
            this.rgbsplitCB.TabIndex = 2;
            this.rgbsplitCB.Text = "Split RGB Channels (Colour Output Only)";
            this.toolTip1.SetToolTip(this.rgbsplitCB, "Spilt colour output frames into individual R, G and B\r\nchannels.  When this optio" +
                    "n is selected three mono\r\noutput files are generated instead of one colour\r\noutp" +
                    "ut file.");
            this.rgbsplitCB.UseVisualStyleBackColor = true;
            // 
            // convertomonoGB
            // 
            this.convertomonoGB.BackColor = System.Drawing.Color.White;
            this.convertomonoGB.Controls.Add(this.conv_mono_comboBox);
            this.convertomonoGB.Controls.Add(this.pictureBox3);
            this.convertomonoGB.Controls.Add(this.convmonoCB);
            this.convertomonoGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.convertomonoGB.Location = new System.Drawing.Point(0, 113);
            this.convertomonoGB.Name = "convertomonoGB";
            this.convertomonoGB.Size = new System.Drawing.Size(420, 46);
            this.convertomonoGB.TabIndex = 18;
            this.convertomonoGB.TabStop = false;
            this.convertomonoGB.Text = "Monochrome Conversion";
            this.toolTip1.SetToolTip(this.convertomonoGB, "Convert colour frames to monochrome frames.");
            // 
            // conv_mono_comboBox
            // 
            this.conv_mono_comboBox.DisplayMember = "0";
            this.conv_mono_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conv_mono_comboBox.Enabled = false;
            this.conv_mono_comboBox.FormattingEnabled = true;
            this.conv_mono_comboBox.Items.AddRange(new object[] { "Use RG & B Channels", "Use R Channel Only", "Use G Channel Only", "Use B Channel Only", "Use R & G Channels", "Use R & B Channels", "Use G & B Channels" });
            this.conv_mono_comboBox.Location = new System.Drawing.Point(189, 17);
            this.conv_mono_comboBox.MaxDropDownItems = 10;
            this.conv_mono_comboBox.Name = "conv_mono_comboBox";
            this.conv_mono_comboBox.Size = new System.Drawing.Size(151, 21);
            this.conv_mono_comboBox.TabIndex = 15;
            this.conv_mono_comboBox.ValueMember = "0";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox3.Image = global::PIPP_Application.Properties.Resources.mono;
            this.pictureBox3.Location = new System.Drawing.Point(395, 11);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 14;
            this.pictureBox3.TabStop = false;
            // 
            // convmonoCB
            // 
            this.convmonoCB.AutoSize = true;
            this.convmonoCB.Location = new System.Drawing.Point(3, 19);
            this.convmonoCB.Name = "convmonoCB";
            this.convmonoCB.Size = new System.Drawing.Size(177, 17);
            this.convmonoCB.TabIndex = 2;
            this.convmonoCB.Text = "Convert Colour To Monochrome";
            this.convmonoCB.UseVisualStyleBackColor = true;
            this.convmonoCB.CheckedChanged += new System.EventHandler(this.convmonoCB_CheckedChanged);
            // 
            // debay_typeCB
            // 
            this.debay_typeCB.DisplayMember = "0";
            this.debay_typeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.debay_typeCB.FormattingEnabled = true;
            this.debay_typeCB.Items.AddRange(new object[] { "Bilinear", "HQ Linear", "Smooth Hue" });
            this.debay_typeCB.Location = new System.Drawing.Point(9, 19);
            this.debay_typeCB.MaxDropDownItems = 10;
            this.debay_typeCB.Name = "debay_typeCB";
            this.debay_typeCB.Size = new System.Drawing.Size(99, 21);
            this.debay_typeCB.TabIndex = 19;
            this.toolTip1.SetToolTip(this.debay_typeCB, "Debayer algorithm selection.\r\nBilinear: This is the recommended algorithm to\r\nus" +
                    "e, it is fast and produces high quality results.\r\nSmooth Hue: This alternative a" +
                    "lgorithm is much\r\nslower.");
            this.debay_typeCB.ValueMember = "0";
            // 
            // debayerframesCB
            // 
            this.debayerframesCB.AutoSize = true;
            this.debayerframesCB.Location = new System.Drawing.Point(6, 19);
            this.debayerframesCB.Name = "debayerframesCB";
            this.debayerframesCB.Size = new System.Drawing.Size(171, 17);
            this.debayerframesCB.TabIndex = 4;
            this.debayerframesCB.Text = "Debayer Monochrome Frames ";
            this.toolTip1.SetToolTip(this.debayerframesCB, "Enable colour debayering for any file format.  File\r\nformats that are known to " +
                    "contain raw image data\r\nwith a bayer pattern have their own debayer\r\ncontrols bel" +
                    "ow.");
            this.debayerframesCB.UseVisualStyleBackColor = true;
            this.debayerframesCB.CheckedChanged += new System.EventHandler(this.debayerframesCB_CheckedChanged);
            // 
            // serbitdepthCB
            // 
            this.serbitdepthCB.DisplayMember = "0";
            this.serbitdepthCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serbitdepthCB.FormattingEnabled = true;
            this.serbitdepthCB.ItemHeight = 13;
            this.serbitdepthCB.Items.AddRange(new object[] { "As SER File Header", "16 bits per pixel", "15 bits per pixel", "14 bits per pixel", "13 bits per pixel", "12 bits per pixel", "11 bits per pixel", "10 bits per pixel", "9 bits per pixel", "8 bits per pixel" });
            this.serbitdepthCB.Location = new System.Drawing.Point(3, 20);
            this.serbitdepthCB.MaxDropDownItems = 10;
            this.serbitdepthCB.Name = "serbitdepthCB";
            this.serbitdepthCB.Size = new System.Drawing.Size(127, 21);
            this.serbitdepthCB.TabIndex = 8;
            this.toolTip1.SetToolTip(this.serbitdepthCB, "This option allows the pixel depth value in the SER\r\nfile to be overridden.  This" +
                    " option is not\r\nrecommended unless the pixel depth value in the\r\nSER file header " +
                    "is incorrect.");
            this.serbitdepthCB.ValueMember = "0";
            // 
            // raw_debayer_algorithmCB
            // 
            this.raw_debayer_algorithmCB.DisplayMember = "0";
            this.raw_debayer_algorithmCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.raw_debayer_algorithmCB.FormattingEnabled = true;
            this.raw_debayer_algorithmCB.ItemHeight = 13;
            this.raw_debayer_algorithmCB.Items.AddRange(new object[] { "Bilinear (Fastest)", "VNG (Variable Number of Gradients)", "PPG (Patterned Pixel Groupling)", "AHD (Adaptive Homogeneity-Directed)" });
            this.raw_debayer_algorithmCB.Location = new System.Drawing.Point(3, 8);
            this.raw_debayer_algorithmCB.MaxDropDownItems = 10;
            this.raw_debayer_algorithmCB.Name = "raw_debayer_algorithmCB";
            this.raw_debayer_algorithmCB.Size = new System.Drawing.Size(208, 21);
            this.raw_debayer_algorithmCB.TabIndex = 9;
            this.toolTip1.SetToolTip(this.raw_debayer_algorithmCB, "Debayer algorithm selection for raw image files.");
            this.raw_debayer_algorithmCB.ValueMember = "0";
            // 
            // raw_image_debayerCB
            // 
            this.raw_image_debayerCB.AutoSize = true;
            this.raw_image_debayerCB.Checked = true;
            this.raw_image_debayerCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.raw_image_debayerCB.Location = new System.Drawing.Point(3, 38);
            this.raw_image_debayerCB.Name = "raw_image_debayerCB";
            this.raw_image_debayerCB.Size = new System.Drawing.Size(147, 17);
            this.raw_image_debayerCB.TabIndex = 6;
            this.raw_image_debayerCB.Text = "Debayer Raw Image Files";
            this.toolTip1.SetToolTip(this.raw_image_debayerCB, "Enable colour debayering for raw image files.");
            this.raw_image_debayerCB.UseVisualStyleBackColor = true;
            this.raw_image_debayerCB.CheckedChanged += new System.EventHandler(this.raw_image_debayerCB_CheckedChanged);
            // 
            // wjpos_rememberCB
            // 
            this.wjpos_rememberCB.AutoSize = true;
            this.wjpos_rememberCB.Location = new System.Drawing.Point(323, 17);
            this.wjpos_rememberCB.Name = "wjpos_rememberCB";
            this.wjpos_rememberCB.Size = new System.Drawing.Size(77, 17);
            this.wjpos_rememberCB.TabIndex = 30;
            this.wjpos_rememberCB.Text = "Remember";
            this.toolTip1.SetToolTip(this.wjpos_rememberCB, "Enable this control for PIPP to remember the input\r\ndate/time format selection " +
                    "between sessions.");
            this.wjpos_rememberCB.UseVisualStyleBackColor = true;
            this.wjpos_rememberCB.CheckedChanged += new System.EventHandler(this.wjpos_rememberCB_CheckedChanged);
            // 
            // date_time_extract_conv_utCB
            // 
            this.date_time_extract_conv_utCB.AutoSize = true;
            this.date_time_extract_conv_utCB.Checked = true;
            this.date_time_extract_conv_utCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.date_time_extract_conv_utCB.Location = new System.Drawing.Point(3, 3);
            this.date_time_extract_conv_utCB.Name = "date_time_extract_conv_utCB";
            this.date_time_extract_conv_utCB.Size = new System.Drawing.Size(233, 17);
            this.date_time_extract_conv_utCB.TabIndex = 24;
            this.date_time_extract_conv_utCB.Text = "Convert From Local Time To Universal Time";
            this.toolTip1.SetToolTip(this.date_time_extract_conv_utCB, "Enable this option if the date and time in the input\r\nfilenames is local time ra" +
                    "ther than UT.  PIPP will\r\nthen convert the date and time to UT, also taking\r\nint" +
                    "o account daylight savings time.");
            this.date_time_extract_conv_utCB.UseVisualStyleBackColor = true;
            // 
            // codec_qualityNUD
            // 
            this.codec_qualityNUD.Location = new System.Drawing.Point(4, 4);
            this.codec_qualityNUD.Maximum = new decimal(new int[] {
                    10,
                    0,
                    0,
                    0});
            this.codec_qualityNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.codec_qualityNUD.Name = "codec_qualityNUD";
            this.codec_qualityNUD.Size = new System.Drawing.Size(44, 20);
            this.codec_qualityNUD.TabIndex = 16;
            this.toolTip1.SetToolTip(this.codec_qualityNUD, "Selects the quality of the generated AVI file when\r\nthe FMP4 codec is used.  Inc" +
                    "reasing the quality\r\nincreases the fle size.");
            this.codec_qualityNUD.Value = new decimal(new int[] {
                    10,
                    0,
                    0,
                    0});
            this.codec_qualityNUD.ValueChanged += new System.EventHandler(this.codec_qualityNUD_ValueChanged);
            // 
            // median_filterCB
            // 
            this.median_filterCB.AutoSize = true;
            this.median_filterCB.Dock = System.Windows.Forms.DockStyle.Top;
            this.median_filterCB.Location = new System.Drawing.Point(3, 16);
            this.median_filterCB.Name = "median_filterCB";
            this.median_filterCB.Size = new System.Drawing.Size(414, 17);
            this.median_filterCB.TabIndex = 1;
            this.median_filterCB.Text = "Enable Median Noise Filter (Monochrome/Raw Colour Only)";
            this.toolTip1.SetToolTip(this.median_filterCB, "Experimental noise reduction filter.  This filter supports\r\nboth true monochrome" +
                    " frames and raw colour frames\r\nthat are being debayered.\r\n\r\nThis filter does not" +
                    " work with colour frames.");
            this.median_filterCB.UseVisualStyleBackColor = true;
            // 
            // gammaNUD
            // 
            this.gammaNUD.DecimalPlaces = 1;
            this.gammaNUD.Increment = new decimal(new int[] {
                    1,
                    0,
                    0,
                    65536});
            this.gammaNUD.Location = new System.Drawing.Point(6, 44);
            this.gammaNUD.Maximum = new decimal(new int[] {
                    5,
                    0,
                    0,
                    0});
            this.gammaNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    65536});
            this.gammaNUD.Name = "gammaNUD";
            this.gammaNUD.Size = new System.Drawing.Size(60, 20);
            this.gammaNUD.TabIndex = 17;
            this.toolTip1.SetToolTip(this.gammaNUD, "This control specifies a gamma correct value to apply\r\nto each frame.  Setting t" +
                    "he gamma correct value to 1.0\r\ndisables this function.");
            this.gammaNUD.Value = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(72, 46);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(210, 13);
            this.label31.TabIndex = 18;
            this.label31.Text = "Gamma Correct Value (Use 1.0 To Disable)";
            this.toolTip1.SetToolTip(this.label31, "This control specifies a gamma correct value to apply\r\nto each frame.  Setting t" +
                    "he gamma correct value to 1.0\r\ndisables this function.");
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.White;
            this.groupBox7.Controls.Add(this.outputsuffixTB);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.groupBox7.Location = new System.Drawing.Point(203, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(211, 50);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Output Filename Suffix";
            this.toolTip1.SetToolTip(this.groupBox7, "Set a suffix for the output filenames.");
            // 
            // outputsuffixTB
            // 
            this.outputsuffixTB.Dock = System.Windows.Forms.DockStyle.Top;
            this.outputsuffixTB.Location = new System.Drawing.Point(3, 16);
            this.outputsuffixTB.Name = "outputsuffixTB";
            this.outputsuffixTB.Size = new System.Drawing.Size(205, 20);
            this.outputsuffixTB.TabIndex = 0;
            this.outputsuffixTB.Text = "_pipp";
            this.toolTip1.SetToolTip(this.outputsuffixTB, "Set a sufffix for the output filenames.");
            // 
            // add_dark_filesBUT
            // 
            this.add_dark_filesBUT.Location = new System.Drawing.Point(3, 4);
            this.add_dark_filesBUT.Name = "add_dark_filesBUT";
            this.add_dark_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.add_dark_filesBUT.TabIndex = 5;
            this.add_dark_filesBUT.Text = "Add Dark Files";
            this.toolTip1.SetToolTip(this.add_dark_filesBUT, "Add new dark files to list of files to be processed.");
            this.add_dark_filesBUT.UseVisualStyleBackColor = true;
            this.add_dark_filesBUT.Click += new System.EventHandler(this.add_dark_filesBUT_Click);
            // 
            // remove_dark_filesBUT
            // 
            this.remove_dark_filesBUT.Enabled = false;
            this.remove_dark_filesBUT.Location = new System.Drawing.Point(3, 27);
            this.remove_dark_filesBUT.Name = "remove_dark_filesBUT";
            this.remove_dark_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.remove_dark_filesBUT.TabIndex = 6;
            this.remove_dark_filesBUT.Text = "Remove Selected Files";
            this.toolTip1.SetToolTip(this.remove_dark_filesBUT, "Remove selected dark files from list of files to be \r\nprocessed.");
            this.remove_dark_filesBUT.UseVisualStyleBackColor = true;
            this.remove_dark_filesBUT.Click += new System.EventHandler(this.remove_dark_filesBUT_Click);
            // 
            // remove_all_dark_filesBUT
            // 
            this.remove_all_dark_filesBUT.Enabled = false;
            this.remove_all_dark_filesBUT.Location = new System.Drawing.Point(3, 50);
            this.remove_all_dark_filesBUT.Name = "remove_all_dark_filesBUT";
            this.remove_all_dark_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.remove_all_dark_filesBUT.TabIndex = 7;
            this.remove_all_dark_filesBUT.Text = "Remove All Dark Files";
            this.toolTip1.SetToolTip(this.remove_all_dark_filesBUT, "Remove all dark files from list of files to be processed.\r\n");
            this.remove_all_dark_filesBUT.UseVisualStyleBackColor = true;
            this.remove_all_dark_filesBUT.Click += new System.EventHandler(this.remove_all_dark_filesBUT_Click);
            // 
            // add_flat_filesBUT
            // 
            this.add_flat_filesBUT.Location = new System.Drawing.Point(3, 4);
            this.add_flat_filesBUT.Name = "add_flat_filesBUT";
            this.add_flat_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.add_flat_filesBUT.TabIndex = 5;
            this.add_flat_filesBUT.Text = "Add Flat Files";
            this.toolTip1.SetToolTip(this.add_flat_filesBUT, "Add new flat files to list of files to be processed.");
            this.add_flat_filesBUT.UseVisualStyleBackColor = true;
            this.add_flat_filesBUT.Click += new System.EventHandler(this.add_flat_filesBUT_Click);
            // 
            // remove_flat_filesBUT
            // 
            this.remove_flat_filesBUT.Enabled = false;
            this.remove_flat_filesBUT.Location = new System.Drawing.Point(3, 27);
            this.remove_flat_filesBUT.Name = "remove_flat_filesBUT";
            this.remove_flat_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.remove_flat_filesBUT.TabIndex = 6;
            this.remove_flat_filesBUT.Text = "Remove Selected Files";
            this.toolTip1.SetToolTip(this.remove_flat_filesBUT, "Remove selected flat files from list of files to be\r\nprocessed.");
            this.remove_flat_filesBUT.UseVisualStyleBackColor = true;
            this.remove_flat_filesBUT.Click += new System.EventHandler(this.remove_flat_filesBUT_Click);
            // 
            // remove_all_flat_filesBUT
            // 
            this.remove_all_flat_filesBUT.Enabled = false;
            this.remove_all_flat_filesBUT.Location = new System.Drawing.Point(3, 50);
            this.remove_all_flat_filesBUT.Name = "remove_all_flat_filesBUT";
            this.remove_all_flat_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.remove_all_flat_filesBUT.TabIndex = 7;
            this.remove_all_flat_filesBUT.Text = "Remove All Flat Files";
            this.toolTip1.SetToolTip(this.remove_all_flat_filesBUT, "Remove all flat files from list of files to be processed.\r\n");
            this.remove_all_flat_filesBUT.UseVisualStyleBackColor = true;
            this.remove_all_flat_filesBUT.Click += new System.EventHandler(this.remove_all_flat_filesBUT_Click);
            // 
            // add_flat_dark_filesBUT
            // 
            this.add_flat_dark_filesBUT.Location = new System.Drawing.Point(3, 4);
            this.add_flat_dark_filesBUT.Name = "add_flat_dark_filesBUT";
            this.add_flat_dark_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.add_flat_dark_filesBUT.TabIndex = 5;
            this.add_flat_dark_filesBUT.Text = "Add Flat Dark Files";
            this.toolTip1.SetToolTip(this.add_flat_dark_filesBUT, "Add new flat dark files to list of files to be processed.");
            this.add_flat_dark_filesBUT.UseVisualStyleBackColor = true;
            this.add_flat_dark_filesBUT.Click += new System.EventHandler(this.add_flat_dark_filesBUT_Click);
            // 
            // remove_flat_dark_filesBUT
            // 
            this.remove_flat_dark_filesBUT.Enabled = false;
            this.remove_flat_dark_filesBUT.Location = new System.Drawing.Point(3, 27);
            this.remove_flat_dark_filesBUT.Name = "remove_flat_dark_filesBUT";
            this.remove_flat_dark_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.remove_flat_dark_filesBUT.TabIndex = 6;
            this.remove_flat_dark_filesBUT.Text = "Remove Selected Files";
            this.toolTip1.SetToolTip(this.remove_flat_dark_filesBUT, "Remove selected flat dark files from list of files to be\r\nprocessed.");
            this.remove_flat_dark_filesBUT.UseVisualStyleBackColor = true;
            this.remove_flat_dark_filesBUT.Click += new System.EventHandler(this.remove_flat_dark_filesBUT_Click);
            // 
            // remove_all_flat_dark_filesBUT
            // 
            this.remove_all_flat_dark_filesBUT.Enabled = false;
            this.remove_all_flat_dark_filesBUT.Location = new System.Drawing.Point(3, 50);
            this.remove_all_flat_dark_filesBUT.Name = "remove_all_flat_dark_filesBUT";
            this.remove_all_flat_dark_filesBUT.Size = new System.Drawing.Size(150, 21);
            this.remove_all_flat_dark_filesBUT.TabIndex = 7;
            this.remove_all_flat_dark_filesBUT.Text = "Remove All Flat Dark Files";
            this.toolTip1.SetToolTip(this.remove_all_flat_dark_filesBUT, "Remove all flat dark files from list of files to be processed.\r\n");
            this.remove_all_flat_dark_filesBUT.UseVisualStyleBackColor = true;
            this.remove_all_flat_dark_filesBUT.Click += new System.EventHandler(this.remove_all_flat_dark_filesBUT_Click);
            // 
            // debay_patternCB
            // 
            this.debay_patternCB.DisplayMember = "0";
            this.debay_patternCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.debay_patternCB.FormattingEnabled = true;
            this.debay_patternCB.Items.AddRange(new object[] { "GBRG", "BGGR", "RGGB", "GRBG" });
            this.debay_patternCB.Location = new System.Drawing.Point(124, 18);
            this.debay_patternCB.MaxDropDownItems = 10;
            this.debay_patternCB.Name = "debay_patternCB";
            this.debay_patternCB.Size = new System.Drawing.Size(99, 21);
            this.debay_patternCB.TabIndex = 20;
            this.toolTip1.SetToolTip(this.debay_patternCB, "Select pattern to use for debayering raw  mono\r\nframes from a colour camera to ge" +
                    "nerate colour\r\nframes.");
            this.debay_patternCB.ValueMember = "0";
            this.debay_patternCB.SelectedIndexChanged += new System.EventHandler(this.debay_patternCB_Changed);
            // 
            // file_down_BUT
            // 
            this.file_down_BUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.file_down_BUT.Enabled = false;
            this.file_down_BUT.Font = new System.Drawing.Font("Wingdings", 10F);
            this.file_down_BUT.Image = global::PIPP_Application.Properties.Resources.arrow_down;
            this.file_down_BUT.Location = new System.Drawing.Point(162, 40);
            this.file_down_BUT.Name = "file_down_BUT";
            this.file_down_BUT.Size = new System.Drawing.Size(39, 23);
            this.file_down_BUT.TabIndex = 5;
            this.toolTip1.SetToolTip(this.file_down_BUT, "Move selected source file(s) down in the source file list.");
            this.file_down_BUT.UseVisualStyleBackColor = true;
            this.file_down_BUT.Click += new System.EventHandler(this.file_down_BUT_Click);
            // 
            // file_up_BUT
            // 
            this.file_up_BUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.file_up_BUT.Enabled = false;
            this.file_up_BUT.Font = new System.Drawing.Font("Wingdings", 10F);
            this.file_up_BUT.Image = global::PIPP_Application.Properties.Resources.arrow_up;
            this.file_up_BUT.Location = new System.Drawing.Point(162, 14);
            this.file_up_BUT.Name = "file_up_BUT";
            this.file_up_BUT.Size = new System.Drawing.Size(39, 23);
            this.file_up_BUT.TabIndex = 4;
            this.toolTip1.SetToolTip(this.file_up_BUT, "Move selected source file(s) up in the source file list.");
            this.file_up_BUT.UseVisualStyleBackColor = true;
            this.file_up_BUT.Click += new System.EventHandler(this.file_up_BUT_Click);
            // 
            // addleadingzerosCB
            // 
            this.addleadingzerosCB.AutoSize = true;
            this.addleadingzerosCB.Checked = true;
            this.addleadingzerosCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.addleadingzerosCB.Location = new System.Drawing.Point(6, 64);
            this.addleadingzerosCB.Name = "addleadingzerosCB";
            this.addleadingzerosCB.Size = new System.Drawing.Size(254, 17);
            this.addleadingzerosCB.TabIndex = 17;
            this.addleadingzerosCB.Text = "Add Leading Zeros To Image Filename Numbers";
            this.toolTip1.SetToolTip(this.addleadingzerosCB, "By default the numbers in image filenames will be\r\nall made to be the same length" +
                    " by adding leading\r\nzeros.  This option allows this behaviour to be \r\ndisabled.");
            this.addleadingzerosCB.UseVisualStyleBackColor = true;
            // 
            // dark_data_has_bayerCB
            // 
            this.dark_data_has_bayerCB.AutoSize = true;
            this.dark_data_has_bayerCB.Location = new System.Drawing.Point(199, 19);
            this.dark_data_has_bayerCB.Name = "dark_data_has_bayerCB";
            this.dark_data_has_bayerCB.Size = new System.Drawing.Size(217, 17);
            this.dark_data_has_bayerCB.TabIndex = 5;
            this.dark_data_has_bayerCB.Text = "Data Is Monochrome With Bayer Pattern";
            this.toolTip1.SetToolTip(this.dark_data_has_bayerCB, "Enable this control when the image data is raw\r\ncolour data (monochrome data wit" +
                    "h a bayer\r\npattern).  This allows PIPP to use the correct\r\nneighbouring pixels wh" +
                    "en doing hot pixel\r\nreplacement.");
            this.dark_data_has_bayerCB.UseVisualStyleBackColor = true;
            // 
            // hot_pixel_thresholdNUD
            // 
            this.hot_pixel_thresholdNUD.Location = new System.Drawing.Point(121, 42);
            this.hot_pixel_thresholdNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.hot_pixel_thresholdNUD.Name = "hot_pixel_thresholdNUD";
            this.hot_pixel_thresholdNUD.Size = new System.Drawing.Size(58, 20);
            this.hot_pixel_thresholdNUD.TabIndex = 3;
            this.toolTip1.SetToolTip(this.hot_pixel_thresholdNUD, "This control sets the the threshold that a master dark\r\npixel must reach to be co" +
                    "nsidered as a hot pixel.");
            this.hot_pixel_thresholdNUD.Value = new decimal(new int[] {
                    90,
                    0,
                    0,
                    0});
            // 
            // save_master_dark_CB
            // 
            this.save_master_dark_CB.AutoSize = true;
            this.save_master_dark_CB.Location = new System.Drawing.Point(6, 43);
            this.save_master_dark_CB.Name = "save_master_dark_CB";
            this.save_master_dark_CB.Size = new System.Drawing.Size(144, 17);
            this.save_master_dark_CB.TabIndex = 1;
            this.save_master_dark_CB.Text = "Save Master Dark Frame";
            this.toolTip1.SetToolTip(this.save_master_dark_CB, "When this option is enabled the master dark frame is\r\nsaved as a TIFF file in the" +
                    " logs directory that PIPP\r\ngenerates.");
            this.save_master_dark_CB.UseVisualStyleBackColor = true;
            // 
            // hot_pixel_thresholdLAB
            // 
            this.hot_pixel_thresholdLAB.AutoSize = true;
            this.hot_pixel_thresholdLAB.Location = new System.Drawing.Point(6, 44);
            this.hot_pixel_thresholdLAB.Name = "hot_pixel_thresholdLAB";
            this.hot_pixel_thresholdLAB.Size = new System.Drawing.Size(109, 13);
            this.hot_pixel_thresholdLAB.TabIndex = 4;
            this.hot_pixel_thresholdLAB.Text = "Hot Pixel threshold %:";
            this.toolTip1.SetToolTip(this.hot_pixel_thresholdLAB, "This control sets the the threshold that a master dark\r\npixel must reach to be co" +
                    "nsidered as a hot pixel.");
            // 
            // save_master_flat_CB
            // 
            this.save_master_flat_CB.AutoSize = true;
            this.save_master_flat_CB.Location = new System.Drawing.Point(6, 43);
            this.save_master_flat_CB.Name = "save_master_flat_CB";
            this.save_master_flat_CB.Size = new System.Drawing.Size(138, 17);
            this.save_master_flat_CB.TabIndex = 1;
            this.save_master_flat_CB.Text = "Save Master Flat Frame";
            this.toolTip1.SetToolTip(this.save_master_flat_CB, "When this option is enabled the master flat frame\r\nis saved as a TIFF file in th" +
                    "e logs directory that PIPP\r\ngenerates.");
            this.save_master_flat_CB.UseVisualStyleBackColor = true;
            // 
            // save_master_flat_dark_CB
            // 
            this.save_master_flat_dark_CB.AutoSize = true;
            this.save_master_flat_dark_CB.Location = new System.Drawing.Point(6, 43);
            this.save_master_flat_dark_CB.Name = "save_master_flat_dark_CB";
            this.save_master_flat_dark_CB.Size = new System.Drawing.Size(164, 17);
            this.save_master_flat_dark_CB.TabIndex = 1;
            this.save_master_flat_dark_CB.Text = "Save Master Flat Dark Frame";
            this.toolTip1.SetToolTip(this.save_master_flat_dark_CB, "When this option is enabled the master dark frame is\r\nsaved as a TIFF file in the" +
                    " logs directory that PIPP\r\ngenerates.");
            this.save_master_flat_dark_CB.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(77, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(54, 13);
            this.label32.TabIndex = 19;
            this.label32.Text = "X Position";
            this.toolTip1.SetToolTip(this.label32, "Specify the X (Horizontal) position of the Anchor\r\nFeature Box.\r\n");
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(77, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(54, 13);
            this.label33.TabIndex = 20;
            this.label33.Text = "Y Position";
            this.toolTip1.SetToolTip(this.label33, "Specify the Y (Vertical) position of the Anchor\r\nFeature Box.");
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(76, 70);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(54, 13);
            this.label35.TabIndex = 20;
            this.label35.Text = "Y Position";
            this.toolTip1.SetToolTip(this.label35, "Specify the Y (Vertical) position of the Area Of\r\nInterest.");
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(76, 44);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(54, 13);
            this.label37.TabIndex = 19;
            this.label37.Text = "X Position";
            this.toolTip1.SetToolTip(this.label37, "Specify the X (Horizontal) position of the Area Of\r\nInterest.");
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(249, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(38, 13);
            this.label36.TabIndex = 27;
            this.label36.Text = "Height";
            this.toolTip1.SetToolTip(this.label36, "Specify the height of the Area Of Interest.");
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(249, 44);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(35, 13);
            this.label38.TabIndex = 26;
            this.label38.Text = "Width";
            this.toolTip1.SetToolTip(this.label38, "Specify the width of the Area Of Interest.");
            // 
            // aoi_yNUD
            // 
            this.aoi_yNUD.Location = new System.Drawing.Point(5, 68);
            this.aoi_yNUD.Maximum = new decimal(new int[] {
                    5000,
                    0,
                    0,
                    0});
            this.aoi_yNUD.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.aoi_yNUD.Name = "aoi_yNUD";
            this.aoi_yNUD.Size = new System.Drawing.Size(65, 20);
            this.aoi_yNUD.TabIndex = 15;
            this.toolTip1.SetToolTip(this.aoi_yNUD, "Specify the Y (Vertical) position of the Area Of\r\nInterest.");
            this.aoi_yNUD.Value = new decimal(new int[] {
                    10,
                    0,
                    0,
                    0});
        }
    }
}
