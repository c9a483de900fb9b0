using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PIPP_Application.Tests
{
	/// <summary>
	/// Form1 starts pipp_core.exe from the folder of the running executable, which under the test
	/// host is not the test's output folder. Tests that run the engine therefore run their body in
	/// a child process started from this assembly, as an executable in the output folder beside
	/// pipp_core.exe.
	/// </summary>
	static class ProgramFolder
	{
		public static void run(Type test_class, string body)
		{
			string folder = Path.GetDirectoryName(typeof(ProgramFolder).Assembly.Location);
			if (Path.GetDirectoryName(Application.ExecutablePath) == folder) {
				run_body(test_class.FullName, body);
				return;
			}

			ProcessStartInfo start = new ProcessStartInfo(typeof(ProgramFolder).Assembly.Location, test_class.FullName + " " + body);
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.WorkingDirectory = folder;
			using (Process child = Process.Start(start)) {
				string report = child.StandardOutput.ReadToEnd();
				child.WaitForExit();
				Assert.True(child.ExitCode == 0, report);
			}
		}

		static void run_body(string test_class, string body)
		{
			object test = Activator.CreateInstance(typeof(ProgramFolder).Assembly.GetType(test_class));
			try {
				test.GetType().GetMethod(body).Invoke(test, null);
			} finally {
				((IDisposable)test).Dispose();
			}
		}

		/// <summary>
		/// The child process: runs one test body and exits 1 with the failure on standard output.
		/// </summary>
		[STAThread]
		static int Main(string[] args)
		{
			try {
				run_body(args[0], args[1]);
				return 0;
			} catch (TargetInvocationException e) {
				Console.WriteLine(e.InnerException);
				return 1;
			}
		}
	}
}
