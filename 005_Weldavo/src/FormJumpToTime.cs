/*
 * A modal dialog that edits only the hours, minutes and seconds of a DateTime through an up-down
 * picker, then closes with OK or Cancel; its captions are swapped for localized strings on Load.
 */
using System;
using System.Windows.Forms;

namespace Weldavo
{
	/// <summary>
	/// Asks for a time of day; Value keeps the day it was given and takes the chosen time.
	/// </summary>
	public class FormJumpToTime : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label timeLabel;
		private System.Windows.Forms.DateTimePicker timePicker;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		private void InitializeComponent()
		{
			timeLabel = new System.Windows.Forms.Label();
			timePicker = new System.Windows.Forms.DateTimePicker();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// timeLabel
			// 
			timeLabel.Location = new System.Drawing.Point(12, 15);
			timeLabel.Name = "timeLabel";
			timeLabel.Size = new System.Drawing.Size(180, 20);
			timeLabel.TabIndex = 0;
			timeLabel.Text = "Go to time";
			// 
			// timePicker
			// 
			timePicker.CustomFormat = "HH:mm:ss";
			timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			timePicker.Location = new System.Drawing.Point(12, 40);
			timePicker.Name = "timePicker";
			timePicker.ShowUpDown = true;
			timePicker.Size = new System.Drawing.Size(180, 21);
			timePicker.TabIndex = 1;
			// 
			// okButton
			// 
			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Location = new System.Drawing.Point(32, 76);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(76, 25);
			okButton.TabIndex = 2;
			okButton.Text = "OK";
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(116, 76);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(76, 25);
			cancelButton.TabIndex = 3;
			cancelButton.Text = "Cancel";
			// 
			// FormJumpToTime
			// 
			this.AcceptButton = okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = cancelButton;
			this.ClientSize = new System.Drawing.Size(204, 113);
			this.Controls.Add(timeLabel);
			this.Controls.Add(timePicker);
			this.Controls.Add(okButton);
			this.Controls.Add(cancelButton);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormJumpToTime";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Go to time";
			this.Load += new System.EventHandler(this.FormJumpToTime_Load);
			this.ResumeLayout(false);
		}

		public FormJumpToTime()
		{
			InitializeComponent();
		}

		public DateTime Value
		{
			get { return timePicker.Value; }
			// The picker refuses values outside its MinDate to MaxDate range with an exception, so
			// callers must pass a date inside it.
			set { timePicker.Value = value; }
		}

		private void FormJumpToTime_Load(object sender, System.EventArgs e)
		{
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			// One localized string serves as both window title and label text.
			Text = timeLabel.Text = identifier.String("IDS_GO_TO_TIME");
			okButton.Text = identifier.String("IDS_OK");
			cancelButton.Text = identifier.String("IDS_CANCEL");
		}
	}
}
