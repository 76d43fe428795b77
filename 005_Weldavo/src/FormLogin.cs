/*
 * A modal credentials dialog: the constructor puts the caller's site name in a bold header, the
 * user types a name and a masked password, and after ShowDialog returns OK the caller reads User
 * and Password. Load localizes every caption except the site header.
 */
using System;
using System.Windows.Forms;

namespace Weldavo
{
	/// <summary>
	/// Asks for the user name and password of one site; OK returns them through User and Password.
	/// </summary>
	public class FormLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label siteLabel;
		private System.Windows.Forms.Label userLabel;
		private System.Windows.Forms.Label passwordLabel;
		private System.Windows.Forms.TextBox userTextBox;
		private System.Windows.Forms.TextBox passwordTextBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		private void InitializeComponent()
		{
			siteLabel = new System.Windows.Forms.Label();
			userLabel = new System.Windows.Forms.Label();
			passwordLabel = new System.Windows.Forms.Label();
			userTextBox = new System.Windows.Forms.TextBox();
			passwordTextBox = new System.Windows.Forms.TextBox();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// siteLabel
			// 
			siteLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			siteLabel.Location = new System.Drawing.Point(12, 12);
			siteLabel.Name = "siteLabel";
			siteLabel.Size = new System.Drawing.Size(256, 20);
			siteLabel.TabIndex = 0;
			// 
			// userLabel
			// 
			userLabel.Location = new System.Drawing.Point(12, 44);
			userLabel.Name = "userLabel";
			userLabel.Size = new System.Drawing.Size(90, 20);
			userLabel.TabIndex = 1;
			userLabel.Text = "User";
			// 
			// userTextBox
			// 
			userTextBox.Location = new System.Drawing.Point(108, 41);
			userTextBox.Name = "userTextBox";
			userTextBox.Size = new System.Drawing.Size(160, 21);
			userTextBox.TabIndex = 2;
			// 
			// passwordLabel
			// 
			passwordLabel.Location = new System.Drawing.Point(12, 74);
			passwordLabel.Name = "passwordLabel";
			passwordLabel.Size = new System.Drawing.Size(90, 20);
			passwordLabel.TabIndex = 3;
			passwordLabel.Text = "Password";
			// 
			// passwordTextBox
			// 
			passwordTextBox.Location = new System.Drawing.Point(108, 71);
			passwordTextBox.Name = "passwordTextBox";
			passwordTextBox.PasswordChar = '*';
			passwordTextBox.Size = new System.Drawing.Size(160, 21);
			passwordTextBox.TabIndex = 4;
			// 
			// okButton
			// 
			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Location = new System.Drawing.Point(108, 108);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(76, 25);
			okButton.TabIndex = 5;
			okButton.Text = "OK";
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(192, 108);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(76, 25);
			cancelButton.TabIndex = 6;
			cancelButton.Text = "Cancel";
			// 
			// FormLogin
			// 
			this.AcceptButton = okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = cancelButton;
			this.ClientSize = new System.Drawing.Size(280, 145);
			this.Controls.Add(siteLabel);
			this.Controls.Add(userLabel);
			this.Controls.Add(userTextBox);
			this.Controls.Add(passwordLabel);
			this.Controls.Add(passwordTextBox);
			this.Controls.Add(okButton);
			this.Controls.Add(cancelButton);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLogin";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Login";
			this.Load += new System.EventHandler(this.FormLogin_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public FormLogin(string siteName)
		{
			InitializeComponent();
			// Set after InitializeComponent, which creates the label; Load never touches it, so
			// the caller's text stays.
			siteLabel.Text = siteName;
		}

		public string User
		{
			get { return userTextBox.Text; }
		}

		public string Password
		{
			// PasswordChar only masks the display; Text still returns the typed characters, and an
			// empty box gives an empty string.
			get { return passwordTextBox.Text; }
		}

		private void FormLogin_Load(object sender, System.EventArgs e)
		{
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			Text = identifier.String("IDS_LOGIN");
			userLabel.Text = identifier.String("IDS_USER");
			passwordLabel.Text = identifier.String("IDS_PASSWORD");
			okButton.Text = identifier.String("IDS_OK");
			cancelButton.Text = identifier.String("IDS_CANCEL");
		}
	}
}
