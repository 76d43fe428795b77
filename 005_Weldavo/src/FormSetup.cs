/*
 * On Load the captions are localized, the product name and version line are shown, and the lists
 * are filled: languages from LanguageIdentifier, and for each format string in AppConstants one
 * sample rendered from the current time, so a list index equals the stored setting value.
 * loadValues then copies the stored settings into the controls, and it runs again after an import
 * or defaults. Import and Defaults call into Setup at once and then reload from it, without
 * waiting for OK. OK writes the language through LanguageIdentifier and every value through one
 * Setup update. Cancel only drops edits made in the controls.
 */
using System;
using System.Windows.Forms;

namespace Weldavo
{
	/// <summary>
	/// Local setup: language, date and time format, display options and instances, with import,
	/// export and defaults of the settings file. OK stores the values in one Setup update.
	/// </summary>
	public class FormSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label languageLabel;
		internal System.Windows.Forms.ComboBox languageComboBox;
		private System.Windows.Forms.Label dateFormatLabel;
		internal System.Windows.Forms.ComboBox dateFormatComboBox;
		private System.Windows.Forms.Label timeFormatLabel;
		internal System.Windows.Forms.ComboBox timeFormatComboBox;
		internal System.Windows.Forms.CheckBox alphaBlendingCheckBox;
		internal System.Windows.Forms.CheckBox videoOverlayCheckBox;
		internal System.Windows.Forms.CheckBox multipleInstancesCheckBox;
		private System.Windows.Forms.Button importButton;
		private System.Windows.Forms.Button exportButton;
		private System.Windows.Forms.Button defaultsButton;
		private System.Windows.Forms.Label productLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// Only Load reads this, so the caller must set ScreenBuildNumber before showing the form
		/// for the build to appear.
		/// </summary>
		private int _screenBuildNumber;

