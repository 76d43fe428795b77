/*
 * A borderless popup holding a vertical 0 to 100 volume slider and a Mute box. Both controls are
 * internal so other code in the assembly can read and set them directly. Show places the popup
 * relative to an owner control, and it hides when it loses activation, when focus leaves it, or
 * when Escape or Enter is pressed.
 */
using System;
using System.Windows.Forms;

namespace Weldavo
{
	public class FormVolume : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.Label volumeLabel;
		internal System.Windows.Forms.CheckBox muteCheckBox;
		internal System.Windows.Forms.TrackBar volumeTrackBar;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			panel = new System.Windows.Forms.Panel();
			muteCheckBox = new System.Windows.Forms.CheckBox();
			volumeTrackBar = new System.Windows.Forms.TrackBar();
			volumeLabel = new System.Windows.Forms.Label();
			panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(volumeTrackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// panel
			// 
			panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel.Controls.Add(muteCheckBox);
			panel.Controls.Add(volumeTrackBar);
			panel.Controls.Add(volumeLabel);
			panel.Dock = System.Windows.Forms.DockStyle.Fill;
			panel.Location = new System.Drawing.Point(0, 0);
			panel.Name = "panel";
			panel.Size = new System.Drawing.Size(114, 162);
			panel.TabIndex = 0;
			// 
			// muteCheckBox
			// 
			muteCheckBox.Location = new System.Drawing.Point(21, 133);
			muteCheckBox.Name = "muteCheckBox";
			muteCheckBox.Size = new System.Drawing.Size(71, 20);
			muteCheckBox.TabIndex = 2;
			muteCheckBox.Text = "Mute";
			muteCheckBox.UseVisualStyleBackColor = true;
			// 
			// volumeTrackBar
			// 
			volumeTrackBar.LargeChange = 10;
			volumeTrackBar.Location = new System.Drawing.Point(34, 23);
			volumeTrackBar.Maximum = 100;
			volumeTrackBar.Name = "volumeTrackBar";
			volumeTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			volumeTrackBar.Size = new System.Drawing.Size(45, 94);
			volumeTrackBar.TabIndex = 1;
			volumeTrackBar.TickFrequency = 10;
			volumeTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			// 
			// volumeLabel
			// 
			volumeLabel.Location = new System.Drawing.Point(14, 3);
			volumeLabel.Name = "volumeLabel";
			volumeLabel.Size = new System.Drawing.Size(84, 20);
			volumeLabel.TabIndex = 0;
			volumeLabel.Text = "Volume";
			volumeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormVolume
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(114, 162);
			this.ControlBox = false;
			this.Controls.Add(panel);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "FormVolume";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Volume";
			this.Deactivate += new System.EventHandler(this.FormVolume_Deactivate);
			this.Load += new System.EventHandler(this.FormVolume_Load);
			this.Leave += new System.EventHandler(this.FormVolume_Leave);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormVolume_KeyPress);
			panel.ResumeLayout(false);
			panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(volumeTrackBar)).EndInit();
			this.ResumeLayout(false);

		}

		public FormVolume()
		{
			InitializeComponent();
		}

		private void FormVolume_Load(object sender, System.EventArgs e)
		{
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			volumeLabel.Text = identifier.String("IDS_VOLUME");
			muteCheckBox.Text = identifier.String("IDS_MUTE");
		}

		private System.Windows.Forms.Control _owner;

		/// <summary>
		/// location is in the owner's client coordinates and is converted to screen coordinates,
		/// because StartPosition is Manual.
		/// </summary>
		public void Show(System.Windows.Forms.Control owner, System.Drawing.Point location)
		{
			_owner = owner;
			Location = owner.PointToScreen(location);
			base.Show();
		}

		private void FormVolume_Deactivate(object sender, System.EventArgs e)
		{
			// Focus goes back to the owner before hiding; _owner is set only by Show.
			_owner.Select();
			this.Hide();
		}

		private void FormVolume_Leave(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void FormVolume_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 27 is the Escape character; KeyPreview lets the form see the key before the focused
			// control does.
			if (e.KeyChar == 27 || e.KeyChar == '\r')
				this.Hide();
		}
	}
}
