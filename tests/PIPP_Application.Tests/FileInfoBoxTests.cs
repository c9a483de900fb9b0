/*
 * Builds a cFileInfoBox for a generated SER file, the sample AVI or a generated FITS file, and
 * checks that the report text contains the expected pieces. report_of reads that text from the
 * private file_infoRTB field by reflection, so renaming that field breaks every test here. The
 * generated files are removed in Dispose after each test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PIPP_Application.Tests
{
	public class FileInfoBoxTests : IDisposable
	{
		readonly TestFiles files = new TestFiles();

		public void Dispose()
		{
			files.Dispose();
		}

		static string report_of(string file)
		{
			// The box is disposed as soon as its text has been read.
			using (cFileInfoBox box = new cFileInfoBox(file)) {
				FieldInfo field = typeof(cFileInfoBox).GetField("file_infoRTB", BindingFlags.NonPublic | BindingFlags.Instance);
				return ((RichTextBox)field.GetValue(box)).Text;
			}
		}

		[Fact]
		public void ser_details_show_the_header_and_timestamps()
		{
			string report = report_of(files.ser("saturn.ser", 40, 30, 6, 8, 12, 50));

			Assert.Contains("LUCAM-RECORDER", report);
			Assert.Contains("RGGB", report);
			Assert.Contains("40", report);
			Assert.Contains("30", report);
			Assert.Contains("12", report);
			Assert.Contains("Observer", report);
			Assert.Contains("Camera", report);
			Assert.Contains("Scope", report);
			Assert.Contains("2020", report);
			Assert.Contains("50", report);
		}

		[Fact]
		public void avi_details_show_the_riff_headers()
		{
			string report = report_of(TestFiles.data("sample.avi"));

			Assert.Contains("avih", report);
			Assert.Contains("strh", report);
			Assert.Contains("strf", report);
			Assert.Contains("Y800", report);
			Assert.Contains("movi", report);
		}

		[Fact]
		public void fits_details_show_the_header_cards()
		{
			string report = report_of(files.fits("moon.fit", 20, 10, 7));

			// FITS header cards pad the keyword to eight characters and right-justify integer
			// values, so this check fixes the spacing as well as the value.
			Assert.Contains("NAXIS1  =                   20", report);
			// FITS string values are quoted and padded to at least eight characters, hence 'Moon
			// '.
			Assert.Contains("OBJECT  = 'Moon    '", report);
		}
	}
}
