/*
 * A pick list that the caller fills through AddSectionID before showing it. The first ID added
 * becomes the selection. OK, Enter or a double-click on a selected entry closes the dialog, and
 * the caller then reads SelectedID.
 */
using System;
using System.Windows.Forms;

namespace Weldavo
{
	/// <summary>
	/// Lets the user pick one of several recorded sections that cover the requested time.
	/// SelectedID is 0 while none is picked.
	/// </summary>
	public class FormSectionList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox sectionListBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		private void InitializeComponent()
		{
			sectionListBox = new System.Windows.Forms.ListBox();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// sectionListBox
			// 
			sectionListBox.IntegralHeight = false;
			sectionListBox.Location = new System.Drawing.Point(12, 12);
			sectionListBox.Name = "sectionListBox";
			sectionListBox.Size = new System.Drawing.Size(196, 150);
			sectionListBox.TabIndex = 0;
			sectionListBox.DoubleClick += new System.EventHandler(this.sectionListBox_DoubleClick);
			// 
			// okButton
			// 
			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Location = new System.Drawing.Point(48, 172);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(76, 25);
			okButton.TabIndex = 1;
			okButton.Text = "OK";
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(132, 172);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(76, 25);
			cancelButton.TabIndex = 2;
			cancelButton.Text = "Cancel";
			// 
			// FormSectionList
			// 
			this.AcceptButton = okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = cancelButton;
			this.ClientSize = new System.Drawing.Size(220, 209);
			this.Controls.Add(sectionListBox);
			this.Controls.Add(okButton);
			this.Controls.Add(cancelButton);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormSectionList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Sections";
			this.Load += new System.EventHandler(this.FormSectionList_Load);
			this.ResumeLayout(false);
		}

		public FormSectionList()
		{
			InitializeComponent();
		}

		public void AddSectionID(int id)
		{
			// Items are stored as boxed ints, which SelectedID unboxes; duplicates appear twice.
			// Only the first add selects anything, so later adds keep the user's choice.
			sectionListBox.Items.Add(id);
			if (sectionListBox.SelectedIndex < 0)
				sectionListBox.SelectedIndex = 0;
		}

		public int SelectedID
		{
			get { return sectionListBox.SelectedItem == null ? 0 : (int)sectionListBox.SelectedItem; }
		}

		private void FormSectionList_Load(object sender, System.EventArgs e)
		{
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			Text = identifier.String("IDS_SECTION_LIST");
			okButton.Text = identifier.String("IDS_OK");
			cancelButton.Text = identifier.String("IDS_CANCEL");
		}

		private void sectionListBox_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click closes the dialog only when an entry is selected; setting
			// DialogResult on a modal form ends ShowDialog with that result.
			if (SelectedID != 0)
			{
				DialogResult = DialogResult.OK;
			}
		}
	}
}
