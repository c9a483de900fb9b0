/*
 * Builds a modal dialog in code and closes it itself if a timer fires before any button is
 * pressed. The short overload delegates to the full one with an OK button and no icon. The full
 * overload lays out the optional icon, the wrapped message and a right-anchored button row in a
 * two-by-two table. It maps the buttons and icon values to DialogResult values and a system icon,
 * then starts the timer once the form is on screen. A flag set by the Tick handler before it
 * closes the form is how a timeout is told apart from a button press.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PIPP_Application
{
	/// <summary>
	/// A message box that closes itself when nobody answers within the timeout. It then returns
	/// DialogResult.None, so a question that times out counts as not answered.
	/// </summary>
	public static class MessageBoxEx
	{
		public static DialogResult Show(string text, string caption, int timeout_ms)
		{
			return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, timeout_ms);
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int timeout_ms)
		{
			using (Form box = new Form())
			using (Timer timer = new Timer()) {
				box.Text = caption;
				box.FormBorderStyle = FormBorderStyle.FixedDialog;
				box.StartPosition = FormStartPosition.CenterScreen;
				box.MinimizeBox = false;
				box.MaximizeBox = false;
				box.ShowInTaskbar = false;
				box.AutoSize = true;
				box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				box.Padding = new Padding(10);

				TableLayoutPanel layout = new TableLayoutPanel();
				layout.AutoSize = true;
				layout.ColumnCount = 2;
				layout.RowCount = 2;
				box.Controls.Add(layout);

				Icon system_icon = get_system_icon(icon);
				if (system_icon != null) {
					PictureBox icon_box = new PictureBox();
					icon_box.Image = system_icon.ToBitmap();
					icon_box.SizeMode = PictureBoxSizeMode.AutoSize;
					layout.Controls.Add(icon_box, 0, 0);
				}

				Label message = new Label();
				message.AutoSize = true;
				// A height of 0 leaves the height unlimited, so the auto-sized label wraps at 600
				// pixels and grows downwards.
				message.MaximumSize = new Size(600, 0);
				message.Text = text;
				message.Margin = new Padding(10);
				layout.Controls.Add(message, 1, 0);

				FlowLayoutPanel button_panel = new FlowLayoutPanel();
				button_panel.AutoSize = true;
				button_panel.Anchor = AnchorStyles.Right;
				layout.Controls.Add(button_panel, 1, 1);

				foreach (DialogResult button_result in get_button_results(buttons)) {
					Button button = new Button();
					button.Text = button_result.ToString();
					button.DialogResult = button_result;
					button_panel.Controls.Add(button);
					// Only the first button becomes the accept button, so Enter picks OK or Yes.
					if (box.AcceptButton == null)
						box.AcceptButton = button;
					// Escape answers No in a Yes/No box; an OK box gets no cancel button.
					if (button_result == DialogResult.No)
						box.CancelButton = button;
				}

				bool timed_out = false;
				// Timer.Interval rejects values below 1, so a timeout of 0 or less becomes 1 ms
				// and the box closes almost as soon as it appears.
				timer.Interval = Math.Max(1, timeout_ms);
				timer.Tick += delegate {
					timer.Stop();
					timed_out = true;
					box.Close();
				};
				// Starting on Shown makes the countdown cover only the time the dialog is visible,
				// not the time spent building it.
				box.Shown += delegate { timer.Start(); };

				// Close from the Tick handler leaves a modal form's result as Cancel, so the flag,
				// not this result, marks a timeout.
				DialogResult result = box.ShowDialog();
				if (timed_out)
					return DialogResult.None;
				return result;
			}
		}

		static DialogResult[] get_button_results(MessageBoxButtons buttons)
		{
			// Every other value gets a single OK button; for example, OKCancel shows only OK.
			if (buttons == MessageBoxButtons.YesNo)
				return new DialogResult[] {DialogResult.Yes, DialogResult.No};
			return new DialogResult[] {DialogResult.OK};
		}

		static Icon get_system_icon(MessageBoxIcon icon)
		{
			switch (icon) {
				case MessageBoxIcon.Information:
					return SystemIcons.Information;
				case MessageBoxIcon.Error:
					return SystemIcons.Error;
				// Any other icon, Warning or Question for example, shows no picture and leaves the
				// table's first cell empty.
				default:
					return null;
			}
		}
	}
}
