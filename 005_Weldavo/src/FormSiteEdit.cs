/*
 * Edits one Site in a fixed-size dialog whose captions come from LanguageIdentifier. The
 * constructor loads every field from the given Site. OK copies them back into that same object
 * through store and then closes the dialog. Cancel closes it without touching the Site.
 */
using System;
using System.Windows.Forms;

namespace Weldavo
{
	/// <summary>
	/// Edits the fields of one site; OK writes them into the site it was given.
	/// </summary>
	public class FormSiteEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// The layout items that follow the localized "none" entry, so each item's index equals the
		/// stored Layout value; for example, Layout 3 selects item 3, "3x3".
		/// </summary>
		private static readonly string[] LayoutNames = { "1x1", "2x2", "3x3", "4x4", "5x5", "6x6", "7x7", "8x8" };

		private System.Windows.Forms.Label nameLabel;
		internal System.Windows.Forms.TextBox nameTextBox;
		private System.Windows.Forms.Label addressLabel;
		internal System.Windows.Forms.TextBox addressTextBox;
		private System.Windows.Forms.Label descriptionLabel;
		internal System.Windows.Forms.TextBox descriptionTextBox;
		private System.Windows.Forms.Label livePortLabel;
		internal System.Windows.Forms.NumericUpDown livePortUpDown;
		private System.Windows.Forms.Label playbackPortLabel;
		internal System.Windows.Forms.NumericUpDown playbackPortUpDown;
		private System.Windows.Forms.Label setupPortLabel;
		internal System.Windows.Forms.NumericUpDown setupPortUpDown;
		private System.Windows.Forms.Label userLabel;
		internal System.Windows.Forms.TextBox userTextBox;
		private System.Windows.Forms.Label passwordLabel;
		internal System.Windows.Forms.TextBox passwordTextBox;
		internal System.Windows.Forms.CheckBox autoLoginCheckBox;
		private System.Windows.Forms.Label layoutLabel;
		internal System.Windows.Forms.ComboBox layoutComboBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// The Site passed to the constructor; store writes into it in place, so the caller sees
		/// the edits without any return value.
		/// </summary>
		private Site _site;

