using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace PIPP_Application.Tests
{
	/// <summary>
	/// The main window as the program builds it, shown, with its private members reached by name.
	/// </summary>
	class MainWindow : IDisposable
	{
		const BindingFlags members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
		public readonly Form1 form;

		public MainWindow()
		{
			form = new Form1();
			// Form1_Load adds the command line's file names: the test host's arguments, which it
			// reports as files that could not be added.
			TestFiles.closing_dialogs(delegate {
				form.Show();
				Application.DoEvents();
			}, form);
		}

		public void Dispose()
		{
			form.Dispose();
		}

		public T get<T>(string name)
		{
			return (T)typeof(Form1).GetField(name, members).GetValue(form);
		}

		public void set(string name, object value)
		{
			typeof(Form1).GetField(name, members).SetValue(form, value);
		}

		public object call(string name, params object[] arguments)
		{
			foreach (MethodInfo method in typeof(Form1).GetMethods(members))
				if (method.Name == name && method.GetParameters().Length == arguments.Length)
					return method.Invoke(form, arguments);
			throw new MissingMethodException("Form1", name);
		}

		public void click(string handler)
		{
			call(handler, form, EventArgs.Empty);
		}

		public List<string> arguments(string tab_function, params object[] extra)
		{
			List<string> arg_list = new List<string>();
			object[] arguments = new object[1 + extra.Length];
			arguments[0] = arg_list;
			extra.CopyTo(arguments, 1);
			foreach (MethodInfo method in typeof(Form1).GetMethods(members))
				if (method.Name == tab_function) {
					method.Invoke(form, arguments);
					return (List<string>)arguments[0];
				}
			throw new MissingMethodException("Form1", tab_function);
		}

		/// <summary>
		/// Pumps the window's messages until no run is under way.
		/// </summary>
		public void wait_for_processing(int timeout_ms = 60000)
		{
			Stopwatch watch = Stopwatch.StartNew();
			do {
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			} while ((bool)call("processing_active") && watch.ElapsedMilliseconds < timeout_ms);
			Application.DoEvents();
		}
	}
}
