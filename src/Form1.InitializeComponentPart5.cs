/*
 * Builds the Source Files tab, where image, dark, flat and flat dark lists each sit above a
 * fixed-height panel of buttons and options, and the Input Options tab's two fixed columns of
 * top-docked groups, then resumes each control's layout.
 */
using System;
using System.Windows.Forms;

namespace PIPP_Application
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read-only: the directory of the files in the matching calibration list, filled in at
        /// run time. The calibration database is queried with it.
        /// </summary>
        private System.Windows.Forms.TextBox dark_directoryTB;
        /// <summary>
        /// Read-only, unfocusable box beside a "Directory:" label, anchored to stretch with its
        /// panel's width.
        /// </summary>
        private System.Windows.Forms.TextBox flat_directoryTB;
        private System.Windows.Forms.TextBox flat_dark_directoryTB;
        private System.Windows.Forms.Label dark_directoryLAB;
        private System.Windows.Forms.Label flat_directoryLAB;
        private System.Windows.Forms.Label flat_dark_directoryLAB;

        /// <summary>
        /// Lays out the Source Files tab (tabPage1) and the Input Options tab (tabPage7).
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.dark_directoryTB = new System.Windows.Forms.TextBox();
            this.flat_directoryTB = new System.Windows.Forms.TextBox();
            this.flat_dark_directoryTB = new System.Windows.Forms.TextBox();
            this.dark_directoryLAB = new System.Windows.Forms.Label();
            this.flat_directoryLAB = new System.Windows.Forms.Label();
            this.flat_dark_directoryLAB = new System.Windows.Forms.Label();
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.image_filesTAB_CONTROL);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(854, 437);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Source Files";
            // 
            // image_filesTAB_CONTROL
            // 
            this.image_filesTAB_CONTROL.Controls.Add(this.tab_image_files);
            this.image_filesTAB_CONTROL.Controls.Add(this.tab_dark_files);
            this.image_filesTAB_CONTROL.Controls.Add(this.tab_flat_files);
            this.image_filesTAB_CONTROL.Controls.Add(this.tab_flat_dark_files);
            this.image_filesTAB_CONTROL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.image_filesTAB_CONTROL.Location = new System.Drawing.Point(3, 3);
            this.image_filesTAB_CONTROL.Name = "image_filesTAB_CONTROL";
            this.image_filesTAB_CONTROL.SelectedIndex = 0;
            this.image_filesTAB_CONTROL.Size = new System.Drawing.Size(848, 431);
            this.image_filesTAB_CONTROL.TabIndex = 0;
            // 
            // tab_image_files
            // 
            this.tab_image_files.BackColor = System.Drawing.Color.White;
            this.tab_image_files.Controls.Add(this.tableLayoutPanel1);
            this.tab_image_files.Location = new System.Drawing.Point(4, 22);
            this.tab_image_files.Name = "tab_image_files";
            this.tab_image_files.Padding = new System.Windows.Forms.Padding(3);
            this.tab_image_files.Size = new System.Drawing.Size(840, 405);
            this.tab_image_files.TabIndex = 0;
            this.tab_image_files.Text = "Image Files";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.image_filesGB, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(834, 399);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // image_filesGB
            // 
            this.image_filesGB.BackColor = System.Drawing.Color.White;
            this.image_filesGB.Controls.Add(this.image_filelist);
            this.image_filesGB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.image_filesGB.Location = new System.Drawing.Point(3, 3);
            this.image_filesGB.Name = "image_filesGB";
            this.image_filesGB.Size = new System.Drawing.Size(828, 313);
            this.image_filesGB.TabIndex = 0;
            this.image_filesGB.TabStop = false;
            this.image_filesGB.Text = "Image Files To Process";
            // 
            // image_filelist
            // 
            this.image_filelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.image_filelist.Location = new System.Drawing.Point(3, 16);
            this.image_filelist.Name = "image_filelist";
            this.image_filelist.Size = new System.Drawing.Size(822, 294);
            this.image_filelist.TabIndex = 0;
            this.image_filelist.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.image_filelist_ItemSelectionChanged);
            this.image_filelist.FileListUpdated += new System.EventHandler(this.image_filelist_FileListUpdated);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.runtypeGB);
            this.panel2.Controls.Add(this.file_down_BUT);
            this.panel2.Controls.Add(this.file_up_BUT);
            this.panel2.Controls.Add(this.remove_all_button);
            this.panel2.Controls.Add(this.remove_button);
            this.panel2.Controls.Add(this.load_button);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 322);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(828, 74);
            this.panel2.TabIndex = 1;
            // 
            // runtypeGB
            // 
            this.runtypeGB.BackColor = System.Drawing.Color.White;
            this.runtypeGB.Controls.Add(this.joinmodeRB);
            this.runtypeGB.Controls.Add(this.batchmodeRB);
            this.runtypeGB.Location = new System.Drawing.Point(207, 3);
            this.runtypeGB.Name = "runtypeGB";
            this.runtypeGB.Size = new System.Drawing.Size(150, 68);
            this.runtypeGB.TabIndex = 8;
            this.runtypeGB.TabStop = false;
            this.runtypeGB.Text = "Processing Mode";
            this.toolTip1.SetToolTip(this.runtypeGB, "Process each input file separately (Batch Mode) or\r\nall input files together as if they were a single\r\nfile (Join Mode).");
            // 
            // tab_dark_files
            // 
            this.tab_dark_files.BackColor = System.Drawing.Color.White;
            this.tab_dark_files.Controls.Add(this.tableLayoutPanel3);
            this.tab_dark_files.Location = new System.Drawing.Point(4, 22);
            this.tab_dark_files.Name = "tab_dark_files";
            this.tab_dark_files.Padding = new System.Windows.Forms.Padding(3);
            this.tab_dark_files.Size = new System.Drawing.Size(840, 405);
            this.tab_dark_files.TabIndex = 1;
            this.tab_dark_files.Text = "Dark Files (0 frames)";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.dark_filesGB, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(834, 399);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // dark_filesGB
            // 
            this.dark_filesGB.BackColor = System.Drawing.Color.White;
            this.dark_filesGB.Controls.Add(this.dark_filelist);
            this.dark_filesGB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dark_filesGB.Location = new System.Drawing.Point(3, 3);
            this.dark_filesGB.Name = "dark_filesGB";
            this.dark_filesGB.Size = new System.Drawing.Size(828, 287);
            this.dark_filesGB.TabIndex = 0;
            this.dark_filesGB.TabStop = false;
            this.dark_filesGB.Text = "Dark Frame Files";
            // 
            // dark_filelist
            // 
            this.dark_filelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dark_filelist.Location = new System.Drawing.Point(3, 16);
            this.dark_filelist.Name = "dark_filelist";
            this.dark_filelist.Size = new System.Drawing.Size(822, 268);
            this.dark_filelist.TabIndex = 0;
            this.dark_filelist.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.dark_filelist_ItemSelectionChanged);
            this.dark_filelist.FileListUpdated += new System.EventHandler(this.dark_filelist_FileListUpdated);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.dark_directoryTB);
            this.panel6.Controls.Add(this.dark_directoryLAB);
            this.panel6.Controls.Add(this.hot_pixels_optionsGB);
            this.panel6.Controls.Add(this.dark_frame_optionsGB);
            this.panel6.Controls.Add(this.remove_all_dark_filesBUT);
            this.panel6.Controls.Add(this.remove_dark_filesBUT);
            this.panel6.Controls.Add(this.add_dark_filesBUT);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 296);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(828, 100);
            this.panel6.TabIndex = 1;
            // 
            // hot_pixels_optionsGB
            // 
            this.hot_pixels_optionsGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.hot_pixels_optionsGB.Controls.Add(this.dark_data_has_bayerCB);
            this.hot_pixels_optionsGB.Controls.Add(this.hot_pixel_thresholdLAB);
            this.hot_pixels_optionsGB.Controls.Add(this.hot_pixel_thresholdNUD);
            this.hot_pixels_optionsGB.Controls.Add(this.replace_hot_pixelsCB);
            this.hot_pixels_optionsGB.Enabled = false;
            this.hot_pixels_optionsGB.Location = new System.Drawing.Point(383, 3);
            this.hot_pixels_optionsGB.Name = "hot_pixels_optionsGB";
            this.hot_pixels_optionsGB.Size = new System.Drawing.Size(440, 68);
            this.hot_pixels_optionsGB.TabIndex = 9;
            this.hot_pixels_optionsGB.TabStop = false;
            this.hot_pixels_optionsGB.Text = "Hot Pixel Options";
            // 
            // dark_frame_optionsGB
            // 
            this.dark_frame_optionsGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dark_frame_optionsGB.Controls.Add(this.save_master_dark_CB);
            this.dark_frame_optionsGB.Controls.Add(this.dark_frame_subtractionCB);
            this.dark_frame_optionsGB.Enabled = false;
            this.dark_frame_optionsGB.Location = new System.Drawing.Point(162, 3);
            this.dark_frame_optionsGB.Name = "dark_frame_optionsGB";
            this.dark_frame_optionsGB.Size = new System.Drawing.Size(215, 68);
            this.dark_frame_optionsGB.TabIndex = 8;
            this.dark_frame_optionsGB.TabStop = false;
            this.dark_frame_optionsGB.Text = "Dark Frame Options";
            this.dark_frame_optionsGB.EnabledChanged += new System.EventHandler(this.handle_dark_file_enables);
            // 
            // dark_directoryLAB
            // 
            this.dark_directoryLAB.AutoSize = true;
            this.dark_directoryLAB.Location = new System.Drawing.Point(3, 81);
            this.dark_directoryLAB.Name = "dark_directoryLAB";
            this.dark_directoryLAB.Size = new System.Drawing.Size(52, 13);
            this.dark_directoryLAB.TabIndex = 10;
            this.dark_directoryLAB.Text = "Directory:";
            // 
            // dark_directoryTB
            // 
            this.dark_directoryTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dark_directoryTB.BackColor = System.Drawing.Color.Cornsilk;
            this.dark_directoryTB.Location = new System.Drawing.Point(63, 78);
            this.dark_directoryTB.Name = "dark_directoryTB";
            this.dark_directoryTB.ReadOnly = true;
            this.dark_directoryTB.Size = new System.Drawing.Size(760, 20);
            this.dark_directoryTB.TabIndex = 11;
            this.dark_directoryTB.TabStop = false;
            this.toolTip1.SetToolTip(this.dark_directoryTB, "Directory of the dark files in the list.");
            // 
            // tab_flat_files
            // 
            this.tab_flat_files.BackColor = System.Drawing.Color.White;
            this.tab_flat_files.Controls.Add(this.tableLayoutPanel4);
            this.tab_flat_files.Location = new System.Drawing.Point(4, 22);
            this.tab_flat_files.Name = "tab_flat_files";
            this.tab_flat_files.Padding = new System.Windows.Forms.Padding(3);
            this.tab_flat_files.Size = new System.Drawing.Size(840, 405);
            this.tab_flat_files.TabIndex = 2;
            this.tab_flat_files.Text = "Flat Files (0 frames)";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.flat_filesGB, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel9, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(834, 399);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // flat_filesGB
            // 
            this.flat_filesGB.BackColor = System.Drawing.Color.White;
            this.flat_filesGB.Controls.Add(this.flat_filelist);
            this.flat_filesGB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flat_filesGB.Location = new System.Drawing.Point(3, 3);
            this.flat_filesGB.Name = "flat_filesGB";
            this.flat_filesGB.Size = new System.Drawing.Size(828, 287);
            this.flat_filesGB.TabIndex = 0;
            this.flat_filesGB.TabStop = false;
            this.flat_filesGB.Text = "Flat Frame Files";
            // 
            // flat_filelist
            // 
            this.flat_filelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flat_filelist.Location = new System.Drawing.Point(3, 16);
            this.flat_filelist.Name = "flat_filelist";
            this.flat_filelist.Size = new System.Drawing.Size(822, 268);
            this.flat_filelist.TabIndex = 0;
            this.flat_filelist.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.flat_filelist_ItemSelectionChanged);
            this.flat_filelist.FileListUpdated += new System.EventHandler(this.flat_filelist_FileListUpdated);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.flat_directoryTB);
            this.panel9.Controls.Add(this.flat_directoryLAB);
            this.panel9.Controls.Add(this.flat_frame_optionsGB);
            this.panel9.Controls.Add(this.remove_all_flat_filesBUT);
            this.panel9.Controls.Add(this.remove_flat_filesBUT);
            this.panel9.Controls.Add(this.add_flat_filesBUT);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 296);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(828, 100);
            this.panel9.TabIndex = 1;
            // 
            // flat_frame_optionsGB
            // 
            this.flat_frame_optionsGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flat_frame_optionsGB.Controls.Add(this.flat_data_has_bayerCB);
            this.flat_frame_optionsGB.Controls.Add(this.save_master_flat_CB);
            this.flat_frame_optionsGB.Controls.Add(this.flat_frame_calibrationCB);
            this.flat_frame_optionsGB.Enabled = false;
            this.flat_frame_optionsGB.Location = new System.Drawing.Point(162, 3);
            this.flat_frame_optionsGB.Name = "flat_frame_optionsGB";
            this.flat_frame_optionsGB.Size = new System.Drawing.Size(440, 68);
            this.flat_frame_optionsGB.TabIndex = 8;
            this.flat_frame_optionsGB.TabStop = false;
            this.flat_frame_optionsGB.Text = "Flat Frame Options";
            // 
            // flat_directoryLAB
            // 
            this.flat_directoryLAB.AutoSize = true;
            this.flat_directoryLAB.Location = new System.Drawing.Point(3, 81);
            this.flat_directoryLAB.Name = "flat_directoryLAB";
            this.flat_directoryLAB.Size = new System.Drawing.Size(52, 13);
            this.flat_directoryLAB.TabIndex = 9;
            this.flat_directoryLAB.Text = "Directory:";
            // 
            // flat_directoryTB
            // 
            this.flat_directoryTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flat_directoryTB.BackColor = System.Drawing.Color.Cornsilk;
            this.flat_directoryTB.Location = new System.Drawing.Point(63, 78);
            this.flat_directoryTB.Name = "flat_directoryTB";
            this.flat_directoryTB.ReadOnly = true;
            this.flat_directoryTB.Size = new System.Drawing.Size(760, 20);
            this.flat_directoryTB.TabIndex = 10;
            this.flat_directoryTB.TabStop = false;
            this.toolTip1.SetToolTip(this.flat_directoryTB, "Directory of the flat files in the list.");
            // 
            // tab_flat_dark_files
            // 
            this.tab_flat_dark_files.BackColor = System.Drawing.Color.White;
            this.tab_flat_dark_files.Controls.Add(this.tableLayoutPanel5);
            this.tab_flat_dark_files.Location = new System.Drawing.Point(4, 22);
            this.tab_flat_dark_files.Name = "tab_flat_dark_files";
            this.tab_flat_dark_files.Padding = new System.Windows.Forms.Padding(3);
            this.tab_flat_dark_files.Size = new System.Drawing.Size(840, 405);
            this.tab_flat_dark_files.TabIndex = 3;
            this.tab_flat_dark_files.Text = "Flat Dark Files (0 frames)";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.flat_dark_filesGB, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel10, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(834, 399);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // flat_dark_filesGB
            // 
            this.flat_dark_filesGB.BackColor = System.Drawing.Color.White;
            this.flat_dark_filesGB.Controls.Add(this.flat_dark_filelist);
            this.flat_dark_filesGB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flat_dark_filesGB.Location = new System.Drawing.Point(3, 3);
            this.flat_dark_filesGB.Name = "flat_dark_filesGB";
            this.flat_dark_filesGB.Size = new System.Drawing.Size(828, 287);
            this.flat_dark_filesGB.TabIndex = 0;
            this.flat_dark_filesGB.TabStop = false;
            this.flat_dark_filesGB.Text = "Flat Dark Frame Files";
            // 
            // flat_dark_filelist
            // 
            this.flat_dark_filelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flat_dark_filelist.Location = new System.Drawing.Point(3, 16);
            this.flat_dark_filelist.Name = "flat_dark_filelist";
            this.flat_dark_filelist.Size = new System.Drawing.Size(822, 268);
            this.flat_dark_filelist.TabIndex = 0;
            this.flat_dark_filelist.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.flat_dark_filelist_ItemSelectionChanged);
            this.flat_dark_filelist.FileListUpdated += new System.EventHandler(this.flat_dark_filelist_FileListUpdated);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.flat_dark_directoryTB);
            this.panel10.Controls.Add(this.flat_dark_directoryLAB);
            this.panel10.Controls.Add(this.flat_dark_frame_optionsGB);
            this.panel10.Controls.Add(this.remove_all_flat_dark_filesBUT);
            this.panel10.Controls.Add(this.remove_flat_dark_filesBUT);
            this.panel10.Controls.Add(this.add_flat_dark_filesBUT);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(3, 296);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(828, 100);
            this.panel10.TabIndex = 1;
            // 
            // flat_dark_frame_optionsGB
            // 
            this.flat_dark_frame_optionsGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flat_dark_frame_optionsGB.Controls.Add(this.save_master_flat_dark_CB);
            this.flat_dark_frame_optionsGB.Controls.Add(this.flat_dark_frame_subtractionCB);
            this.flat_dark_frame_optionsGB.Enabled = false;
            this.flat_dark_frame_optionsGB.Location = new System.Drawing.Point(162, 3);
            this.flat_dark_frame_optionsGB.Name = "flat_dark_frame_optionsGB";
            this.flat_dark_frame_optionsGB.Size = new System.Drawing.Size(230, 68);
            this.flat_dark_frame_optionsGB.TabIndex = 8;
            this.flat_dark_frame_optionsGB.TabStop = false;
            this.flat_dark_frame_optionsGB.Text = "Flat Dark Frame Options";
            // 
            // flat_dark_directoryLAB
            // 
            this.flat_dark_directoryLAB.AutoSize = true;
            this.flat_dark_directoryLAB.Location = new System.Drawing.Point(3, 81);
            this.flat_dark_directoryLAB.Name = "flat_dark_directoryLAB";
            this.flat_dark_directoryLAB.Size = new System.Drawing.Size(52, 13);
            this.flat_dark_directoryLAB.TabIndex = 9;
            this.flat_dark_directoryLAB.Text = "Directory:";
            // 
            // flat_dark_directoryTB
            // 
            this.flat_dark_directoryTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flat_dark_directoryTB.BackColor = System.Drawing.Color.Cornsilk;
            this.flat_dark_directoryTB.Location = new System.Drawing.Point(63, 78);
            this.flat_dark_directoryTB.Name = "flat_dark_directoryTB";
            this.flat_dark_directoryTB.ReadOnly = true;
            this.flat_dark_directoryTB.Size = new System.Drawing.Size(760, 20);
            this.flat_dark_directoryTB.TabIndex = 10;
            this.flat_dark_directoryTB.TabStop = false;
            this.toolTip1.SetToolTip(this.flat_dark_directoryTB, "Directory of the flat dark files in the list.");
            // 
            // tabPage7
            // 
            this.tabPage7.AutoScroll = true;
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.splitContainer7);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(854, 437);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Input Options";
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.IsSplitterFixed = true;
            this.splitContainer7.Location = new System.Drawing.Point(3, 3);
            this.splitContainer7.Name = "splitContainer7";
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.debayerGB);
            this.splitContainer7.Panel1.Controls.Add(this.debayerenableGB);
            this.splitContainer7.Panel1.Controls.Add(this.colourdetectionGB);
            this.splitContainer7.Panel1.Controls.Add(this.ipframedroppingGB);
            this.splitContainer7.Panel1.Controls.Add(this.limitframesGB);
            this.splitContainer7.Panel1.Controls.Add(this.avifilesGB);
            this.splitContainer7.Panel1.Controls.Add(this.serfilesGB);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.binningGB);
            this.splitContainer7.Panel2.Controls.Add(this.date_timeGB);
            this.splitContainer7.Panel2.Controls.Add(this.raw_file_optionsGB);
            this.splitContainer7.Size = new System.Drawing.Size(848, 431);
            this.splitContainer7.SplitterDistance = 425;
            this.splitContainer7.TabIndex = 0;
            // 
            // date_timeGB
            // 
            this.date_timeGB.BackColor = System.Drawing.Color.White;
            this.date_timeGB.Controls.Add(this.winjupossubPANEL);
            this.date_timeGB.Controls.Add(this.pictureBox11);
            this.date_timeGB.Controls.Add(this.extract_date_timeCB);
            this.date_timeGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.date_timeGB.Location = new System.Drawing.Point(0, 148);
            this.date_timeGB.Name = "date_timeGB";
            this.date_timeGB.Size = new System.Drawing.Size(419, 175);
            this.date_timeGB.TabIndex = 1;
            this.date_timeGB.TabStop = false;
            this.date_timeGB.Text = "Date/Time From Filename (For WinJUPOS)";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox11.Image = global::PIPP_Application.Properties.Resources.winjupos;
            this.pictureBox11.Location = new System.Drawing.Point(391, 11);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.TabIndex = 21;
            this.pictureBox11.TabStop = false;
            // 
            // raw_file_optionsGB
            // 
            this.raw_file_optionsGB.BackColor = System.Drawing.Color.White;
            this.raw_file_optionsGB.Controls.Add(this.label24);
            this.raw_file_optionsGB.Controls.Add(this.pictureBox9);
            this.raw_file_optionsGB.Controls.Add(this.raw_colour_optionsPANEL);
            this.raw_file_optionsGB.Controls.Add(this.raw_hpfCB);
            this.raw_file_optionsGB.Controls.Add(this.raw_image_debayerCB);
            this.raw_file_optionsGB.Controls.Add(this.raw_highlight_recovery_typeCB);
            this.raw_file_optionsGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.raw_file_optionsGB.Location = new System.Drawing.Point(0, 0);
            this.raw_file_optionsGB.Name = "raw_file_optionsGB";
            this.raw_file_optionsGB.Size = new System.Drawing.Size(419, 148);
            this.raw_file_optionsGB.TabIndex = 0;
            this.raw_file_optionsGB.TabStop = false;
            this.raw_file_optionsGB.Text = "Raw Image Files";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(253, 123);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = "Highlight Recovery";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox9.Image = global::PIPP_Application.Properties.Resources.@file;
            this.pictureBox9.Location = new System.Drawing.Point(391, 11);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.TabIndex = 13;
            this.pictureBox9.TabStop = false;
            // 
            // raw_colour_optionsPANEL
            // 
            this.raw_colour_optionsPANEL.BackColor = System.Drawing.Color.White;
            this.raw_colour_optionsPANEL.Controls.Add(this.label23);
            this.raw_colour_optionsPANEL.Controls.Add(this.label21);
            this.raw_colour_optionsPANEL.Controls.Add(this.raw_output_colour_spaceCB);
            this.raw_colour_optionsPANEL.Controls.Add(this.raw_debayer_algorithmCB);
            this.raw_colour_optionsPANEL.Location = new System.Drawing.Point(10, 57);
            this.raw_colour_optionsPANEL.Name = "raw_colour_optionsPANEL";
            this.raw_colour_optionsPANEL.Size = new System.Drawing.Size(400, 59);
            this.raw_colour_optionsPANEL.TabIndex = 7;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(217, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Debayer Algorithm";
            this.toolTip1.SetToolTip(this.label23, "Debayer algorithm selection for raw image files.");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(217, 38);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 13);
            this.label21.TabIndex = 11;
            this.label21.Text = "Output Colour Space";
            // 
            // raw_hpfCB
            // 
            this.raw_hpfCB.AutoSize = true;
            this.raw_hpfCB.Location = new System.Drawing.Point(3, 19);
            this.raw_hpfCB.Name = "raw_hpfCB";
            this.raw_hpfCB.Size = new System.Drawing.Size(135, 17);
            this.raw_hpfCB.TabIndex = 5;
            this.raw_hpfCB.Text = "Apply Hot Pixel Filter";
            this.raw_hpfCB.UseVisualStyleBackColor = true;
            // 
            // binningGB
            // 
            this.binningGB.BackColor = System.Drawing.Color.White;
            this.binningGB.Controls.Add(this.label43);
            this.binningGB.Controls.Add(this.pictureBox16);
            this.binningGB.Controls.Add(this.label42);
            this.binningGB.Controls.Add(this.binningCB);
            this.binningGB.Controls.Add(this.binning_calculationCB);
            this.binningGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.binningGB.Location = new System.Drawing.Point(0, 323);
            this.binningGB.Name = "binningGB";
            this.binningGB.Size = new System.Drawing.Size(419, 70);
            this.binningGB.TabIndex = 2;
            this.binningGB.TabStop = false;
            this.binningGB.Text = "Pixel Binning";
            this.toolTip1.SetToolTip(this.binningGB, "Pixel binning is the process of combining blocks of \r\npixels to form a single pixel.  This reduces the number\r\nof pixels and therefore reduces the size of the image.");
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(136, 46);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(100, 13);
            this.label43.TabIndex = 18;
            this.label43.Text = "Binned Pixel Value";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox16.Image = global::PIPP_Application.Properties.Resources.h_ruler_x0_5;
            this.pictureBox16.Location = new System.Drawing.Point(391, 11);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(20, 20);
            this.pictureBox16.TabIndex = 15;
            this.pictureBox16.TabStop = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(136, 19);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(93, 13);
            this.label42.TabIndex = 17;
            this.label42.Text = "Pixel Block Size";
            // 
            // debayerGB
            // 
            this.debayerGB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.debayerGB.Controls.Add(this.debayerpatternPB);
            this.debayerGB.Controls.Add(this.db_patternLAB);
            this.debayerGB.Controls.Add(this.db_algorithmLAB);
            this.debayerGB.Controls.Add(this.debay_patternCB);
            this.debayerGB.Controls.Add(this.debay_typeCB);
            this.debayerGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.debayerGB.Enabled = false;
            this.debayerGB.Location = new System.Drawing.Point(0, 349);
            this.debayerGB.Name = "debayerGB";
            this.debayerGB.Size = new System.Drawing.Size(425, 64);
            this.debayerGB.TabIndex = 20;
            this.debayerGB.TabStop = false;
            this.debayerGB.Text = "Debayer Settings";
            // 
            // db_patternLAB
            // 
            this.db_patternLAB.AutoSize = true;
            this.db_patternLAB.Location = new System.Drawing.Point(121, 44);
            this.db_patternLAB.Name = "db_patternLAB";
            this.db_patternLAB.Size = new System.Drawing.Size(69, 13);
            this.db_patternLAB.TabIndex = 22;
            this.db_patternLAB.Text = "Bayer Pattern";
            // 
            // db_algorithmLAB
            // 
            this.db_algorithmLAB.AutoSize = true;
            this.db_algorithmLAB.Location = new System.Drawing.Point(6, 44);
            this.db_algorithmLAB.Name = "db_algorithmLAB";
            this.db_algorithmLAB.Size = new System.Drawing.Size(93, 13);
            this.db_algorithmLAB.TabIndex = 21;
            this.db_algorithmLAB.Text = "Debayer Algorithm";
            // 
            // debayerpatternPB
            // 
            this.debayerpatternPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.debayerpatternPB.Image = global::PIPP_Application.Properties.Resources.gbrg1;
            this.debayerpatternPB.Location = new System.Drawing.Point(397, 11);
            this.debayerpatternPB.Name = "debayerpatternPB";
            this.debayerpatternPB.Size = new System.Drawing.Size(20, 20);
            this.debayerpatternPB.TabIndex = 23;
            this.debayerpatternPB.TabStop = false;
            // 
            // debayerenableGB
            // 
            this.debayerenableGB.BackColor = System.Drawing.Color.White;
            this.debayerenableGB.Controls.Add(this.bayerPB);
            this.debayerenableGB.Controls.Add(this.protectbayerCB);
            this.debayerenableGB.Controls.Add(this.debayerframesCB);
            this.debayerenableGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.debayerenableGB.Location = new System.Drawing.Point(0, 287);
            this.debayerenableGB.Name = "debayerenableGB";
            this.debayerenableGB.Size = new System.Drawing.Size(425, 62);
            this.debayerenableGB.TabIndex = 19;
            this.debayerenableGB.TabStop = false;
            this.debayerenableGB.Text = "Debayering";
            // 
            // bayerPB
            // 
            this.bayerPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bayerPB.Image = global::PIPP_Application.Properties.Resources.rggb1;
            this.bayerPB.Location = new System.Drawing.Point(397, 11);
            this.bayerPB.Name = "bayerPB";
            this.bayerPB.Size = new System.Drawing.Size(20, 20);
            this.bayerPB.TabIndex = 12;
            this.bayerPB.TabStop = false;
            // 
            // serfilesGB
            // 
            this.serfilesGB.BackColor = System.Drawing.Color.White;
            this.serfilesGB.Controls.Add(this.serPB);
            this.serfilesGB.Controls.Add(this.label15);
            this.serfilesGB.Controls.Add(this.serbitdepthCB);
            this.serfilesGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.serfilesGB.Location = new System.Drawing.Point(0, 0);
            this.serfilesGB.Name = "serfilesGB";
            this.serfilesGB.Size = new System.Drawing.Size(425, 46);
            this.serfilesGB.TabIndex = 0;
            this.serfilesGB.TabStop = false;
            this.serfilesGB.Text = "SER Files";
            // 
            // serPB
            // 
            this.serPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.serPB.Image = global::PIPP_Application.Properties.Resources.@file;
            this.serPB.Location = new System.Drawing.Point(397, 11);
            this.serPB.Name = "serPB";
            this.serPB.Size = new System.Drawing.Size(20, 20);
            this.serPB.TabIndex = 12;
            this.serPB.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(136, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(124, 13);
            this.label15.TabIndex = 9;
            this.label15.Text = "SER File Pixel Bit Depth";
            // 
            // avifilesGB
            // 
            this.avifilesGB.BackColor = System.Drawing.Color.White;
            this.avifilesGB.Controls.Add(this.pictureBox8);
            this.avifilesGB.Controls.Add(this.y800decodestrictCB);
            this.avifilesGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.avifilesGB.Location = new System.Drawing.Point(0, 46);
            this.avifilesGB.Name = "avifilesGB";
            this.avifilesGB.Size = new System.Drawing.Size(425, 46);
            this.avifilesGB.TabIndex = 2;
            this.avifilesGB.TabStop = false;
            this.avifilesGB.Text = "AVI Files";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox8.Image = global::PIPP_Application.Properties.Resources.avi;
            this.pictureBox8.Location = new System.Drawing.Point(397, 11);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(20, 20);
            this.pictureBox8.TabIndex = 12;
            this.pictureBox8.TabStop = false;
            // 
            // limitframesGB
            // 
            this.limitframesGB.BackColor = System.Drawing.Color.White;
            // 
            // ipframedroppingGB
            // 
            this.ipframedroppingGB.BackColor = System.Drawing.Color.White;
            // 
            // colourdetectionGB
            // 
            this.colourdetectionGB.BackColor = System.Drawing.Color.White;
            this.runtypeGB.ResumeLayout(false);
            this.runtypeGB.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.image_filesGB.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tab_image_files.ResumeLayout(false);
            this.dark_frame_optionsGB.ResumeLayout(false);
            this.dark_frame_optionsGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hot_pixel_thresholdNUD)).EndInit();
            this.hot_pixels_optionsGB.ResumeLayout(false);
            this.hot_pixels_optionsGB.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.dark_filesGB.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tab_dark_files.ResumeLayout(false);
            this.flat_frame_optionsGB.ResumeLayout(false);
            this.flat_frame_optionsGB.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.flat_filesGB.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tab_flat_files.ResumeLayout(false);
            this.flat_dark_frame_optionsGB.ResumeLayout(false);
            this.flat_dark_frame_optionsGB.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.flat_dark_filesGB.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tab_flat_dark_files.ResumeLayout(false);
            this.image_filesTAB_CONTROL.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serPB)).EndInit();
            this.serfilesGB.ResumeLayout(false);
            this.serfilesGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.avifilesGB.ResumeLayout(false);
            this.avifilesGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numframesNUD)).EndInit();
            this.limitframesPANEL2.ResumeLayout(false);
            this.limitframesPANEL2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startframeNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endframeNUD)).EndInit();
            this.limitframesPANEL.ResumeLayout(false);
            this.limitframesPANEL.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framerangePB)).EndInit();
            this.limitframesGB.ResumeLayout(false);
            this.limitframesGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framedroppingPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipframedropNUD)).EndInit();
            this.ipframedroppingGB.ResumeLayout(false);
            this.ipframedroppingGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colour_monoPB)).EndInit();
            this.colourdetectionGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bayerPB)).EndInit();
            this.debayerenableGB.ResumeLayout(false);
            this.debayerenableGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debayerpatternPB)).EndInit();
            this.debayerGB.ResumeLayout(false);
            this.debayerGB.PerformLayout();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.raw_colour_optionsPANEL.ResumeLayout(false);
            this.raw_colour_optionsPANEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.raw_file_optionsGB.ResumeLayout(false);
            this.raw_file_optionsGB.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputframespersecondNUD)).EndInit();
            this.winjupossubPANEL.ResumeLayout(false);
            this.winjupossubPANEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.date_timeGB.ResumeLayout(false);
            this.date_timeGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.binningGB.ResumeLayout(false);
            this.binningGB.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
        }
    }
}
