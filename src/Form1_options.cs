/*
 * Reads a saved options file of key/value lines and applies each value to the form control it
 * drives, after checking the header and resetting the form's options. load_options either takes a
 * path or asks for one with an open-file dialog, and a successful pick in that dialog stores the
 * chosen folder in cPersistentData for next time. Each line after the header is split into a key
 * and the rest of the line, parsed as bool, int and decimal, and routed by a switch on the key to
 * the checkbox, radio button, combo box, numeric box, text box or menu item it sets; some retired
 * keys set nothing. Lines that are unknown, unparseable or outside a control's range are collected
 * and reported together in one message once the whole file has been applied.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Security.Policy;
using System.Xml.Serialization;
using PIPP;

namespace PIPP_Application
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// An empty filename, which is the default, means the user is asked to pick a file; any
        /// other string is read as a path. When the chosen name is empty, the file cannot be read
        /// or its header is wrong, the method returns before reset_options runs, so no option on
        /// the form has changed.
        /// </summary>
        private void load_options(string filename = "")
        {
            // Holds every line of the file; index 0 is the header marker and the options start at
            // index 1.
            string[] options_in;
            string options_filename;
            DialogResult openfile_result;

            // Only the empty string selects the dialog path; a caller's path is used as given,
            // with no dialog and no change to the remembered folder.
            if (filename == "")
            {
                openoptionsFD.Title = "Select PIPP Options File";
                // Clears any name left from an earlier use of this same dialog object before it is
                // shown again.
                openoptionsFD.FileName = "";
                // The filter only narrows what the dialog lists; the header check further down is
                // what rejects a file that is not an options file.
                openoptionsFD.Filter = "PIPP Options File|*.pof";
                // Opens in the folder held in cPersistentData.options_directory, which a
                // successful pick just below updates.
                openoptionsFD.InitialDirectory = cPersistentData.options_directory;

                // ShowDialog blocks until the user closes the dialog, so the result and the chosen
                // names are final when the next lines read them.
                openfile_result = openoptionsFD.ShowDialog();
                // The folder is stored only when a name exists and the dialog ended with OK, so
                // cancelling keeps the previous start folder for the next time.
                if (openoptionsFD.FileNames.Length > 0)
                    if (openfile_result == DialogResult.OK)
                        cPersistentData.options_directory = Path.GetDirectoryName(openoptionsFD.FileName);

                // The name is taken whatever the dialog result was; the empty check that follows
                // is what stops the load.
                options_filename = openoptionsFD.FileNames[0];

                // An empty name ends the method before any file is read or any control is touched.
                if (options_filename == "")
                {
                    return;
                }
            }
            else
            {
                // A caller-supplied path skips the dialog, so cPersistentData.options_directory
                // stays as it was.
                options_filename = filename;
            }

            try
            {
                // ReadAllLines ends a line at CRLF, LF or CR and leaves those characters out of
                // the line text. Any read failure, such as a missing file, a bad path or no
                // access, returns here silently with no message and no option changed.
                options_in = System.IO.File.ReadAllLines(options_filename);
            }
            catch
            {
                return;
            }
            // The first line must equal the marker exactly, in the same letter case and with no
            // extra spaces. Testing Length first keeps options_in[0] from being read on an empty
            // file, which fails the same test.
            if (options_in.Length == 0 || options_in[0] != "[PIPP OPTIONS FILE]")
            {
                // The message names the full path that was given or chosen, so the user can see
                // which file was refused.
                MessageBoxEx.Show(options_filename + " is not a valid PIPP Options File", "Load Options", 10000);
                return;
            }

            // Reset runs only after the header has passed, so a refused file leaves the form as it
            // was. From here, a control the file does not mention ends with whatever reset_options
            // gives it, not the value it held before the load, so loading a partial file does not
            // merge with the current settings.
            reset_options();

            // Collects one text entry per rejected line, while nerrs counts them; both start empty
            // for each load.
            string bad_values = "";
            int nerrs = 0;

            // Starts at 1 because index 0 is the header already checked above.
            for (int linecount = 1; linecount < options_in.Length; linecount++)
            {
                // The flags are declared inside the loop so nothing from the previous line carries
                // over. known_field starts false, and only the case for a recognised key with a
                // value of the right type turns it true.
                bool fail_parse_bool = false;
                bool fail_parse_int = false;
                bool fail_parse_decimal = false;
                bool known_field = false;

                // Splits on each single space, so the key is everything before the first space.
                // Example: "OUTPUT_DIRECTORY C:\My Images" gives the parts "OUTPUT_DIRECTORY",
                // "C:\My" and "Images".
                string[] linevars = options_in[linecount].Split(' ');
                // Rejoins every part after the key with single spaces, which gives back the rest
                // of the line exactly, repeated and trailing spaces included, since each space
                // made one split. The example above gives "C:\My Images". A line with no space
                // gives an empty value; a blank line or one starting with a space gives an empty
                // key, which falls to default and is reported.
                string linevalue = String.Join(" ", linevars, 1, linevars.Length - 1);
                bool parse_bool;
                // All three parses run on every line, whatever type its key takes, and each case
                // reads only the result it needs. A failed TryParse leaves false, 0 or 0m in its
                // out variable. The cases assign before known_field is checked, so a value that
                // fails to parse still writes that default to a control whose range holds it, and
                // the line is also listed as an error. bool.TryParse accepts "True" or "False" in
                // any letter case; "1" or "yes" fail.
                fail_parse_bool = !bool.TryParse(linevalue, out parse_bool);
                int parse_int;
                // Unlike the decimal parse below, this uses the current culture with integer
                // style: "12" and "-3" parse, but "1.0" and "1,000" fail, leaving parse_int at 0.
                fail_parse_int = !int.TryParse(linevalue, out parse_int);
                decimal parse_decimal;
                // save_options writes decimals with a dot, so they are read the same way whatever
                // the system's number format.
                fail_parse_decimal = !decimal.TryParse(linevalue, NumberStyles.Number, CultureInfo.InvariantCulture, out parse_decimal);
                // Keys are matched exactly and case-sensitively, so renaming a case makes existing
                // files report that key as an error. Lines are applied in file order. When a key
                // repeats, or two keys drive the same control (FPS_AS_INPUT and AVI_FPS_AS_INPUT,
                // for example), the later line decides. A number that a control's range does not
                // hold is not written: the control stays as it was and the line is listed.
                try
                {
                // The key is the whole first token, so a tab in place of the space makes the whole
                // line the key and it is reported as unknown. known_field reflects only whether
                // the value had the right type; whether the control accepted it is settled by the
                // catch below.
                switch (linevars[0])
                {
                    case "BATCH_MODE":
                        // Radio buttons are written straight from the file value like checkboxes;
                        // a False value only unchecks this button and checks no other one in its
                        // place.
                        batchmodeRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "JOIN_MODE":
                        joinmodeRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "PLANETARY_MODE":
                        planetaryCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "FULLDISC_MODE":
                        solar_full_discCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "CLOSEUP_MODE":
                        solar_closeupCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "PLANETARY_ANNIMATION_MODE":
                        // PLANETARY_ANNIMATION_MODE and PLANETARY_ANNIMATION_AVI_MODE both set
                        // planetary_animation_aviCB, so a file holding both ends with the value
                        // from whichever line comes later.
                        planetary_animation_aviCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "PLANETARY_ANNIMATION_AVI_MODE":
                        planetary_animation_aviCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "PLANETARY_ANNIMATION_GIF_MODE":
                        planetary_animation_gifCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "ISS_MODE":
                        issCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "AVI_ARCHIVE_MODE":
                        avi_archiveCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "FRAME_LIMIT":
                        framelimitCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "FRAME_RANGE_TYPE":
                        // The number is a position in the combo box's item list, so adding or
                        // reordering items changes what stored files select. A value of -1 clears
                        // the selection; a value below -1 or at or past the item count throws and
                        // is caught below. A failed parse selects the first item.
                        limitframesCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "START_FRAME_VALUE":
                        // START_FRAME_VALUE, END_FRAME_VALUE and NUM_FRAMES_VALUE are each held
                        // only to their own box's range; nothing here checks that the start frame
                        // comes before the end frame.
                        startframeNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "END_FRAME_VALUE":
                        endframeNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "NUM_FRAMES_VALUE":
                        numframesNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "FRAME_LIMIT_VALUE":
                        // Recognised but written nowhere: the value must still parse as an int,
                        // otherwise the line is reported.
                        known_field = !fail_parse_int;
                        break;


                    case "DARK_FRAME_SUBTRACT":
                        dark_frame_subtractionCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "SAVE_MASTER_DARK":
                        save_master_dark_CB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "REPLACE_HOT_PIXELS":
                        replace_hot_pixelsCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "HOT_PIXEL_THRESHOLD":
                        hot_pixel_thresholdNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "DARK_DATA_HAS_BAYER":
                        dark_data_has_bayerCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "FLAT_FRAME_CALIBRATE":
                        flat_frame_calibrationCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "SAVE_MASTER_FLAT":
                        save_master_flat_CB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "FLAT_DATA_HAS_BAYER":
                        flat_data_has_bayerCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "FLAT_DARK_FRAME_SUBTRACT":
                        flat_dark_frame_subtractionCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "SAVE_MASTER_FLAT_DARK":
                        save_master_flat_dark_CB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "BINNING":
                        binningCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "BIN_CALC":
                        binning_calculationCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //Obselete
                    case "CR2_CONV_SRGB":
                        // Retired keys like this are accepted and their value discarded, so their
                        // lines are not reported; a value that is not True or False still is,
                        // because known_field follows the bool parse.
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "CR2_HOT_PIXEL_FILTER":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "CR2_DEBAYER":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "CR2_DB_DEFAULT":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "CR2_DB_OPTIONS":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "CR2_UNDEREXPOSE":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "CR2_GAMMA_CORRECT":
                        known_field = !fail_parse_bool;
                        break;
                    case "RAW_HPF":
                        raw_hpfCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "RAW_DEBAYER":
                        raw_image_debayerCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "RAW_DEBAYER_ALGORITHM":
                        raw_debayer_algorithmCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "RAW_COLOUR_SPACE":
                        raw_output_colour_spaceCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "RAW_HIGHLIGHTS":
                        raw_highlight_recovery_typeCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //Obselete
                    case "ROBUST_AVI":
                        known_field = !fail_parse_bool;
                        break;
                    case "TRUE_Y800":
                        y800decodestrictCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "BY8_DEBAYER":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "BY8_DB_DEFAULT":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "BY8_DB_OPTIONS":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "SER_DEBAYER":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "SER_DB_DEFAULT":
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "SER_DB_OPTIONS":
                        known_field = !fail_parse_bool;
                        break;
                    case "SER_BIT_DEPTH":
                        serbitdepthCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //Frame acquisition

                    case "INPUT_FRAME_COLOUR":
                        colourdetectionCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "IP_FRAME_DROP_VALUE":
                        ipframedropNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //WinJUPOS fields

                    case "DATE_TIME_EXTRACT":
                        extract_date_timeCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "WJUPOS_CONV_UT":
                        date_time_extract_conv_utCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "WJUPOS_DATETIME_FORMAT":
                        inputdatetimeformatCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "WJUPOS_DATETIME_TEXT":
                        // Text keys take the rest of the line as it is and cannot fail to parse,
                        // so they are always known. A key with nothing after it sets the box to
                        // empty text, and trailing spaces on the line stay in the text.
                        datetimeTB.Text = linevalue;
                        known_field = true;
                        break;
                    case "WJUPOS_INPUT_FPS":
                        inputframespersecondNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //Frame processing

                    case "INPUT_GAIN":
                        // Decimal keys take a dot as the decimal point and a comma as digit
                        // grouping, so "1.25" and "1,000.5" both parse; the value must still fall
                        // inside the box's range.
                        input_gainNUD.Value = parse_decimal;
                        known_field = !fail_parse_decimal;
                        break;
                    case "GAMMA":
                        gammaNUD.Value = parse_decimal;
                        known_field = !fail_parse_decimal;
                        break;
                    case "MEDIAN_FILTER":
                        median_filterCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "CHECK_PLANET":
                        checkplanetCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "MIN_PLANET_SIZE":
                        minsizeNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "HARD_EDGE":
                        known_field = !fail_parse_bool;
                        // A retired boolean key; its value is checked as True or False and then
                        // dropped.
                        break;//Obselete
                    case "EDGE_IN_SHADOW":
                        edge_in_shadowCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "CENTRE_PLANET":
                        centreplanetCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "AUTO_THRESHOLD":
                        autothresholdCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "THRESHOLD":
                        // The threshold box is written whatever AUTO_THRESHOLD says, so the manual
                        // threshold is stored and restored even while automatic thresholding is
                        // on.
                        thresholdNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "OVEREXPOSED":
                        overexposedCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "OVEREXPOSED_VALUE":
                        overexposedNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "ENABLE_CROP":
                        enablecropCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "CROP_WIDTH":
                        // CROP_WIDTH, CROP_HEIGHT, X_OFFSET and Y_OFFSET are each held only to
                        // their own box's range; nothing here compares an offset plus size with
                        // anything else.
                        cropwidthNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "CROP_HEIGHT":
                        cropheightNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "X_OFFSET":
                        xoffsetNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "Y_OFFSET":
                        yoffsetNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "HISTO_STRETCH":
                        // Key and control names differ here: HISTO_STRETCH sets the white-point
                        // checkbox and HISTO_STRETCH_NO_BP the black-point one, with the value
                        // written as is, not inverted.
                        hs_white_pointCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "HISTO_STRETCH_VALUE":
                        hs_white_pointNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "HISTO_STRETCH_NO_BP":
                        hs_black_pointCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "RGB_STRETCH":
                        rgbhistoCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "KEEP_IMAGE_FILENAMES":
                        keepimagefilenamesCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "NO_FRAME_RENUMBER":
                        noframerenumberCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "ADD_LEADING_ZEROS":
                        addleadingzerosCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "ADD_QUALITY_VALUE":
                        includequalityvalueCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    // Alignment Tools

                    case "STABILISE_NONE_MODE":
                        // The three stabilise mode keys are written independently in file order;
                        // nothing here requires exactly one of them to be True.
                        stabilise_noneRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "STABILISE_OBJECT_MODE":
                        stabilise_objectRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "STABILISE_SURFACE_MODE":
                        stabilise_surfaceRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "SURFACE_FEATURE_TRACKING_EN":
                        enableSurfaceTrackingCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "STABILISE_EN":
                        enablestabilisationCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "AFB_X":
                        // The four AFB boxes and the four AOI boxes below are written one key at a
                        // time, each checked only against its own range.
                        afb_xNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AFB_Y":
                        afb_yNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AFB_WIDTH":
                        afb_widthNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AFB_HEIGHT":
                        afb_heightNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AFB_REJECT":
                        afb_rejectCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "AOI_ENABLE":
                        aoi_enableCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "AOI_X":
                        aoi_xNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AOI_Y":
                        aoi_yNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AOI_WIDTH":
                        aoi_widthNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AOI_HEIGHT":
                        aoi_heightNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AOI_REJECT":
                        aoi_rejectCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "AOI_CROP":
                        aoi_cropCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    //Frame resize

                    case "RESIZE_FRAMES":
                        resize_framesCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "RESIZE_KEEP_ASPECT_RATIO":
                        resize_keep_aspect_ratioCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "RESIZE_WIDTH":
                        resize_widthNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "RESIZE_HEIGHT":
                        resize_heightNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //Image processing

                    //Obselete
                    case "DEBAYER_DISABLED":
                        // Written inverted: "DEBAYER_DISABLED True" unchecks debayerframesCB and
                        // "False" checks it. A value that fails to parse leaves parse_bool false,
                        // so it checks the box while the line is still reported. With both this
                        // key and DEBAYER_ENABLED present, the later line decides.
                        debayerframesCB.Checked = (parse_bool == false);
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "DEBAYER_ENABLED":
                        debayerframesCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "PROTECT_BAYER":
                        protectbayerCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    //OBSELETE
                    case "DEBAYER_GBRG":
                        // These four pattern keys are accepted and discarded; in this method
                        // debay_patternCB is set only by DEBAYER_PATTERN.
                        known_field = !fail_parse_bool;
                        break;
                    //OBSELETE
                    case "DEBAYER_BGGR":
                        known_field = !fail_parse_bool;
                        break;
                    //OBSELETE
                    case "DEBAYER_RGGB":
                        known_field = !fail_parse_bool;
                        break;
                    //OBSELETE
                    case "DEBAYER_GRGB":
                        known_field = !fail_parse_bool;
                        break;

                    case "DEBAYER_TYPE":
                        debay_typeCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "DEBAYER_PATTERN":
                        debay_patternCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //OBSELETE
                    case "DEBAYER_BILINEAR":
                        known_field = !fail_parse_bool;
                        break;
                    //OBSELETE
                    case "DEBAYER_SMOOTHHUE":
                        known_field = !fail_parse_bool;
                        break;

                    case "CONV_MONO":
                        convmonoCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "CONV_MONO_TYPE":
                        conv_mono_comboBox.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "FLIP_X":
                        flip_xCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "FLIP_Y":
                        flip_yCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "ROTATE":
                        rotationCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //Frame quality processing

                    case "ENABLE_QUALITY":
                        qualitysortingCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "QUALITY_LIMITING":
                        qualityframelimitCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "QUALITY__LIMITING_TYPE":
                        // The key is matched with two underscores, exactly as written in the case
                        // label.
                        quality_limiting_typeCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "QUALITY_FRAMES":
                        qualityframesNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "QUALITY_REORDER":
                        qreorderCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    //Obselete
                    case "DEFAULT_QUALITY":
                        // Although marked retired, these four keys still write their checkbox,
                        // unlike the other retired keys, which write nothing.
                        defaultalgorithmCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "NINOX_QUALITY":
                        ninoxalgorithmCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "HISTO_QUALITY":
                        histoalgorithmCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete
                    case "TOTALPIXEL_QUALITY":
                        totalpixelalgorithmCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "QMIN":
                        // QMIN, QMAX and QINC are written independently; nothing here checks that
                        // the minimum is not above the maximum.
                        mindownsampleNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "QMAX":
                        maxdownsampleNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "QINC":
                        downsampleincNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "ENABLE_QWEIGHT":
                        qualityweightingCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    //Frame Animation
                    case "ANIM_REPEAT_FWD_LAST_ENABLE":
                        repeat_forward_lastCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "ANIM_REPEAT_FWD_LAST_VALUE":
                        repeat_forward_lastNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "ANIM_REV_ENABLE":
                        animation_reverseCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;;
                        break;
                    case "ANIM_FWD_ENABLE":
                        animation_forwardCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "ANIM_REPEAT_REV_LAST_ENABLE":
                        repeat_reverse_lastCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "ANIM_REPEAT_REV_LAST_VALUE":
                        repeat_reverse_lastNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "ANIM_REPEAT_ALL_ENABLE":
                        animation_repeat_allCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "ANIM_REPEAT_ALL_VALUE":
                        animation_repeat_allNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "ANIM_REPEAT_REV_DISABLED_LAST":
                        animation_reverse_not_in_last_repeatCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    //Obselete: 
                    case "AVI_LASTFRAME_REPEAT":
                        // Retired integer keys: the value must parse as an int to avoid a report,
                        // but it is not used.
                        known_field = !fail_parse_int;
                        break;
                    //Obselete: 
                    case "AVI_REPEAT":
                        known_field = !fail_parse_int;
                        break;

                    //Output options

                    case "OUTPUT_IN_SRC_DIR":
                        // Retired boolean key, checked as True or False and then dropped.
                        known_field = !fail_parse_bool;
                        break;//Obselete: 
                    case "CREATE_OUTPUT_SUBDIR":
                        create_output_subdirCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "SUBDIR_NAME":
                        // Same verbatim text handling as the other text keys; an empty value
                        // clears the subfolder name.
                        subdir_nameTB.Text = linevalue;
                        known_field = true;
                        break;
                    case "SUBDIR_APPEND_TIME":
                        subdir_append_date_timeCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "OUTPUT_DIRECTORY":
                        // A path containing spaces comes through whole because linevalue is
                        // rejoined; the path is not checked for existence here.
                        outputdirectoryTB.Text = linevalue;
                        known_field = true;
                        break;
                    case "OUTPUT_PREFIX":
                        outputprefixTB.Text = linevalue;
                        known_field = true;
                        break;
                    case "OUTPUT_SUFFIX":
                        outputsuffixTB.Text = linevalue;
                        known_field = true;
                        break;

                    case "OUTPUT_AVI":
                        // Each output format has its own key and is written in file order; this
                        // code does nothing to make exactly one of them True.
                        outputaviRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "OUTPUT_SER":
                        outputserRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "OUTPUT_BMP":
                        outputbmpRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "OUTPUT_TIF":
                        outputtifRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "OUTPUT_PNG":
                        outputpngRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "OUTPUT_FITS":
                        outputfitsRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "OUTPUT_GIF":
                        outputgifRB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;


                    case "AVI_FPS_AS_INPUT":
                        avi_fpsCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "AVI_FPS_VALUE":
                        avi_fpsNUD.Value = parse_decimal;
                        known_field = !fail_parse_decimal;
                        break;


                    case "RGB_SPLIT":
                        rgbsplitCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete: 
                    case "FRAME_DROP_ENABLE":
                        known_field = !fail_parse_bool;
                        break;


                    case "FRAME_DROP_VALUE":
                        // The control holds one less than the file value: "FRAME_DROP_VALUE 3"
                        // sets outputframedropNUD to 2. A failed parse tries to write -1, which is
                        // reported if the box's range does not include it.
                        outputframedropNUD.Value = parse_int - 1;
                        known_field = !fail_parse_int;
                        break;

                    case "AVI_OLD_FORMAT":
                        old_format_aviCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "AVI_OLD_FORMAT_MAX_SIZE":
                        old_format_max_sizeCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AVI_SAFE_WIDTH":
                        avi_safe_frame_widthCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    //Obselete:
                    case "AVI_YUY2_CODEC":
                        known_field = !fail_parse_bool;
                        break;
                    case "AVI_CODEC":
                        avi_codecCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "AVI_CODEC_QUALITY":
                        codec_qualityNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "GIF_REPEAT_ALL_FOREVER_VALUE":
                        // Despite the VALUE in its name this is a boolean; the retired
                        // ANIM_REPEAT_ALL_FOREVER_VALUE key sets the same checkbox.
                        gif_repeat_foreverCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "GIF_FPS_AS_INPUT":
                        gif_fpsCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "GIF_FPS_VALUE":
                        gif_fpsNUD.Value = parse_decimal;
                        known_field = !fail_parse_decimal;
                        break;
                    case "GIF_COLOUR_QUANT_TYPE":
                        gif_quantCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "GIF_ADV_OPTIONS":
                        gif_adv_optionsCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "GIF_UNCHANGED_BORDER_EN":
                        gif_border_tolCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "GIF_UNCHANGED_BORDER_TOL":
                        gif_border_tolNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "GIF_TRANS_PIXEL_EN":
                        gif_trans_pixel_tolCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "GIF_TRANS_PIXEL_TOL":
                        gif_trans_pixel_tolNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "GIF_BIT_DEPTH_EN":
                        gif_bit_depthCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "GIF_BIT_DEPTH_VAL":
                        gif_bit_depthNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;
                    case "GIF_LOSSY_COMP_EN":
                        gif_lossy_comp_levelCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "GIF_LOSSY_COMP_VAL":
                        gif_lossy_comp_levelNUD.Value = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    case "WJUPOS_NAME_ENABLE":
                        winjuposfilenameCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;
                    case "WJUPOS_TIME":
                        winjupostimeCB.SelectedIndex = parse_int;
                        known_field = !fail_parse_int;
                        break;

                    //Obselete
                    case "FPS_AS_INPUT":
                        avi_fpsCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    //Obselete
                    case "FPS_VALUE":
                        // The AVI box is written before the GIF box. If the AVI range refuses the
                        // value, the exception skips the GIF write as well and the line is
                        // reported, even when the GIF box could have held it.
                        avi_fpsNUD.Value = parse_decimal;
                        gif_fpsNUD.Value = parse_decimal;
                        known_field = !fail_parse_decimal;
                        break;


                    //Obselete
                    case "ANIM_REPEAT_ALL_FOREVER_VALUE":
                        gif_repeat_foreverCB.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    case "SAVE_REJECTED":
                        // Sets a menu item's check mark rather than a control on one of the option
                        // pages.
                        this.saveRejectedFramesToolStripMenuItem.Checked = parse_bool;
                        known_field = !fail_parse_bool;
                        break;

                    //Undocumented fields
                    case "DEBUG_FIND":
                        // Accepted as a boolean and has no effect on any control.
                        known_field = !fail_parse_bool;
                        break;
                    
                    default:
                        // Any key with no case, including an empty key from a blank line, is
                        // reported with its value.
                        known_field = false;
                        break;
                }
                }
                catch (ArgumentOutOfRangeException)
                {
                    // NumericUpDown.Value and ComboBox.SelectedIndex throw this type for a value
                    // outside their range. A control written earlier in the same case keeps its
                    // new value. Any other exception type is not caught and leaves the method, so
                    // the errors gathered so far are not shown.
                    known_field = false;
                }
                if (!known_field)
                {
                    // Each entry is the key, a space, then the value in single quotes and a line
                    // break: "GAMMA abc" becomes "GAMMA 'abc'". Entries show the key and value,
                    // not the position in the file.
                    bad_values = bad_values + linevars[0] + " '" + linevalue + "'\r\n";
                    nerrs++;
                }
            }
            // Errors undo nothing: every good line has already been applied when this single
            // message lists the rest. Two bad lines, for example, give "2 Errors Found In Options
            // File:" followed by both entries.
            if (nerrs > 0)
                MessageBoxEx.Show(nerrs.ToString() + " Errors Found In Options File:\r\n" + bad_values, "Load Options", MessageBoxButtons.OK, MessageBoxIcon.Error, 10000);
        }

    }
}