		private void InitializeComponent()
		{
			languageLabel = new System.Windows.Forms.Label();
			languageComboBox = new System.Windows.Forms.ComboBox();
			dateFormatLabel = new System.Windows.Forms.Label();
			dateFormatComboBox = new System.Windows.Forms.ComboBox();
			timeFormatLabel = new System.Windows.Forms.Label();
			timeFormatComboBox = new System.Windows.Forms.ComboBox();
			alphaBlendingCheckBox = new System.Windows.Forms.CheckBox();
			videoOverlayCheckBox = new System.Windows.Forms.CheckBox();
			multipleInstancesCheckBox = new System.Windows.Forms.CheckBox();
			importButton = new System.Windows.Forms.Button();
			exportButton = new System.Windows.Forms.Button();
			defaultsButton = new System.Windows.Forms.Button();
			productLabel = new System.Windows.Forms.Label();
			versionLabel = new System.Windows.Forms.Label();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// languageLabel
			// 
			languageLabel.Location = new System.Drawing.Point(12, 15);
			languageLabel.Name = "languageLabel";
			languageLabel.Size = new System.Drawing.Size(120, 20);
			languageLabel.TabIndex = 0;
			languageLabel.Text = "Language";
			// 
			// languageComboBox
			// 
			languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			languageComboBox.Location = new System.Drawing.Point(138, 12);
			languageComboBox.Name = "languageComboBox";
			languageComboBox.Size = new System.Drawing.Size(190, 21);
			languageComboBox.TabIndex = 1;
			// 
			// dateFormatLabel
			// 
			dateFormatLabel.Location = new System.Drawing.Point(12, 45);
			dateFormatLabel.Name = "dateFormatLabel";
			dateFormatLabel.Size = new System.Drawing.Size(120, 20);
			dateFormatLabel.TabIndex = 2;
			dateFormatLabel.Text = "Date format";
			// 
			// dateFormatComboBox
			// 
			dateFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			dateFormatComboBox.Location = new System.Drawing.Point(138, 42);
			dateFormatComboBox.Name = "dateFormatComboBox";
			dateFormatComboBox.Size = new System.Drawing.Size(190, 21);
			dateFormatComboBox.TabIndex = 3;
			// 
			// timeFormatLabel
			// 
			timeFormatLabel.Location = new System.Drawing.Point(12, 75);
			timeFormatLabel.Name = "timeFormatLabel";
			timeFormatLabel.Size = new System.Drawing.Size(120, 20);
			timeFormatLabel.TabIndex = 4;
			timeFormatLabel.Text = "Time format";
			// 
			// timeFormatComboBox
			// 
			timeFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			timeFormatComboBox.Location = new System.Drawing.Point(138, 72);
			timeFormatComboBox.Name = "timeFormatComboBox";
			timeFormatComboBox.Size = new System.Drawing.Size(190, 21);
			timeFormatComboBox.TabIndex = 5;
			// 
			// alphaBlendingCheckBox
			// 
			alphaBlendingCheckBox.Location = new System.Drawing.Point(12, 104);
			alphaBlendingCheckBox.Name = "alphaBlendingCheckBox";
			alphaBlendingCheckBox.Size = new System.Drawing.Size(316, 20);
			alphaBlendingCheckBox.TabIndex = 6;
			alphaBlendingCheckBox.Text = "Alpha blending";
			// 
			// videoOverlayCheckBox
			// 
			videoOverlayCheckBox.Location = new System.Drawing.Point(12, 128);
			videoOverlayCheckBox.Name = "videoOverlayCheckBox";
			videoOverlayCheckBox.Size = new System.Drawing.Size(316, 20);
			videoOverlayCheckBox.TabIndex = 7;
			videoOverlayCheckBox.Text = "Video overlay";
			// 
			// multipleInstancesCheckBox
			// 
			multipleInstancesCheckBox.Location = new System.Drawing.Point(12, 152);
			multipleInstancesCheckBox.Name = "multipleInstancesCheckBox";
			multipleInstancesCheckBox.Size = new System.Drawing.Size(316, 20);
			multipleInstancesCheckBox.TabIndex = 8;
			multipleInstancesCheckBox.Text = "Allow multiple instances";
			// 
			// importButton
			// 
			importButton.Location = new System.Drawing.Point(12, 182);
			importButton.Name = "importButton";
			importButton.Size = new System.Drawing.Size(100, 25);
			importButton.TabIndex = 9;
			importButton.Text = "Import";
			importButton.Click += new System.EventHandler(this.importButton_Click);
			// 
			// exportButton
			// 
			exportButton.Location = new System.Drawing.Point(120, 182);
			exportButton.Name = "exportButton";
			exportButton.Size = new System.Drawing.Size(100, 25);
			exportButton.TabIndex = 10;
			exportButton.Text = "Export";
			exportButton.Click += new System.EventHandler(this.exportButton_Click);
			// 
			// defaultsButton
			// 
			defaultsButton.Location = new System.Drawing.Point(228, 182);
			defaultsButton.Name = "defaultsButton";
			defaultsButton.Size = new System.Drawing.Size(100, 25);
			defaultsButton.TabIndex = 11;
			defaultsButton.Text = "Defaults";
			defaultsButton.Click += new System.EventHandler(this.defaultsButton_Click);
			// 
			// productLabel
			// 
			productLabel.Location = new System.Drawing.Point(12, 220);
			productLabel.Name = "productLabel";
			productLabel.Size = new System.Drawing.Size(316, 20);
			productLabel.TabIndex = 12;
			// 
			// versionLabel
			// 
			versionLabel.Location = new System.Drawing.Point(12, 242);
			versionLabel.Name = "versionLabel";
			versionLabel.Size = new System.Drawing.Size(316, 20);
			versionLabel.TabIndex = 13;
			// 
			// okButton
			// 
			okButton.Location = new System.Drawing.Point(168, 272);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(76, 25);
			okButton.TabIndex = 14;
			okButton.Text = "OK";
			okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(252, 272);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(76, 25);
			cancelButton.TabIndex = 15;
			cancelButton.Text = "Cancel";
			// 
			// FormSetup
			// 
			this.AcceptButton = okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = cancelButton;
			this.ClientSize = new System.Drawing.Size(340, 309);
			this.Controls.Add(languageLabel);
			this.Controls.Add(languageComboBox);
			this.Controls.Add(dateFormatLabel);
			this.Controls.Add(dateFormatComboBox);
			this.Controls.Add(timeFormatLabel);
			this.Controls.Add(timeFormatComboBox);
			this.Controls.Add(alphaBlendingCheckBox);
			this.Controls.Add(videoOverlayCheckBox);
			this.Controls.Add(multipleInstancesCheckBox);
			this.Controls.Add(importButton);
			this.Controls.Add(exportButton);
			this.Controls.Add(defaultsButton);
			this.Controls.Add(productLabel);
			this.Controls.Add(versionLabel);
			this.Controls.Add(okButton);
			this.Controls.Add(cancelButton);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetup";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Setup";
			this.Load += new System.EventHandler(this.FormSetup_Load);
			this.ResumeLayout(false);
		}

		public FormSetup()
		{
			InitializeComponent();
		}

		/// <summary>The screen control's build, shown beside the program's version.</summary>
		public int ScreenBuildNumber
		{
			get { return _screenBuildNumber; }
			set { _screenBuildNumber = value; }
		}

