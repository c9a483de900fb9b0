using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PIPP_Application.Tests
{
	/// <summary>
	/// Writes small source files into a folder of the test's own, and closes the message boxes
	/// that the code under test shows, keeping their texts.
	/// </summary>
	class TestFiles : IDisposable
	{
		public readonly string directory;

		public TestFiles()
		{
			directory = Path.Combine(Path.GetTempPath(), "pipp_tests_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(directory);
			// Each test starts without the settings that an earlier one stored.
			File.Delete(Application.LocalUserAppDataPath + "\\pipp.data");
			cPersistentData.init();
		}

		public void Dispose()
		{
			try {
				Directory.Delete(directory, true);
			} catch (IOException) {
			}
		}

		public string path(string name)
		{
			return Path.Combine(directory, name);
		}

		public static string data(string name)
		{
			return Path.Combine(Path.GetDirectoryName(typeof(TestFiles).Assembly.Location), "data", name);
		}

		/// <summary>
		/// A SER file: colour_id 0 mono, 8 RGGB; frame i has every pixel i * 10 + 5. Timestamps
		/// are 1/fps apart when fps > 0, reversed when unordered, absent when fps is 0.
		/// </summary>
		public string ser(string name, int width, int height, int frames, int colour_id, int bit_depth, int fps, bool unordered = false)
		{
			string file = path(name);
			using (BinaryWriter writer = new BinaryWriter(File.Create(file))) {
				writer.Write(Encoding.ASCII.GetBytes("LUCAM-RECORDER"));
				writer.Write(0);
				writer.Write(colour_id);
				writer.Write(0);
				writer.Write(width);
				writer.Write(height);
				writer.Write(bit_depth);
				writer.Write(frames);
				writer.Write(Encoding.ASCII.GetBytes("Observer".PadRight(40)));
				writer.Write(Encoding.ASCII.GetBytes("Camera".PadRight(40)));
				writer.Write(Encoding.ASCII.GetBytes("Scope".PadRight(40)));
				long start = new DateTime(2020, 5, 17, 21, 30, 0).Ticks;
				writer.Write(start);
				writer.Write(start);
				int bytes = bit_depth > 8 ? 2 : 1;
				for (int frame = 0; frame < frames; frame++) {
					for (int i = 0; i < width * height; i++) {
						if (bytes == 1)
							writer.Write((byte)(frame * 10 + 5));
						else
							writer.Write((ushort)((frame * 10 + 5) * 256));
					}
				}
				if (fps > 0) {
					for (int frame = 0; frame < frames; frame++) {
						int n = unordered ? frames - 1 - frame : frame;
						writer.Write(start + n * (TimeSpan.TicksPerSecond / fps));
					}
				}
			}
			return file;
		}

		/// <summary>
		/// A FITS file with an 8-bit width x height image of the given value.
		/// </summary>
		public string fits(string name, int width, int height, byte value)
		{
			string[] cards = {"SIMPLE  =                    T", "BITPIX  =                    8", "NAXIS   =                    2",
				"NAXIS1  = " + width.ToString().PadLeft(20), "NAXIS2  = " + height.ToString().PadLeft(20),
				"OBJECT  = 'Moon    '", "END"};
			StringBuilder header = new StringBuilder();
			foreach (string card in cards)
				header.Append(card.PadRight(80));
			while (header.Length % 2880 != 0)
				header.Append(' ');
			byte[] image = new byte[(width * height + 2879) / 2880 * 2880];
			for (int i = 0; i < width * height; i++)
				image[i] = value;
			string file = path(name);
			using (FileStream stream = File.Create(file)) {
				byte[] header_bytes = Encoding.ASCII.GetBytes(header.ToString());
				stream.Write(header_bytes, 0, header_bytes.Length);
				stream.Write(image, 0, image.Length);
			}
			return file;
		}

		public string image(string name, int width, int height, Color colour)
		{
			string file = path(name);
			using (Bitmap bitmap = new Bitmap(width, height)) {
				using (Graphics graphics = Graphics.FromImage(bitmap))
					graphics.Clear(colour);
				bitmap.Save(file, ImageFormat.Png);
			}
			return file;
		}

		public string text(string name, string contents)
		{
			string file = path(name);
			File.WriteAllText(file, contents);
			return file;
		}

		/// <summary>
		/// Runs action while a timer closes every form that opens meanwhile, but keep; returns the
		/// texts shown in those forms.
		/// </summary>
		public static List<string> closing_dialogs(Action action, Form keep = null)
		{
			List<string> shown = new List<string>();
			HashSet<Form> before = new HashSet<Form>();
			before.Add(keep);
			foreach (Form form in Application.OpenForms)
				before.Add(form);
			using (Timer timer = new Timer()) {
				timer.Interval = 100;
				timer.Tick += delegate {
					List<Form> opened = new List<Form>();
					foreach (Form form in Application.OpenForms)
						if (!before.Contains(form) && form.Visible)
							opened.Add(form);
					foreach (Form form in opened) {
						shown.Add(form.Text + ": " + texts_of(form));
						form.Close();
					}
				};
				timer.Start();
				action();
			}
			return shown;
		}

		static string texts_of(Control control)
		{
			StringBuilder texts = new StringBuilder();
			foreach (Control child in control.Controls) {
				if (child is Label || child is TextBoxBase)
					texts.Append(child.Text).Append('\n');
				texts.Append(texts_of(child));
			}
			return texts.ToString();
		}
	}
}
