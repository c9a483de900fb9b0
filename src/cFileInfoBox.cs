/*
 * Shows a read-only report for one SER, AVI or FITS file and lets the user save it as text. The
 * constructor opens the form and shows a wait message, then has the native c_dll routine write the
 * report to a temporary file. It loads that file into the text box and deletes it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace PIPP_Application
{
	public partial class cFileInfoBox : Form
	{
		string filename;



		public cFileInfoBox(string filename)
		{
			this.filename = filename;

			InitializeComponent();

			file_infoRTB.Font = new Font("Courier New", 8);
			file_infoRTB.MaxLength = int.MaxValue;
			// The GUID in the name gives each report its own temporary file.
			string output_file = Path.Combine(Path.GetTempPath(), "pipp_" + Guid.NewGuid().ToString() + ".txt");
			if (Path.GetExtension(filename).ToLower() == ".ser") {
				Show();
				file_infoRTB.Text = "Please Wait: Analysing SER File";
				// Invalidate plus Update repaints the wait message now, because the native call
				// that follows blocks the UI thread.
				this.Invalidate();
				this.Update();
				// The path passes in as its UTF-8 bytes decoded with the system default code page,
				// not as the plain string.
				c_dll.ser_info(Encoding.Default.GetString(Encoding.UTF8.GetBytes(filename)), Encoding.Default.GetString(Encoding.UTF8.GetBytes(output_file)));
			} else if (Path.GetExtension(filename).ToLower() == ".avi") {
				Show();
				file_infoRTB.Text = "Please Wait: Analysing AVI File";
				this.Invalidate();
				this.Update();
				c_dll.avi_info(Encoding.Default.GetString(Encoding.UTF8.GetBytes(filename)),Encoding.Default.GetString(Encoding.UTF8.GetBytes(output_file)));
			} else {
				// Any extension other than .ser or .avi falls through to the FITS branch.
				Show();
				file_infoRTB.Text = "Please Wait: Analysing FITS File";
				this.Invalidate();
				this.Update();
				c_dll.fits_info(Encoding.Default.GetString(Encoding.UTF8.GetBytes(filename)),Encoding.Default.GetString(Encoding.UTF8.GetBytes(output_file)));
			}
			file_infoRTB.Text = File.ReadAllText(output_file, Encoding.UTF8);
			File.Delete(output_file);
		}


		private void button1_Click(object sender, EventArgs e)
		{
			if (Path.GetExtension(filename).ToLower() == ".ser") {
				saveInfoDialog.Title = "Save Ser File Info";
			} else if (Path.GetExtension(filename).ToLower() == ".avi") {
				saveInfoDialog.Title = "Save AVI File Info";
			} else {
				saveInfoDialog.Title = "Save FITS File Info";
			}
			saveInfoDialog.Filter = "Text File|*.txt";
			// Defaults to "<source name>_info.txt" in the source file's directory.
			saveInfoDialog.FileName = Path.GetFileNameWithoutExtension(filename) + "_info.txt";
			saveInfoDialog.InitialDirectory = Path.GetDirectoryName(filename);
			DialogResult result = saveInfoDialog.ShowDialog();
			if ((result == DialogResult.OK) && (saveInfoDialog.FileName.Length > 0)) {
				// Writes the box text as Unicode plain text, without RTF formatting.
				file_infoRTB.SaveFile(saveInfoDialog.FileName, RichTextBoxStreamType.UnicodePlainText);
			}
		}

		private void closeBUT_Click(object sender, EventArgs e)
		{ 
			Close();
		}
	}
}