		private void InitializeComponent()
		{
			nameLabel = new System.Windows.Forms.Label();
			nameTextBox = new System.Windows.Forms.TextBox();
			addressLabel = new System.Windows.Forms.Label();
			addressTextBox = new System.Windows.Forms.TextBox();
			descriptionLabel = new System.Windows.Forms.Label();
			descriptionTextBox = new System.Windows.Forms.TextBox();
			livePortLabel = new System.Windows.Forms.Label();
			livePortUpDown = new System.Windows.Forms.NumericUpDown();
			playbackPortLabel = new System.Windows.Forms.Label();
			playbackPortUpDown = new System.Windows.Forms.NumericUpDown();
			setupPortLabel = new System.Windows.Forms.Label();
			setupPortUpDown = new System.Windows.Forms.NumericUpDown();
			userLabel = new System.Windows.Forms.Label();
			userTextBox = new System.Windows.Forms.TextBox();
			passwordLabel = new System.Windows.Forms.Label();
			passwordTextBox = new System.Windows.Forms.TextBox();
			autoLoginCheckBox = new System.Windows.Forms.CheckBox();
			layoutLabel = new System.Windows.Forms.Label();
			layoutComboBox = new System.Windows.Forms.ComboBox();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(livePortUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(playbackPortUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(setupPortUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// nameLabel, nameTextBox
			// 
			nameLabel.Location = new System.Drawing.Point(12, 15);
			nameLabel.Name = "nameLabel";
			nameLabel.Size = new System.Drawing.Size(110, 20);
			nameLabel.TabIndex = 0;
			nameLabel.Text = "Name";
			nameTextBox.Location = new System.Drawing.Point(128, 12);
			nameTextBox.Name = "nameTextBox";
			nameTextBox.Size = new System.Drawing.Size(200, 21);
			nameTextBox.TabIndex = 1;
			// 
			// addressLabel, addressTextBox
			// 
			addressLabel.Location = new System.Drawing.Point(12, 43);
			addressLabel.Name = "addressLabel";
			addressLabel.Size = new System.Drawing.Size(110, 20);
			addressLabel.TabIndex = 2;
			addressLabel.Text = "Address";
			addressTextBox.Location = new System.Drawing.Point(128, 40);
			addressTextBox.Name = "addressTextBox";
			addressTextBox.Size = new System.Drawing.Size(200, 21);
			addressTextBox.TabIndex = 3;
			// 
			// descriptionLabel, descriptionTextBox
			// 
			descriptionLabel.Location = new System.Drawing.Point(12, 71);
			descriptionLabel.Name = "descriptionLabel";
			descriptionLabel.Size = new System.Drawing.Size(110, 20);
			descriptionLabel.TabIndex = 4;
			descriptionLabel.Text = "Description";
			descriptionTextBox.Location = new System.Drawing.Point(128, 68);
			descriptionTextBox.Name = "descriptionTextBox";
			descriptionTextBox.Size = new System.Drawing.Size(200, 21);
			descriptionTextBox.TabIndex = 5;
			// 
			// livePortLabel, livePortUpDown
			// 
			livePortLabel.Location = new System.Drawing.Point(12, 99);
			livePortLabel.Name = "livePortLabel";
			livePortLabel.Size = new System.Drawing.Size(110, 20);
			livePortLabel.TabIndex = 6;
			livePortLabel.Text = "Live port";
			livePortUpDown.Location = new System.Drawing.Point(128, 96);
			livePortUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			livePortUpDown.Name = "livePortUpDown";
			livePortUpDown.Size = new System.Drawing.Size(100, 21);
			livePortUpDown.TabIndex = 7;
			// 
			// playbackPortLabel, playbackPortUpDown
			// 
			playbackPortLabel.Location = new System.Drawing.Point(12, 127);
			playbackPortLabel.Name = "playbackPortLabel";
			playbackPortLabel.Size = new System.Drawing.Size(110, 20);
			playbackPortLabel.TabIndex = 8;
			playbackPortLabel.Text = "Playback port";
			playbackPortUpDown.Location = new System.Drawing.Point(128, 124);
			playbackPortUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			playbackPortUpDown.Name = "playbackPortUpDown";
			playbackPortUpDown.Size = new System.Drawing.Size(100, 21);
			playbackPortUpDown.TabIndex = 9;
			// 
			// setupPortLabel, setupPortUpDown
			// 
			setupPortLabel.Location = new System.Drawing.Point(12, 155);
			setupPortLabel.Name = "setupPortLabel";
			setupPortLabel.Size = new System.Drawing.Size(110, 20);
			setupPortLabel.TabIndex = 10;
			setupPortLabel.Text = "Setup port";
			setupPortUpDown.Location = new System.Drawing.Point(128, 152);
			setupPortUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			setupPortUpDown.Name = "setupPortUpDown";
			setupPortUpDown.Size = new System.Drawing.Size(100, 21);
			setupPortUpDown.TabIndex = 11;
			// 
			// userLabel, userTextBox
			// 
			userLabel.Location = new System.Drawing.Point(12, 183);
			userLabel.Name = "userLabel";
			userLabel.Size = new System.Drawing.Size(110, 20);
			userLabel.TabIndex = 12;
			userLabel.Text = "User";
			userTextBox.Location = new System.Drawing.Point(128, 180);
			userTextBox.Name = "userTextBox";
			userTextBox.Size = new System.Drawing.Size(200, 21);
			userTextBox.TabIndex = 13;
			// 
			// passwordLabel, passwordTextBox
			// 
			passwordLabel.Location = new System.Drawing.Point(12, 211);
			passwordLabel.Name = "passwordLabel";
			passwordLabel.Size = new System.Drawing.Size(110, 20);
			passwordLabel.TabIndex = 14;
			passwordLabel.Text = "Password";
			passwordTextBox.Location = new System.Drawing.Point(128, 208);
			passwordTextBox.Name = "passwordTextBox";
			passwordTextBox.PasswordChar = '*';
			passwordTextBox.Size = new System.Drawing.Size(200, 21);
			passwordTextBox.TabIndex = 15;
			// 
			// autoLoginCheckBox
			// 
			autoLoginCheckBox.Location = new System.Drawing.Point(128, 235);
			autoLoginCheckBox.Name = "autoLoginCheckBox";
			autoLoginCheckBox.Size = new System.Drawing.Size(200, 20);
			autoLoginCheckBox.TabIndex = 16;
			autoLoginCheckBox.Text = "Auto login";
			// 
			// layoutLabel, layoutComboBox
			// 
			layoutLabel.Location = new System.Drawing.Point(12, 264);
			layoutLabel.Name = "layoutLabel";
			layoutLabel.Size = new System.Drawing.Size(110, 20);
			layoutLabel.TabIndex = 17;
			layoutLabel.Text = "Layout";
			layoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			layoutComboBox.Location = new System.Drawing.Point(128, 261);
			layoutComboBox.Name = "layoutComboBox";
			layoutComboBox.Size = new System.Drawing.Size(100, 21);
			layoutComboBox.TabIndex = 18;
			// 
			// okButton
			// 
			okButton.Location = new System.Drawing.Point(168, 296);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(76, 25);
			okButton.TabIndex = 19;
			okButton.Text = "OK";
			okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(252, 296);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(76, 25);
			cancelButton.TabIndex = 20;
			cancelButton.Text = "Cancel";
			// 
			// FormSiteEdit
			// 
			this.AcceptButton = okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = cancelButton;
			this.ClientSize = new System.Drawing.Size(340, 333);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { nameLabel, nameTextBox, addressLabel, addressTextBox,
				descriptionLabel, descriptionTextBox, livePortLabel, livePortUpDown, playbackPortLabel, playbackPortUpDown,
				setupPortLabel, setupPortUpDown, userLabel, userTextBox, passwordLabel, passwordTextBox, autoLoginCheckBox,
				layoutLabel, layoutComboBox, okButton, cancelButton });
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSiteEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Site";
			((System.ComponentModel.ISupportInitialize)(livePortUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(playbackPortUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(setupPortUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public FormSiteEdit(Site site)
		{
			// Must run first, because the controls whose Text and Value are set below are created
			// there.
			InitializeComponent();
			_site = site;

			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			Text = identifier.String("IDS_SITE");
			nameLabel.Text = identifier.String("IDS_NAME");
			addressLabel.Text = identifier.String("IDS_ADDRESS");
			descriptionLabel.Text = identifier.String("IDS_DESCRIPTION");
			livePortLabel.Text = identifier.String("IDS_LIVE_PORT");
			playbackPortLabel.Text = identifier.String("IDS_PLAYBACK_PORT");
			setupPortLabel.Text = identifier.String("IDS_SETUP_PORT");
			userLabel.Text = identifier.String("IDS_USER");
			passwordLabel.Text = identifier.String("IDS_PASSWORD");
			autoLoginCheckBox.Text = identifier.String("IDS_AUTO_LOGIN");
			layoutLabel.Text = identifier.String("IDS_LAYOUT");
			okButton.Text = identifier.String("IDS_OK");
			cancelButton.Text = identifier.String("IDS_CANCEL");

			// Layout 0 is none, else the layout button index plus one.
			layoutComboBox.Items.Add(identifier.String("IDS_NONE"));
			layoutComboBox.Items.AddRange(LayoutNames);

			nameTextBox.Text = site.Name;
			addressTextBox.Text = site.Address;
			descriptionTextBox.Text = site.Description;
			// A UInt16 always lies within the 0..65535 range set in InitializeComponent, so
			// assigning Value cannot throw here.
			livePortUpDown.Value = site.LivePort;
			playbackPortUpDown.Value = site.PlaybackPort;
			setupPortUpDown.Value = site.SetupPort;
			userTextBox.Text = site.UserName;
			passwordTextBox.Text = site.Password;
			autoLoginCheckBox.Checked = site.AutoLogin;
			// There are nine items, so Layout must be -1..8; a larger stored value makes this
			// setter throw ArgumentOutOfRangeException.
			layoutComboBox.SelectedIndex = site.Layout;
		}

		/// <summary>Writes the fields into the site.</summary>
		internal void store()
		{
			_site.Name = nameTextBox.Text;
			_site.Address = addressTextBox.Text;
			_site.Description = descriptionTextBox.Text;
			// The spin box Maximum of 65535 keeps the decimal within UInt16 range for this cast.
			_site.LivePort = (UInt16)livePortUpDown.Value;
			_site.PlaybackPort = (UInt16)playbackPortUpDown.Value;
			_site.SetupPort = (UInt16)setupPortUpDown.Value;
			_site.UserName = userTextBox.Text;
			_site.Password = passwordTextBox.Text;
			_site.AutoLogin = autoLoginCheckBox.Checked;
			// The index is stored unchanged because the item order matches the Layout numbering;
			// the DropDownList style stops text outside the items.
			_site.Layout = layoutComboBox.SelectedIndex;
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			store();
			// Setting DialogResult on a modal form closes it. okButton has no DialogResult of its
			// own, so the dialog closes only here, after store has written the fields.
			DialogResult = DialogResult.OK;
		}
	}
}
