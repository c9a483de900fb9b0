/*
 * Shows one test-run frame in a zoomable, scrollable picture box with pixel rulers, next to labels
 * for frame size, frame number, maximum pixel levels and a detect threshold. The owning Form1
 * pushes file paths and statistics in through set_images, set_max_pixel and set_detect_threshold;
 * set_images clears the threshold and frame counters, so values given before it are lost. Which of
 * the two files is shown depends on whether the parent reports AFB enabled and the Show AFB/AOI
 * box is ticked. When it is ticked, the paint handler draws the parent's AFB and AOI boxes scaled
 * by the zoom and records their handle squares, which the mouse handlers hit-test to drag corners
 * or the AFB centre, writing new geometry straight back into the parent's fields under size, edge
 * and nesting limits. Zoom changes, scrolling and double-click all lead to resize_image, which
 * sizes the picture box and swaps the ruler images.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace PIPP_Application
{
    public partial class testrunForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning form; supplies the AFB and AOI values, their enabled flags, the busy check and
        /// the test-run call used below.
        /// </summary>
        Form1       parent;
        /// <summary>
        /// Maximum pixel levels shown as percentages; -1 means unknown. A non-negative grey value
        /// (l) takes precedence over the three colour values in update_max_label.
        /// </summary>
        int         max_l_pixel = -1, max_r_pixel = -1, max_g_pixel = -1, max_b_pixel = -1;
        /// <summary>
        /// Size of the last frame loaded. Starting at -1 makes the first load always count as a
        /// size change, which triggers the automatic zoom choice; these values also bound AFB drags
        /// at the right and bottom edges.
        /// </summary>
        int         image_width = -1, image_height = -1 ;
        /// <summary>
        /// A detect_threshold of -1 means threshold mode is off: its group is hidden and
        /// update_imageBUT asks for a normal run. The frame counters are printed as they stand, so
        /// -1 shows as "-1 of -1".
        /// </summary>
        int         detect_threshold = -1, frame_number = -1, frame_count = -1;

        /// <summary>
        /// Paths of the two frame files; set_image picks the input one when the overlay is wanted
        /// and the output one otherwise.
        /// </summary>
        string      input_frame_image = "";
        string      output_frame_image = "";

        /// <summary>
        /// AFB width and height limits in image pixels, enforced while dragging its corners.
        /// </summary>
        const int   c_min_afb = 64;
        const int   c_max_afb = 512;
        /// <summary>
        /// Closest the AFB may come to any image edge, in image pixels.
        /// </summary>
        const int   c_min_edge_distance = 32;

        private System.Windows.Forms.TableLayoutPanel imageTAB;
        private System.Windows.Forms.PictureBox hrulerPB;
        private System.Windows.Forms.PictureBox vrulerPB;
        private System.Windows.Forms.Label rmax_valueLAB;
        System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox zoomCB;
        private System.Windows.Forms.Panel test_imagePAN;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button save_frameBUT;
        /// <summary>
        /// Zoom list index last applied by resize_image; -1 until the first resize.
        /// </summary>
        private int currentZoom = -1;
        private System.Windows.Forms.GroupBox zoomGB;
        private System.Windows.Forms.PictureBox testrunPB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel lhsPAN;
        private System.Windows.Forms.GroupBox max_pixel_value_rgbGB;
        private System.Windows.Forms.GroupBox max_pixel_value_greyGB;
        private System.Windows.Forms.Label grey_textLAB;
        private System.Windows.Forms.Label grey_max_valueLAB;
        private System.Windows.Forms.Label b_textLAB;
        private System.Windows.Forms.Label g_textLAB;
        private System.Windows.Forms.Label r_textLAB;
        private System.Windows.Forms.Label bmax_valueLAB;
        private System.Windows.Forms.Label gmax_valueLAB;
        private System.Windows.Forms.GroupBox frame_sizeGB;
        private System.Windows.Forms.Label frame_sizeLAB;
        private System.Windows.Forms.GroupBox detect_thresholdGB;
        private System.Windows.Forms.Label detect_thresholdLAB;
        private System.Windows.Forms.GroupBox frame_numberGB;
        private System.Windows.Forms.Label frame_numberLAB;
        private System.Windows.Forms.Button zoom_minusBUT;
        private System.Windows.Forms.Button zoom_plusBUT;
        private System.Windows.Forms.Button update_imageBUT;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox optionsGB;
        private System.Windows.Forms.CheckBox show_afb_aoiCB;

        /// <summary>
        /// Keeps the owning form, which the event handlers call back into for AFB/AOI values and
        /// test runs.
        /// </summary>
        public testrunForm (Form1 parent_val)
        {
            parent          = parent_val;
            InitializeComponent ();
        }

        /// <summary>
        /// Shows or hides the Options group holding the overlay checkbox; its visibility also
        /// steers the window title chosen in update_detect_threshold_label.
        /// </summary>
        public void enable_afb (bool enable)
        {
            optionsGB.Visible = enable;
        }

        /// <summary>
        /// Maps the zoom list index to a scale factor in the same order as the items, 400% down to
        /// 12.5%; with no selection (-1) it returns 1. Used to turn image pixels into screen pixels
        /// for the overlay and back again for drags.
        /// </summary>
        private Double get_zoom ()
        {
            Double      new_zoom = 1;

            switch (zoomCB.SelectedIndex)
            {
                case 0:     new_zoom = 4;         break;
                case 1:     new_zoom = 2;         break;
                case 2:     new_zoom = 1;         break;
                case 3:     new_zoom = 0.5;        break;
                case 4:     new_zoom = 0.25;       break;
                case 5:     new_zoom = 0.125;      break;
            }

            return new_zoom;
        }

        /// <summary>
        /// Takes new frame paths from the parent and clears the threshold and frame counters, so
        /// set_max_pixel and set_detect_threshold belong after this call. The max pixel percentages
        /// are kept.
        /// </summary>
        public void set_images (string input_frame, string output_frame)
        {
            input_frame_image   = input_frame;
            output_frame_image  = output_frame;

            detect_threshold    = -1;
            frame_number        = -1;
            frame_count         = -1;

            update_image ();            // needed twice to get correct size
            update_image ();
        }


        /// <summary>
        /// Loads one of the two frame files into testrunPB: the input path when the flag is true,
        /// the output path when false.
        /// </summary>
        private void set_image (Boolean input_frame)
        {
            string          image_path;

            if (input_frame == true)
                image_path = input_frame_image;
            else
                image_path = output_frame_image;

            // If opening or decoding fails the method returns at once, leaving labels, title and
            // focus untouched; the earlier image is only replaced once a new one has been decoded.
            try {
                Image           previous_image = testrunPB.Image;

                using (FileStream reader = new FileStream (image_path, FileMode.Open, FileAccess.Read))
                    testrunPB.Image         = Image.FromStream (reader);
                // The frame shown before is released at once, as frames can be large.
                if (previous_image != null)
                    previous_image.Dispose ();

                // Zoom is chosen only when the frame size changes, so a zoom the user picked
                // survives reloading frames of the same size.
                if (testrunPB.Image.Width != image_width || testrunPB.Image.Height != image_height)
                {
                    // Thresholds keep the displayed longer side at 640 screen pixels or less for
                    // sides up to 5120: 1920x1080 exceeds 1280 and gets index 4 (25%, shown as
                    // 480x270), while 800x600 gets index 3 (50%).
                    if (testrunPB.Image.Width > 2560 || testrunPB.Image.Height > 2560)
                        zoomCB.SelectedIndex = 5;
                    else 
                        if (testrunPB.Image.Width > 1280 || testrunPB.Image.Height > 1280)
                            zoomCB.SelectedIndex = 4;
                        else
                            if (testrunPB.Image.Width > 640 || testrunPB.Image.Height > 640)
                                zoomCB.SelectedIndex = 3;
                            else
                                zoomCB.SelectedIndex = 2;

                    // SelectedIndexChanged is raised only when the index actually changes, so
                    // resize_image is called here too to size the box for the new frame.
                    resize_image ();
                }

                // Recorded after the resize so the next load can detect a size change.
                image_width             = testrunPB.Image.Width;
                image_height            = testrunPB.Image.Height;
            }
            catch {
                return;
            }

            // Reached only after a successful load.
            frame_sizeLAB.Text      = testrunPB.Image.Width.ToString () + " x " + testrunPB.Image.Height.ToString ();
            update_max_label ();
            update_detect_threshold_label ();

            // Restores the viewer from minimised and focuses it so each new frame is seen.
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;

            this.Focus ();
        }

        /// <summary>
        /// Stores level percentages and the frame position from the parent and refreshes the
        /// labels; pass -1 for levels that are not available.
        /// </summary>
        public void set_max_pixel (int l_value, int r_value, int g_value, int b_value, int fn_value, int fc_value)
        {
            max_l_pixel         = l_value;
            max_r_pixel         = r_value;
            max_g_pixel         = g_value;
            max_b_pixel         = b_value;
            frame_number        = fn_value;
            frame_count         = fc_value;

            update_max_label ();
        }

        /// <summary>
        /// A non-negative value switches the viewer into threshold mode (group shown, title
        /// changed); -1 switches it off.
        /// </summary>
        public void set_detect_threshold (int dt_value)
        {
            detect_threshold    = dt_value;

            update_detect_threshold_label ();
        }
        
        /// <summary>
        /// Hides both level groups first, then shows at most one: grey when max_l_pixel &gt;= 0,
        /// else RGB only when all three colour values are &gt;= 0, else neither.
        /// </summary>
        public void update_max_label ()
        {
            max_pixel_value_rgbGB.Visible       = false;
            max_pixel_value_greyGB.Visible      = false;

            if (max_l_pixel >= 0)
            {
                max_pixel_value_greyGB.Visible  = true;
                grey_max_valueLAB.Text          = max_l_pixel.ToString () + "%";
            } 
            else
                if (max_r_pixel >= 0 && max_g_pixel >= 0 && max_b_pixel >= 0)
                {
                    max_pixel_value_rgbGB.Visible   = true;
                    rmax_valueLAB.Text              = max_r_pixel.ToString () + "%";
                    gmax_valueLAB.Text              = max_g_pixel.ToString () + "%";
                    bmax_valueLAB.Text              = max_b_pixel.ToString () + "%";
                }

          // Always rewritten, e.g. frame_number 3 and frame_count 10 give "3 of 10".
          frame_numberLAB.Text        = frame_number.ToString () + " of " + frame_count.ToString ();
        }

        /// <summary>
        /// Shows or hides the threshold group and sets the window title to match; in threshold mode
        /// the title ignores the overlay settings.
        /// </summary>
        public void update_detect_threshold_label ()
        {
            if (detect_threshold >= 0)
            {
                  detect_thresholdGB.Visible  = true;
                  detect_thresholdLAB.Text    = detect_threshold.ToString ();

                  this.Text                   = "PIPP - Oject Detect Threshold";
            }
            else
            {
                detect_thresholdGB.Visible  = false;

                // The overlay title is used only when the Options group is shown (see enable_afb)
                // and the box is ticked.
                if (optionsGB.Visible == true && show_afb_aoiCB.Checked == true)
                    this.Text                   = "PIPP - Input Frame and AFB/AOI";
                else
                    this.Text                   = "PIPP - Output Frame";
            }
        }

        public void update_image ()
        {
            // Input frame only when the parent reports AFB enabled and the overlay box is ticked;
            // otherwise the output frame.
            set_image (parent.is_afb_enabled () && show_afb_aoiCB.Checked);
            // Refresh forces an immediate repaint, which reruns testrunPB_Paint and rebuilds the
            // handle rectangles used for dragging.
            testrunPB.Refresh ();
        }

        /// <summary>
        /// Fires on user picks and on every SelectedIndex change made in code by the zoom buttons,
        /// set_image and double-click.
        /// </summary>
        private void zoomCB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            resize_image ();
        }

        /// <summary>
        /// Scales the picture box by the selected zoom and swaps in the ruler images drawn for that
        /// scale. It reads testrunPB.Image, so a frame has to be loaded first.
        /// </summary>
        private void resize_image ()
        {
            // Zoom is held as an integer ratio, applied as multiply first and divide second.
            int     top_mul = 1, top_div = 1;

            // With no selection the ratio stays 1:1 and the rulers are left as they were.
            switch (zoomCB.SelectedIndex)
            {
                case 0:     top_mul = 4;          top_div = 1;
                            hrulerPB.Image = Properties.Resources.h_ruler_x4;
                            vrulerPB.Image = Properties.Resources.v_ruler_x4;
                            break;
                case 1:     top_mul = 2;          top_div = 1;
                            hrulerPB.Image = Properties.Resources.h_ruler_x2;
                            vrulerPB.Image = Properties.Resources.v_ruler_x2;
                            break;
                case 2:     top_mul = 1;          top_div = 1;
                            hrulerPB.Image = Properties.Resources.h_ruler_x1;
                            vrulerPB.Image = Properties.Resources.v_ruler_x1;
                            break;
                case 3:     top_mul = 1;          top_div = 2;
                            hrulerPB.Image = Properties.Resources.h_ruler_x0_5;
                            vrulerPB.Image = Properties.Resources.v_ruler_x0_5;
                            break;
                case 4:     top_mul = 1;          top_div = 4;
                            hrulerPB.Image = Properties.Resources.h_ruler_x0_25;
                            vrulerPB.Image = Properties.Resources.v_ruler_x0_25;
                            break;
                case 5:     top_mul = 1;          top_div = 8;
                            hrulerPB.Image = Properties.Resources.h_ruler_x0_125;
                            vrulerPB.Image = Properties.Resources.v_ruler_x0_125;
                            break;
            }

            currentZoom                 = zoomCB.SelectedIndex;

            // Integer arithmetic truncates: a 1000x750 frame at index 4 (1/4) becomes 250x187.
            testrunPB.Width             = testrunPB.Image.Width * top_mul / top_div;
            testrunPB.Height            = testrunPB.Image.Height * top_mul / top_div;
            // The extra 30 pixels are the fixed ruler column and row of imageTAB.
            imageTAB.Size               = new Size (testrunPB.Width + 30, testrunPB.Height + 30);;
        }

        /// <summary>
        /// Resets zoom to the same size-based level set_image picks on load, pulls the window back
        /// to 25 on any axis where its position is negative, then resizes.
        /// </summary>
        private void testrunPB_DoubleClick (object sender, System.EventArgs e)
        {
            if (testrunPB.Image.Width > 2560 || testrunPB.Image.Height > 2560)
                zoomCB.SelectedIndex= 5;
            else 
                if (testrunPB.Image.Width > 1280 || testrunPB.Image.Height > 1280)
                    zoomCB.SelectedIndex = 4;
                else
                    if (testrunPB.Image.Width > 640 || testrunPB.Image.Height > 640)
                        zoomCB.SelectedIndex = 3;
                    else
                        zoomCB.SelectedIndex = 2;

            int		x, y;

            x   = this.Location.X;
            y   = this.Location.Y;

            // Only negative coordinates are corrected; a window past the right or bottom of the
            // screen is left where it is.
            if (x < 0)  x   = 25;
            if (y < 0)  y   = 25;

            this.Location   = new Point (x, y);
            // Called directly since the zoom index may not have changed.
            resize_image ();
        }

        /// <summary>
        /// Reapplies the current zoom size whenever the image panel scrolls.
        /// </summary>
        private void test_imagePAN_Scroll (object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            resize_image ();
        }

        /// <summary>
        /// Saves the displayed frame at its full image size, not the zoomed size, in the format
        /// chosen by file extension.
        /// </summary>
        private void button1_Click (object sender, System.EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog         dialog;
            System.Windows.Forms.DialogResult           result;

            dialog      = new System.Windows.Forms.SaveFileDialog ();

            // The filter offers four types; the extension checks below also accept .jpeg and
            // .tiff.
            dialog.Filter   = "Joint Picture Expert Group Image|*.jpg|" +
                              "Windows Bitmap Image|*.bmp|" +
                              "Portable Network Graphics|*.png|" +
                              "Tagged Image File Format|*.tif";
            dialog.Title    = "Save Frame As Image File";
            result          = dialog.ShowDialog ();

            // Cancelling the dialog saves nothing.
            if (dialog.FileNames.Length > 0 && result == System.Windows.Forms.DialogResult.OK)
            {
                ImageCodecInfo                      encoder;
                EncoderParameters                   encoderParameters;
                System.Drawing.Imaging.Encoder      savedfilequality;
                ImageFormat                         format;

                // Extensions are compared without regard to case. The JPEG, BMP and PNG branches
                // only set format; the common save after the chain writes the file.
                if (dialog.FileName.EndsWith (".jpg", StringComparison.OrdinalIgnoreCase) || dialog.FileName.EndsWith (".jpeg", StringComparison.OrdinalIgnoreCase))
                {
                    format  = ImageFormat.Jpeg;
                }
                else
                    if (dialog.FileName.EndsWith (".bmp", StringComparison.OrdinalIgnoreCase))
                    {
                        format  = ImageFormat.Bmp;
                    }
                else
                    if (dialog.FileName.EndsWith (".png", StringComparison.OrdinalIgnoreCase))
                    {
                        format  = ImageFormat.Png;
                    }
                else
                    if (dialog.FileName.EndsWith (".tif", StringComparison.OrdinalIgnoreCase) || dialog.FileName.EndsWith (".tiff", StringComparison.OrdinalIgnoreCase))
                    {
                        // TIFF is saved through an encoder looked up by MIME type with one
                        // Compression parameter of value 6, then returns so the common save below
                        // is skipped.
                        format  = ImageFormat.Tiff;
                        encoder = GetEncoderInfo ("image/tiff");

                        savedfilequality    = System.Drawing.Imaging.Encoder.Compression;
                        encoderParameters   = new EncoderParameters(1);
                        encoderParameters.Param[0] = new EncoderParameter (savedfilequality, 6L);

                        try {
                            // The image is copied into a new Bitmap for saving, and the copy is
                            // disposed afterwards.
                            using (Bitmap bmp = new Bitmap(testrunPB.Image)) {
                                bmp.Save(dialog.FileName, encoder, encoderParameters);
                            }
                        }
                        catch {
                            System.Windows.Forms.MessageBox.Show ("Error ocurred saving " + dialog.FileName, "Save Frame As Image File");
                        }

                        return;
                    }
                else
                {
                    // Any other extension reports an error and writes nothing.
                    System.Windows.Forms.MessageBox.Show ("Error: Unsupported Image Type", "Save Frame As Image File");
                    return;
                }

                try {
                    using (Bitmap bmp = new Bitmap(testrunPB.Image)) {
                        bmp.Save(dialog.FileName, format);
                    }
                }
                catch {
                    System.Windows.Forms.MessageBox.Show ("Error ocurred saving " + dialog.FileName, "Save Frame As Image File");
                }
            }
        }

        /// <summary>
        /// The list runs from 400% at index 0 to 12.5% at the end, so zooming in lowers the index;
        /// it stops at 0.
        /// </summary>
        private void zoom_plusBUT_Click(object sender, System.EventArgs e)
        {
            if (zoomCB.SelectedIndex > 0)
                zoomCB.SelectedIndex    -= 1;
        }

        /// <summary>
        /// Zooming out raises the index, stopping at the last item. With nothing selected (-1) this
        /// selects index 0, the 400% entry.
        /// </summary>
        private void zoom_minusBUT_Click(object sender, System.EventArgs e)
        {
            if (zoomCB.SelectedIndex < zoomCB.Items.Count - 1)
                zoomCB.SelectedIndex    += 1;
        }

        /// <summary>
        /// Asks the parent for a new test run only when it reports no processing in progress; the
        /// flag tells it whether threshold mode is on.
        /// </summary>
        private void update_imageBUT_Click(object sender, System.EventArgs e)
        {
            if (parent.processing_active () == false)
            {
                parent.do_test_run (detect_threshold >= 0);
            }
        }

        /// <summary>
        /// Linear search of the installed GDI+ encoders for an exact MIME type match; returns null
        /// when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[]        encoders = null;

            encoders = ImageCodecInfo.GetImageEncoders ();

            for(j = 0; j < encoders.Length; j++)
            {
                if(encoders[j].MimeType == mimeType)
                        return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Draws the AFB (red) and AOI (blue) boxes when the box is ticked and the parent enables
        /// each one. The rectangles are kept in fields because the mouse handlers hit-test them, so
        /// handle positions only change when this runs.
        /// </summary>
        private void testrunPB_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (show_afb_aoiCB.Checked == true)
            {
                if (parent.is_afb_enabled () == true)
                {
                    Double              zoom = get_zoom ();
                    // Parent values are image pixels, truncated to whole numbers, scaled by zoom
                    // and truncated again: x=100 at 50% becomes 50.
                    int                 x = (int)((int)parent.afb_xNUD.Value * zoom),
                                        y = (int)((int)parent.afb_yNUD.Value * zoom),
                                        w = (int)((int)parent.afb_widthNUD.Value * zoom),
                                        h = (int)((int)parent.afb_heightNUD.Value * zoom);

                    afb_rect    = new System.Drawing.Rectangle (x, y, w, h);
                    // 10x10 squares in each corner, plus one centred on the AFB, serve as drag
                    // handles. With x=50, y=40, w=64, h=64 the bottom-right handle starts at
                    // 104,94.
                    afb_rect_tl = new System.Drawing.Rectangle (x, y, 10, 10);
                    afb_rect_bl = new System.Drawing.Rectangle (x, y+h-10, 10, 10);
                    afb_rect_tr = new System.Drawing.Rectangle (x+w-10, y, 10, 10);
                    afb_rect_br = new System.Drawing.Rectangle (x+w-10, y+h-10, 10, 10);
                    afb_rect_ctr= new System.Drawing.Rectangle (x+w/2-5, y+h/2-5, 10, 10);

                    using (System.Drawing.Pen pen = new System.Drawing.Pen (System.Drawing.Color.Red, 1F))
                    {
                        e.Graphics.DrawRectangle (pen, afb_rect);
                        e.Graphics.DrawRectangle (pen, afb_rect_tl);
                        e.Graphics.DrawRectangle (pen, afb_rect_bl);
                        e.Graphics.DrawRectangle (pen, afb_rect_tr);
                        e.Graphics.DrawRectangle (pen, afb_rect_br);
                        e.Graphics.DrawRectangle (pen, afb_rect_ctr);

                        System.Drawing.PointF               point;

                        // The label sits 10 pixels right of the top-left corner, clear of its
                        // handle.
                        point       = new System.Drawing.PointF (x + 10, y);
                        using (System.Drawing.Font font = new System.Drawing.Font ("Arial", 11))
                        {
                            e.Graphics.DrawString ("AFB", font, System.Drawing.Brushes.Red, point);
                        }
                    }
                }

                // The AOI gets no centre handle, so it can only be resized from its corners.
                if (parent.is_aoi_enabled () == true)
                {
                    Double              zoom = get_zoom ();
                    int                 x = (int)((int)parent.aoi_xNUD.Value * zoom),
                                        y = (int)((int)parent.aoi_yNUD.Value * zoom),
                                        w = (int)((int)parent.aoi_widthNUD.Value * zoom),
                                        h = (int)((int)parent.aoi_heightNUD.Value * zoom);

                    aoi_rect    = new System.Drawing.Rectangle (x, y, w, h);
                    aoi_rect_tl = new System.Drawing.Rectangle (x, y, 10, 10);
                    aoi_rect_bl = new System.Drawing.Rectangle (x, y+h-10, 10, 10);
                    aoi_rect_tr = new System.Drawing.Rectangle (x+w-10, y, 10, 10);
                    aoi_rect_br = new System.Drawing.Rectangle (x+w-10, y+h-10, 10, 10);
                    
                    using (System.Drawing.Pen pen = new System.Drawing.Pen (System.Drawing.Color.Blue, 1F))
                    {
                        e.Graphics.DrawRectangle (pen, aoi_rect);
                        e.Graphics.DrawRectangle (pen, aoi_rect_tl);
                        e.Graphics.DrawRectangle (pen, aoi_rect_bl);
                        e.Graphics.DrawRectangle (pen, aoi_rect_tr);
                        e.Graphics.DrawRectangle (pen, aoi_rect_br);
                    }

                    System.Drawing.PointF               point;

                    point       = new System.Drawing.PointF (x + 10, y);
                    using (System.Drawing.Font font = new System.Drawing.Font ("Arial", 11))
                    {
                        e.Graphics.DrawString ("AOI", font, System.Drawing.Brushes.Blue, point);
                    }
                }
            }
        }

        /// <summary>
        /// Handle being dragged: 0 none, 1 top-left, 2 bottom-left, 3 top-right, 4 bottom-right, 5
        /// AFB centre.
        /// </summary>
        int                     active_rect = 0;
        /// <summary>
        /// Box the drag acts on: 0 AFB, 1 AOI. Only read while active_rect is non-zero.
        /// </summary>
        int                     active_area = 0;
        /// <summary>
        /// Screen-space rectangles from the last paint. Before the first paint they are empty, and
        /// an empty rectangle contains no point, so no drag can start.
        /// </summary>
        System.Drawing.Rectangle      afb_rect, afb_rect_tl, afb_rect_bl, afb_rect_tr, afb_rect_br, afb_rect_ctr;
        System.Drawing.Rectangle      aoi_rect, aoi_rect_tl, aoi_rect_bl, aoi_rect_tr, aoi_rect_br;
        /// <summary>
        /// Mouse position the previous drag step was measured from, in picture box pixels.
        /// </summary>
        System.Drawing.Point          last_point;

        /// <summary>
        /// Starts a drag when the press lands in a handle. Checks run AFB first, then AOI, and each
        /// hit overwrites the one before, so where handles overlap the AOI handle wins; a press
        /// outside all handles changes nothing.
        /// </summary>
        private void testrunPB_MouseDown (object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point                    point = new System.Drawing.Point (e.X, e.Y);

            if (afb_rect_tl.Contains (point) == true)
            {
                active_rect = 1;
                active_area = 0;
                last_point  = point;
            }

            if (afb_rect_bl.Contains (point) == true)
            {
                active_rect = 2;
                active_area = 0;
                last_point  = point;
            }

            if (afb_rect_tr.Contains (point) == true)
            {
                active_rect = 3;
                active_area = 0;
                last_point  = point;
            }

            if (afb_rect_br.Contains (point) == true)
            {
                active_rect = 4;
                active_area = 0;
                last_point  = point;
            }

            if (afb_rect_ctr.Contains (point) == true)
            {
                active_rect = 5;
                active_area = 0;
                last_point  = point;
            }

            if (aoi_rect_tl.Contains (point) == true)
            {
                active_rect = 1;
                active_area = 1;
                last_point  = point;
            }

            if (aoi_rect_bl.Contains (point) == true)
            {
                active_rect = 2;
                active_area = 1;
                last_point  = point;
            }

            if (aoi_rect_tr.Contains (point) == true)
            {
                active_rect = 3;
                active_area = 1;
                last_point  = point;
            }

            if (aoi_rect_br.Contains (point) == true)
            {
                active_rect = 4;
                active_area = 1;
                last_point  = point;
            }
        }

        /// <summary>
        /// Applies the final movement before ending the drag; active_area is left as is since it is
        /// only read while active_rect is set.
        /// </summary>
        private void testrunPB_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            testrunPB_MouseMove (sender, e);
            active_rect = 0;
        }

        /// <summary>
        /// Turns the mouse movement since last_point into changes to the parent's AFB or AOI
        /// values, clamping them to keep the boxes within their limits.
        /// </summary>
        private void testrunPB_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (active_rect > 0)
            {
                Double              zoom = get_zoom ();
                int                 dx = e.X - last_point.X,
                                    dy = e.Y - last_point.Y;

                if (active_area == 0)
                {
                    // AFB corner drags snap to steps of 16 image pixels (16*zoom on screen). The
                    // remainder is taken off dx and left out of last_point, so it carries into the
                    // next move: at 100% a move of 37 gives rem 5, dx 32, and last_point trails
                    // the cursor by 5.
                    int         rem_x = (int)(dx % (16 * zoom)),
                                rem_y = (int)(dy % (16 * zoom));
                    // The centre drag is not snapped, so the whole box follows the mouse directly.
                    if (active_rect == 5)   rem_x = 0;
                    if (active_rect == 5)   rem_y = 0;

                    dx -= rem_x;
                    dy -= rem_y;
                    last_point = new System.Drawing.Point (e.X - rem_x, e.Y - rem_y);

                    // Top-left moves x and y and shrinks width and height by the same amount,
                    // keeping the bottom-right corner fixed. Checks run in order on the updated dx
                    // and dy, so when more than one limit applies the last one that fires decides.
                    if (active_rect == 1)
                    {
                        // Size limits: at 100% with width 100 and dx 64 the width would fall to
                        // 36, so dx becomes 36, and the snap below cuts it to 32, leaving width
                        // 68.
                        if (parent.afb_widthNUD.Value - (int)(dx / zoom) > c_max_afb)
                            dx  = (int)(((int)parent.afb_widthNUD.Value - c_max_afb) * zoom);

                        if (parent.afb_widthNUD.Value - (int)(dx / zoom) < c_min_afb)
                            dx  = (int)(((int)parent.afb_widthNUD.Value - c_min_afb) * zoom);

                        if (parent.afb_xNUD.Value + (int)(dx / zoom) < c_min_edge_distance)
                            dx  = (int)((c_min_edge_distance - (int)parent.afb_xNUD.Value) * zoom);

                        if (parent.afb_heightNUD.Value - (int)(dy / zoom) > c_max_afb)
                            dy  = (int)(((int)parent.afb_heightNUD.Value - c_max_afb) * zoom);

                        if (parent.afb_heightNUD.Value - (int)(dy / zoom) < c_min_afb)
                            dy  = (int)(((int)parent.afb_heightNUD.Value - c_min_afb) * zoom);

                        if (parent.afb_yNUD.Value + (int)(dy / zoom) < c_min_edge_distance)
                            dy  = (int)((c_min_edge_distance - (int)parent.afb_yNUD.Value) * zoom);

                        // Re-snaps after clamping, since a clamped delta need not be a multiple of
                        // 16*zoom.
                        dx -= (int)(dx % (16 * zoom));
                        dy -= (int)(dy % (16 * zoom));

                        // Deltas go back to image pixels by dividing by zoom and truncating; at
                        // 50% an 8-pixel move is 16 image pixels.
                        parent.afb_xNUD.Value += (int)(dx / zoom);
                        parent.afb_yNUD.Value += (int)(dy / zoom);

                        parent.afb_widthNUD.Value   -= (int)(dx / zoom);
                        parent.afb_heightNUD.Value  -= (int)(dy / zoom);
                    }

                    // Bottom-left: x and width change as for top-left, y stays, and height grows
                    // with dy; the bottom edge keeps c_min_edge_distance from image_height.
                    if (active_rect == 2)
                    {
                        if (parent.afb_widthNUD.Value - (int)(dx / zoom) > c_max_afb)
                            dx  = (int)(((int)parent.afb_widthNUD.Value - c_max_afb) * zoom);

                        if (parent.afb_widthNUD.Value - (int)(dx / zoom) < c_min_afb)
                            dx  = (int)(((int)parent.afb_widthNUD.Value - c_min_afb) * zoom);

                        if (parent.afb_xNUD.Value + (int)(dx / zoom) < c_min_edge_distance)
                            dx  = (int)((c_min_edge_distance - (int)parent.afb_xNUD.Value) * zoom);

                        if (parent.afb_heightNUD.Value + (int)(dy / zoom) > c_max_afb)
                            dy  = (int)((c_max_afb - (int)parent.afb_heightNUD.Value) * zoom);

                        if (parent.afb_heightNUD.Value + (int)(dy / zoom) < c_min_afb)
                            dy  = (int)((c_min_afb - (int)parent.afb_heightNUD.Value) * zoom);

                        if (parent.afb_yNUD.Value + parent.afb_heightNUD.Value + (int)(dy / zoom) >= image_height - c_min_edge_distance)
                            dy  = (int)((image_height - c_min_edge_distance - (int)(parent.afb_yNUD.Value + parent.afb_heightNUD.Value)) * zoom);

                        dx -= (int)(dx % (16 * zoom));
                        dy -= (int)(dy % (16 * zoom));

                        parent.afb_xNUD.Value += (int)(dx / zoom);

                        parent.afb_widthNUD.Value   -= (int)(dx / zoom);
                        parent.afb_heightNUD.Value  += (int)(dy / zoom);
                    }

                    // Top-right: width grows with dx and the right edge stays c_min_edge_distance
                    // inside image_width; y and height change as for top-left.
                    if (active_rect == 3)
                    {
                        if (parent.afb_widthNUD.Value + (int)(dx / zoom) > c_max_afb)
                            dx  = (int)((c_max_afb - (int)parent.afb_widthNUD.Value) * zoom);

                        if (parent.afb_widthNUD.Value + (int)(dx / zoom) < c_min_afb)
                            dx  = (int)((c_min_afb - (int)parent.afb_widthNUD.Value) * zoom);

                        if (parent.afb_xNUD.Value + parent.afb_widthNUD.Value + (int)(dx / zoom) >= image_width - c_min_edge_distance)
                            dx  = (int)((image_width - c_min_edge_distance - (int)(parent.afb_xNUD.Value + parent.afb_widthNUD.Value)) * zoom);

                        if (parent.afb_heightNUD.Value - (int)(dy / zoom) > c_max_afb)
                            dy  = (int)(((int)parent.afb_heightNUD.Value - c_max_afb) * zoom);

                        if (parent.afb_heightNUD.Value - (int)(dy / zoom) < c_min_afb)
                            dy  = (int)(((int)parent.afb_heightNUD.Value - c_min_afb) * zoom);

                        if (parent.afb_yNUD.Value + (int)(dy / zoom) < c_min_edge_distance)
                            dy  = (int)((c_min_edge_distance - (int)parent.afb_yNUD.Value) * zoom);

                        dx -= (int)(dx % (16 * zoom));
                        dy -= (int)(dy % (16 * zoom));

                        parent.afb_widthNUD.Value   += (int)(dx / zoom);

                        parent.afb_yNUD.Value += (int)(dy / zoom);
                        parent.afb_heightNUD.Value  -= (int)(dy / zoom);
                    }

                    // Bottom-right: only width and height change, bounded by the size limits and
                    // the right and bottom edge distance.
                    if (active_rect == 4)
                    {
                        if (parent.afb_widthNUD.Value + (int)(dx / zoom) > c_max_afb)
                            dx  = (int)((c_max_afb - (int)parent.afb_widthNUD.Value) * zoom);

                        if (parent.afb_widthNUD.Value + (int)(dx / zoom) < c_min_afb)
                            dx  = (int)((c_min_afb - (int)parent.afb_widthNUD.Value) * zoom);

                        if (parent.afb_xNUD.Value + parent.afb_widthNUD.Value + (int)(dx / zoom) >= image_width - c_min_edge_distance)
                            dx  = (int)((image_width - c_min_edge_distance - (int)(parent.afb_xNUD.Value + parent.afb_widthNUD.Value)) * zoom);

                        if (parent.afb_heightNUD.Value + (int)(dy / zoom) > c_max_afb)
                            dy  = (int)((c_max_afb - (int)parent.afb_heightNUD.Value) * zoom);

                        if (parent.afb_heightNUD.Value + (int)(dy / zoom) < c_min_afb)
                            dy  = (int)((c_min_afb - (int)parent.afb_heightNUD.Value) * zoom);

                        if (parent.afb_yNUD.Value + parent.afb_heightNUD.Value + (int)(dy / zoom) >= image_height - c_min_edge_distance)
                            dy  = (int)((image_height - c_min_edge_distance - (int)(parent.afb_yNUD.Value + parent.afb_heightNUD.Value)) * zoom);

                        dx -= (int)(dx % (16 * zoom));
                        dy -= (int)(dy % (16 * zoom));

                        parent.afb_widthNUD.Value   += (int)(dx / zoom);
                        parent.afb_heightNUD.Value  += (int)(dy / zoom);
                    }

                    // Centre drag moves x and y with the size fixed, keeping all four sides at
                    // least c_min_edge_distance from the image edges; no size limits are checked.
                    if (active_rect == 5)
                    {
                        if (parent.afb_xNUD.Value + (int)(dx / zoom) < c_min_edge_distance)
                            dx  = (int)((c_min_edge_distance - (int)parent.afb_xNUD.Value) * zoom);

                        if (parent.afb_xNUD.Value + parent.afb_widthNUD.Value + (int)(dx / zoom) >= image_width - c_min_edge_distance)
                            dx  = (int)((image_width - c_min_edge_distance - (int)parent.afb_xNUD.Value - (int)parent.afb_widthNUD.Value) * zoom);

                        if (parent.afb_yNUD.Value + (int)(dy / zoom) < c_min_edge_distance)
                            dy  = (int)((c_min_edge_distance - (int)parent.afb_yNUD.Value) * zoom);

                        if (parent.afb_yNUD.Value + parent.afb_heightNUD.Value + (int)(dy / zoom) >= image_height - c_min_edge_distance)
                            dy  = (int)((image_height - c_min_edge_distance - (int)parent.afb_yNUD.Value - (int)parent.afb_heightNUD.Value) * zoom);

                        parent.afb_xNUD.Value += (int)(dx / zoom);
                        parent.afb_yNUD.Value += (int)(dy / zoom);
                    }
                }
                else
                    if (active_area == 1)
                    {
                        // AOI drags are not snapped, so last_point simply follows the cursor.
                        last_point      = new System.Drawing.Point (e.X, e.Y);

                        // AFB width and height scaled to screen pixels for comparison with the
                        // AOI.
                        int         afb_w  = (int)((int)parent.afb_widthNUD.Value * zoom),
                                    afb_h  = (int)((int)parent.afb_heightNUD.Value * zoom),
                                    afb_xl = (int)parent.afb_xNUD.Value,
                                        afb_xr,
                                        afb_yt = (int)parent.afb_yNUD.Value,
                                        afb_yb;
                        // afb_xr and afb_yb are the right and bottom edges: scaled origin plus
                        // scaled size.
                        afb_xl      = (int)(afb_xl * zoom);
                        afb_yt      = (int)(afb_yt * zoom);
                        afb_xr      = (int)parent.afb_xNUD.Value;
                        afb_xr      = (int)(afb_xr * zoom) + afb_w;
                        afb_yb      = (int)parent.afb_yNUD.Value;
                        afb_yb      = (int)(afb_yb * zoom) + afb_h;

                        int         aoi_xl = (int)parent.aoi_xNUD.Value,
                                    aoi_yt = (int)parent.aoi_yNUD.Value,
                                    aoi_w  = (int)parent.aoi_widthNUD.Value,
                                    aoi_h  = (int)parent.aoi_heightNUD.Value;

                        // AOI geometry scaled to screen pixels for comparison with the AFB edges.
                        aoi_xl      = (int)(aoi_xl * zoom);
                        aoi_yt      = (int)(aoi_yt * zoom);
                        aoi_w       = (int)(aoi_w * zoom);
                        aoi_h       = (int)(aoi_h * zoom);

                        // Top-left may not move right of or below the AFB's top-left and stays at
                        // least 1 screen pixel from the image origin; width and height shrink by
                        // what x and y gain.
                        if (active_rect == 1)
                        {
                            if (aoi_xl + dx > afb_xl)
                                dx  = afb_xl - aoi_xl;

                            if (aoi_xl + dx < 1)
                                dx  = 1 - aoi_xl;

                            if (aoi_yt + dy > afb_yt)
                                dy  = afb_yt - aoi_yt;

                            if (aoi_yt + dy < 1)
                                dy  = 1 - aoi_yt;

                            parent.aoi_xNUD.Value += (int)(dx / zoom);
                            parent.aoi_yNUD.Value += (int)(dy / zoom);

                            parent.aoi_widthNUD.Value   -= (int)(dx / zoom);
                            parent.aoi_heightNUD.Value  -= (int)(dy / zoom);
                        }
                
                        // Bottom-left: the left edge is limited as for top-left, and the bottom
                        // edge may not rise above the AFB's bottom edge.
                        if (active_rect == 2)
                        {
                            if (aoi_xl + dx > afb_xl)
                                dx  = afb_xl - aoi_xl;

                            if (aoi_xl + dx < 1)
                                dx  = 1 - aoi_xl;

                            if (aoi_yt + aoi_h + dy < afb_yb)
                                dy  = afb_yb - aoi_yt - aoi_h;

                            parent.aoi_xNUD.Value       += (int)(dx / zoom);
                            parent.aoi_widthNUD.Value   -= (int)(dx / zoom);

                            parent.aoi_heightNUD.Value  += (int)(dy / zoom);
                        }

                        // Top-right: the top edge is limited as for top-left, and the right edge
                        // may not move left of the AFB's right edge.
                        if (active_rect == 3)
                        {
                            if (aoi_yt + dy > afb_yt)
                                dy  = afb_yt - aoi_yt;

                            if (aoi_yt + dy < 1)
                                dy  = 1 - aoi_yt;

                            if (aoi_xl + aoi_w + dx < afb_xr)
                                dx  = afb_xr - aoi_xl - aoi_w;

                            parent.aoi_widthNUD.Value   += (int)(dx / zoom);

                            parent.aoi_yNUD.Value       += (int)(dy / zoom);
                            parent.aoi_heightNUD.Value  -= (int)(dy / zoom);
                        }

                        // Bottom-right only changes width and height, keeping the right and bottom
                        // edges at or beyond the AFB's.
                        if (active_rect == 4)
                        {
                            if (aoi_xl + aoi_w + dx < afb_xr)
                                dx  = afb_xr - aoi_xl - aoi_w;

                            if (aoi_yt + aoi_h + dy < afb_yb)
                                dy  = afb_yb - aoi_yt - aoi_h;

                            parent.aoi_widthNUD.Value   += (int)(dx / zoom);
                            parent.aoi_heightNUD.Value  += (int)(dy / zoom);
                        }
                    }
            }
        }

        /// <summary>
        /// Unticking asks the parent for a fresh test run when it is idle. The frame is then
        /// reloaded from the checkbox state alone, input when ticked and output when not, unlike
        /// update_image, which also asks is_afb_enabled; the title is updated to match.
        /// </summary>
        private void show_afb_aoiCB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (show_afb_aoiCB.Checked == false && parent.processing_active () == false)
            {
                parent.do_test_run (detect_threshold >= 0);
            }
            // Repaints so the overlay appears or disappears at once.
            testrunPB.Refresh ();

            set_image (show_afb_aoiCB.Checked);
            update_detect_threshold_label ();
        }
    }
}
