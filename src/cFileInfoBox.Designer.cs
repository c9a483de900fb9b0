namespace PIPP_Application
{
	partial class cFileInfoBox
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cFileInfoBox));
			this.file_infoRTB = new System.Windows.Forms.RichTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.saveInfoDialog = new System.Windows.Forms.SaveFileDialog();
			this.closeBUT = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// file_infoRTB
			// 
			this.file_infoRTB.BackColor = System.Drawing.Color.Cornsilk;
			this.file_infoRTB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.file_infoRTB.Location = new System.Drawing.Point(0, 0);
			this.file_infoRTB.Name = "file_infoRTB";
			this.file_infoRTB.ReadOnly = true;
			this.file_infoRTB.Size = new System.Drawing.Size(477, 442);
			this.file_infoRTB.TabIndex = 1;
			this.file_infoRTB.Text = "";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(3, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "Save Info";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// saveInfoDialog
			// 
			this.saveInfoDialog.DefaultExt = "txt";
			// 
			// closeBUT
			// 
			this.closeBUT.Location = new System.Drawing.Point(84, 3);
			this.closeBUT.Name = "closeBUT";
			this.closeBUT.Size = new System.Drawing.Size(75, 23);
			this.closeBUT.TabIndex = 1;
			this.closeBUT.Text = "Close";
			this.closeBUT.UseVisualStyleBackColor = true;
			this.closeBUT.Click += new System.EventHandler(this.closeBUT_Click);
			// 
			// panel1
			// 
			this.panel1.AutoSize = true;
			this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.closeBUT);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 442);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(477, 29);
			this.panel1.TabIndex = 2;
			// 
			// cFileInfoBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(477, 471);
			this.Controls.Add(this.file_infoRTB);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "cFileInfoBox";
			this.Text = "PIPP - File Info";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.RichTextBox file_infoRTB;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.SaveFileDialog saveInfoDialog;
		private System.Windows.Forms.Button closeBUT;
		private System.Windows.Forms.Panel panel1;
	}
}