		private void FormSetup_Load(object sender, System.EventArgs e)
		{
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			Text = identifier.String("IDS_SETUP");
			languageLabel.Text = identifier.String("IDS_LANGUAGE");
			dateFormatLabel.Text = identifier.String("IDS_DATE_FORMAT");
			timeFormatLabel.Text = identifier.String("IDS_TIME_FORMAT");
			alphaBlendingCheckBox.Text = identifier.String("IDS_ALPHA_BLENDING");
			videoOverlayCheckBox.Text = identifier.String("IDS_VIDEO_OVERLAY");
			multipleInstancesCheckBox.Text = identifier.String("IDS_ALLOW_MULTIPLE_INSTANCES");
			importButton.Text = identifier.String("IDS_IMPORT");
			exportButton.Text = identifier.String("IDS_EXPORT");
			defaultsButton.Text = identifier.String("IDS_DEFAULTS");
			okButton.Text = identifier.String("IDS_OK");
			cancelButton.Text = identifier.String("IDS_CANCEL");
			productLabel.Text = OemIdentifier.Instance.ProductFullName;
			// Produces text like "Version 2.1 (0)": localized word, program version, then the
			// screen build, which shows 0 if ScreenBuildNumber was never set.
			versionLabel.Text = string.Format("{0} {1} ({2})", identifier.String("IDS_VERSION"),
				VersionIdentifier.Instance.Version, _screenBuildNumber);

			// The description order must match LanguageIdentifier's indexes, because loadValues
			// and OK move SelectedIndex between the two unchanged.
			languageComboBox.Items.AddRange(identifier.Descriptions);
			// One timestamp is taken for every sample, so the date and time lists show the same
			// moment.
			DateTime example = DateTime.Now;
			foreach (string format in AppConstants.DateFormat)
			{
				// Entry i is rendered with AppConstants.DateFormat[i], and the stored setting is
				// that index, so reordering the array changes what saved values mean.
				dateFormatComboBox.Items.Add(example.ToString(format));
			}
			foreach (string format in AppConstants.TimeFormat)
			{
				timeFormatComboBox.Items.Add(example.ToString(format));
			}
			// Must run after the lists are filled: setting SelectedIndex past the item count
			// throws ArgumentOutOfRangeException.
			loadValues();
		}

		/// <summary>Shows the values Setup holds.</summary>
		private void loadValues()
		{
			Setup setup = Setup.Instance;
			// With no languages listed, any index but -1 would throw.
			if (languageComboBox.Items.Count > 0)
			{
				languageComboBox.SelectedIndex = LanguageIdentifier.Instance.SelectedIndex;
			}
			// The stored number is used directly as a list index, so it must lie within the format
			// arrays' range.
			dateFormatComboBox.SelectedIndex = setup.findInt32(SetupKey.DateFormat, SetupDefault.DateFormat);
			timeFormatComboBox.SelectedIndex = setup.findInt32(SetupKey.TimeFormat, SetupDefault.TimeFormat);
			alphaBlendingCheckBox.Checked = setup.findBool(SetupKey.UseAlphaBlending, SetupDefault.UseAlphaBlending);
			videoOverlayCheckBox.Checked = setup.findBool(SetupKey.VideoOverlay, SetupDefault.VideoOverlay);
			multipleInstancesCheckBox.Checked = setup.findBool(SetupKey.AllowMultipleInstances, SetupDefault.AllowMultipleInstances);
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// With no language selected the current one stays, and its Id is still written below.
			if (languageComboBox.SelectedIndex >= 0)
			{
				// Set first so that Instance.Id, read just below, reflects the new choice.
				LanguageIdentifier.Instance.SelectedIndex = languageComboBox.SelectedIndex;
			}
			Setup setup = Setup.Instance;
			// All six values go between beginUpdate and endUpdate; any new setting belongs inside
			// this pair too.
			setup.beginUpdate();
			setup.updateInt32(SetupKey.Language, (int)LanguageIdentifier.Instance.Id);
			setup.updateInt32(SetupKey.DateFormat, dateFormatComboBox.SelectedIndex);
			setup.updateInt32(SetupKey.TimeFormat, timeFormatComboBox.SelectedIndex);
			setup.updateBool(SetupKey.UseAlphaBlending, alphaBlendingCheckBox.Checked);
			setup.updateBool(SetupKey.VideoOverlay, videoOverlayCheckBox.Checked);
			setup.updateBool(SetupKey.AllowMultipleInstances, multipleInstancesCheckBox.Checked);
			setup.endUpdate();
			// okButton has no DialogResult of its own, so the dialog closes here, and only after
			// the values are written.
			DialogResult = DialogResult.OK;
		}

		private string settingsFilter()
		{
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			// File dialogs expect alternating display text and pattern separated by '|', e.g.
			// "<setup file>(*.db)|*.db|<all files>(*.*)|*.*".
			return identifier.String("IDS_SETUP_FILE") + "(*.db)|*.db|" + identifier.String("IDS_ALL_FILES") + "(*.*)|*.*";
		}

		private void importButton_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = settingsFilter();
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					// A missing file, or one that is not a settings file, is refused.
					try
					{
						Setup.Instance.imports(dialog.FileName);
					}
					catch (Exception ex)
					{
						// Any other exception is rethrown unchanged. These two show the failure
						// box and return before loadValues, so the controls keep their values.
						if (!(ex is ArgumentException || ex is System.Data.SQLite.SQLiteException))
							throw;
						CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_FAIL"),
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						return;
					}
					loadValues();
				}
			}
		}

		private void exportButton_Click(object sender, System.EventArgs e)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = settingsFilter();
				// Appends ".db" when the user types a name without an extension.
				dialog.DefaultExt = "db";
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					Setup.Instance.exports(dialog.FileName);
				}
			}
		}

		private void defaultsButton_Click(object sender, System.EventArgs e)
		{
			Setup.Instance.setDefaults(false);
			// Reloads so the controls show what Setup now holds.
			loadValues();
		}
	}
}
