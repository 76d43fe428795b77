/*
 * Dialog that exports recorded playback of one camera over a time range to an AVI file, while the
 * owning FormMain does the recording and playback work. The owner supplies the codecs and the
 * camera and audio counts; Load fills the combos and formats; Start hands the file, range, audio
 * mask, camera and codec to setAVIInfo. FormMain then calls back: setRecordingSectionList picks a
 * section and requests a jump, PlaybackPlayStopped turns the finished jump into real playback,
 * PlaybackTimeChanged moves the progress bar, and CloseAVICompleted or CancelAVICompleted reports
 * the result.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Timers;

using IndigoScreenLib2;

namespace Weldavo
{
	public class SaveToAVI : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filled by the owner through addCodecInfo before Load; its order matches codecCombo's
		/// items, so a combo index maps straight into this list.
		/// </summary>
		private System.Collections.ArrayList _codecList = new System.Collections.ArrayList();
		private IComCodecInfo _selectedCodec;
		private FormMain _main;
		/// <summary>
		/// Set while a jump to the chosen section is pending, so that the next stop with
		/// EndofRequest starts the real playback instead of ending the export.
		/// </summary>
		private bool _requestJumpTo = false;
		private bool _started = false;
		/// <summary>
		/// Length of the requested range in ticks, and the divisor for the progress percentage; it
		/// is never left at zero.
		/// </summary>
		private long _totalTime;
		private string _startText;
		private string _cancelText;
		/// <summary>
		/// Set by SaveAVIFailed and checked by both the stop and close callbacks so that they
		/// report failure; updateUI and reset clear it.
		/// </summary>
		private bool _saveFailed = false;
		private string dateFormat;
		private string timeFormat;
		private const int maxCamera = 16;
		private const int maxAudio = 16;
		/// <summary>
		/// Number of camera entries Load puts in cameraCombo; the Camera setter changes it, so it
		/// must be set before the form loads.
		/// </summary>
		private int cameraNum = maxCamera;
		private int audioNum = maxAudio;
		/// <summary>
		/// MinValue means no playback time has been received yet; CloseAVICompleted leaves the
		/// range out of its message in that case.
		/// </summary>
		private System.DateTime _startTime = System.DateTime.MinValue;
		private System.DateTime _endTime = System.DateTime.MinValue;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button startButton;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Label fromLabel;
		private System.Windows.Forms.Label toLabel;
		private System.Windows.Forms.DateTimePicker fromDate;
		private System.Windows.Forms.DateTimePicker fromTime;
		private System.Windows.Forms.DateTimePicker toDate;
		private System.Windows.Forms.DateTimePicker toTime;
		private System.Windows.Forms.Label cameraLabel;
		private System.Windows.Forms.ComboBox cameraCombo;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.ProgressBar progress;
		private System.Windows.Forms.Label codecLabel;
		private System.Windows.Forms.ComboBox codecCombo;
		private System.Windows.Forms.Label filenameLabel;
		private System.Windows.Forms.TextBox filenameTextBox;
		private System.Windows.Forms.Button browseButton;
		private System.Windows.Forms.CheckBox audioCheck;

		#region Windows Form Designer generated code


		public SaveToAVI(FormMain main)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_main = main;

			filenameTextBox.Text = "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Windows Form Designer generated code
		/// </summary>
		private void InitializeComponent()
		{
			this.startButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.fromLabel = new System.Windows.Forms.Label();
			this.toLabel = new System.Windows.Forms.Label();
			this.fromDate = new System.Windows.Forms.DateTimePicker();
			this.fromTime = new System.Windows.Forms.DateTimePicker();
			this.toDate = new System.Windows.Forms.DateTimePicker();
			this.toTime = new System.Windows.Forms.DateTimePicker();
			this.cameraLabel = new System.Windows.Forms.Label();
			this.cameraCombo = new System.Windows.Forms.ComboBox();
			this.statusLabel = new System.Windows.Forms.Label();
			this.progress = new System.Windows.Forms.ProgressBar();
			this.codecLabel = new System.Windows.Forms.Label();
			this.codecCombo = new System.Windows.Forms.ComboBox();
			this.filenameLabel = new System.Windows.Forms.Label();
			this.filenameTextBox = new System.Windows.Forms.TextBox();
			this.browseButton = new System.Windows.Forms.Button();
			this.audioCheck = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// startButton
			// 
			this.startButton.Location = new System.Drawing.Point(161, 261);
			this.startButton.Name = "startButton";
			this.startButton.Size = new System.Drawing.Size(100, 24);
			this.startButton.TabIndex = 7;
			this.startButton.Text = "Start";
			this.startButton.UseVisualStyleBackColor = true;
			this.startButton.Click += new System.EventHandler(this.startButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.closeButton.Location = new System.Drawing.Point(267, 261);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(100, 24);
			this.closeButton.TabIndex = 8;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
			// 
			// fromLabel
			// 
			this.fromLabel.Location = new System.Drawing.Point(24, 93);
			this.fromLabel.Name = "fromLabel";
			this.fromLabel.Size = new System.Drawing.Size(98, 14);
			this.fromLabel.TabIndex = 2;
			this.fromLabel.Text = "From :";
			this.fromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// toLabel
			// 
			this.toLabel.Location = new System.Drawing.Point(24, 126);
			this.toLabel.Name = "toLabel";
			this.toLabel.Size = new System.Drawing.Size(98, 14);
			this.toLabel.TabIndex = 3;
			this.toLabel.Text = "To :";
			this.toLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fromDate
			// 
			this.fromDate.Enabled = false;
			this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.fromDate.Location = new System.Drawing.Point(133, 90);
			this.fromDate.Name = "fromDate";
			this.fromDate.Size = new System.Drawing.Size(172, 22);
			this.fromDate.TabIndex = 4;
			this.fromDate.TabStop = false;
			// 
			// fromTime
			// 
			this.fromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.fromTime.Location = new System.Drawing.Point(311, 90);
			this.fromTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.fromTime.Name = "fromTime";
			this.fromTime.ShowUpDown = true;
			this.fromTime.Size = new System.Drawing.Size(149, 22);
			this.fromTime.TabIndex = 3;
			// 
			// toDate
			// 
			this.toDate.Enabled = false;
			this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.toDate.Location = new System.Drawing.Point(133, 122);
			this.toDate.Name = "toDate";
			this.toDate.Size = new System.Drawing.Size(172, 22);
			this.toDate.TabIndex = 6;
			this.toDate.TabStop = false;
			// 
			// toTime
			// 
			this.toTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.toTime.Location = new System.Drawing.Point(311, 122);
			this.toTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.toTime.Name = "toTime";
			this.toTime.ShowUpDown = true;
			this.toTime.Size = new System.Drawing.Size(149, 22);
			this.toTime.TabIndex = 4;
			// 
			// cameraLabel
			// 
			this.cameraLabel.Location = new System.Drawing.Point(24, 158);
			this.cameraLabel.Name = "cameraLabel";
			this.cameraLabel.Size = new System.Drawing.Size(98, 14);
			this.cameraLabel.TabIndex = 8;
			this.cameraLabel.Text = "Camera :";
			this.cameraLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cameraCombo
			// 
			this.cameraCombo.FormattingEnabled = true;
			this.cameraCombo.Location = new System.Drawing.Point(133, 154);
			this.cameraCombo.Name = "cameraCombo";
			this.cameraCombo.Size = new System.Drawing.Size(110, 22);
			this.cameraCombo.TabIndex = 5;
			// 
			// statusLabel
			// 
			this.statusLabel.Location = new System.Drawing.Point(24, 225);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(98, 14);
			this.statusLabel.TabIndex = 11;
			this.statusLabel.Text = "Status :";
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// progress
			// 
			this.progress.Location = new System.Drawing.Point(133, 225);
			this.progress.Name = "progress";
			this.progress.Size = new System.Drawing.Size(323, 14);
			this.progress.TabIndex = 12;
			// 
			// codecLabel
			// 
			this.codecLabel.Location = new System.Drawing.Point(24, 54);
			this.codecLabel.Name = "codecLabel";
			this.codecLabel.Size = new System.Drawing.Size(98, 14);
			this.codecLabel.TabIndex = 13;
			this.codecLabel.Text = "Codec :";
			this.codecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// codecCombo
			// 
			this.codecCombo.FormattingEnabled = true;
			this.codecCombo.Location = new System.Drawing.Point(133, 50);
			this.codecCombo.Name = "codecCombo";
			this.codecCombo.Size = new System.Drawing.Size(326, 22);
			this.codecCombo.TabIndex = 2;
			this.codecCombo.SelectedIndexChanged += new System.EventHandler(this.codecCombo_SelectedIndexChanged);
			// 
			// filenameLabel
			// 
			this.filenameLabel.Location = new System.Drawing.Point(24, 18);
			this.filenameLabel.Name = "filenameLabel";
			this.filenameLabel.Size = new System.Drawing.Size(98, 18);
			this.filenameLabel.TabIndex = 15;
			this.filenameLabel.Text = "File name :";
			this.filenameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// filenameTextBox
			// 
			this.filenameTextBox.Location = new System.Drawing.Point(133, 15);
			this.filenameTextBox.Name = "filenameTextBox";
			this.filenameTextBox.ReadOnly = true;
			this.filenameTextBox.Size = new System.Drawing.Size(290, 22);
			this.filenameTextBox.TabIndex = 16;
			this.filenameTextBox.TabStop = false;
			// 
			// browseButton
			// 
			this.browseButton.Location = new System.Drawing.Point(429, 14);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new System.Drawing.Size(30, 24);
			this.browseButton.TabIndex = 1;
			this.browseButton.Text = "...  ";
			this.browseButton.UseVisualStyleBackColor = true;
			this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
			// 
			// audioCheck
			// 
			this.audioCheck.AutoSize = true;
			this.audioCheck.Checked = true;
			this.audioCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.audioCheck.Location = new System.Drawing.Point(133, 192);
			this.audioCheck.Name = "audioCheck";
			this.audioCheck.Size = new System.Drawing.Size(57, 18);
			this.audioCheck.TabIndex = 6;
			this.audioCheck.Text = "Audio";
			this.audioCheck.UseVisualStyleBackColor = true;
			// 
			// SaveToAVI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(516, 318);
			this.ControlBox = false;
			this.Controls.Add(this.audioCheck);
			this.Controls.Add(this.browseButton);
			this.Controls.Add(this.filenameTextBox);
			this.Controls.Add(this.filenameLabel);
			this.Controls.Add(this.codecCombo);
			this.Controls.Add(this.codecLabel);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.cameraCombo);
			this.Controls.Add(this.cameraLabel);
			this.Controls.Add(this.toTime);
			this.Controls.Add(this.toDate);
			this.Controls.Add(this.fromTime);
			this.Controls.Add(this.fromDate);
			this.Controls.Add(this.toLabel);
			this.Controls.Add(this.fromLabel);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.startButton);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveToAVI";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SaveToAVI";
			this.Load += new System.EventHandler(this.SaveToAVI_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void SaveToAVI_Load(object sender, System.EventArgs e)
		{
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
		
			this.Text = identifier.String("IDS_SAVE_AVI");
			startButton.Text = _startText = identifier.String("IDS_START");
			_cancelText = identifier.String("IDS_CANCEL");

			closeButton.Text = identifier.String("IDS_CLOSE");
			fromLabel.Text = identifier.String("IDS_FROM") + " :";
			toLabel.Text = identifier.String("IDS_TO") + " :";
			cameraLabel.Text = identifier.String("IDS_CAMERA") + " :";
			audioCheck.Text = identifier.String("IDS_AUDIO");
			statusLabel.Text = identifier.String("IDS_STATUS") + " :";
			codecLabel.Text = identifier.String("IDS_CODEC") + " :";
			filenameLabel.Text = identifier.String("IDS_NAME") + " :";

			loadCodecInfo();
			
			// Entries are shown as 1 to cameraNum, while Camera returns the zero-based index.
			for (int i = 0; i < cameraNum; i++)
				cameraCombo.Items.Add(i + 1);
			cameraCombo.SelectedIndex = 0;
			
			// set default time
			int dateIndex = Setup.Instance.findInt32(SetupKey.DateFormat, SetupDefault.DateFormat);
			int timeIndex = Setup.Instance.findInt32(SetupKey.TimeFormat, SetupDefault.TimeFormat);

			dateFormat = AppConstants.DateFormat[dateIndex];
			timeFormat = AppConstants.TimeFormat[timeIndex];

			// Format index 0 gets an AM/PM designator, placed before the time for Korean and after
			// it otherwise.
			if (timeIndex == 0)
			{
				if (LanguageIdentifier.Instance.Id == LanguageIdentifier.LanguageId.Korean)
					timeFormat = string.Format("{0} {1}", AppConstants.AmpmFormat, AppConstants.TimeFormat[timeIndex]);
				else
					timeFormat = string.Format("{0} {1}", AppConstants.TimeFormat[timeIndex], AppConstants.AmpmFormat);
			}

			fromTime.CustomFormat = timeFormat;
			toTime.CustomFormat = timeFormat;
			fromDate.CustomFormat = dateFormat;
			toDate.CustomFormat = dateFormat;

			updateUI();
		}

		/// <summary>
		/// Returns the dialog to its idle state: inputs enabled, Start enabled only once a file
		/// name is chosen, all flags cleared, and the progress and time range reset.
		/// </summary>
		private void updateUI()
		{
			updateComponent(true);
			startButton.Enabled = false;

			if (filenameTextBox.Text.Length > 0)
				startButton.Enabled = true;

			startButton.Text = _startText;
			_started = false;
			_saveFailed = false;
			_requestJumpTo = false;
			progress.Value = 0;
			_startTime = _endTime = System.DateTime.MinValue;
		}

		private void updateComponent(bool enable)
		{
			codecCombo.Enabled = enable;
			fromTime.Enabled = enable;
			toTime.Enabled = enable;
			browseButton.Enabled = enable;
			closeButton.Enabled = enable;
			cameraCombo.Enabled = enable;
			audioCheck.Enabled = enable;
		}

		/// <summary>
		/// Clears the codec and camera lists so the owner can fill them again; the combos are
		/// refilled only when Load runs.
		/// </summary>
		public void reset()
		{
			_codecList.Clear();
			codecCombo.Items.Clear();
			cameraCombo.Items.Clear();
			_saveFailed = false;
		}

		public void addCodecInfo(IComCodecInfo info)
		{
			_codecList.Add(info);
		}

		public void clearCodecInfo()
		{
			_codecList.Clear();
		}

		public void loadCodecInfo()
		{
			// With no codecs the combo stays empty and SelectedCodec stays null.
			if (_codecList.Count == 0)
				return;

			for (int i = 0; i < _codecList.Count; i++)
			{
				IComCodecInfo _codec = (IComCodecInfo)_codecList[i];
				codecCombo.Items.Add(_codec.Description);
			}
			// Moving from -1 to 0 raises SelectedIndexChanged, which sets _selectedCodec to the
			// first codec.
			codecCombo.SelectedIndex = 0;
		}

		public void codecCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_selectedCodec = (IComCodecInfo)_codecList[codecCombo.SelectedIndex];
			System.Console.WriteLine("Selected Index : " + codecCombo.SelectedIndex);
		}

		/// <summary>
		/// The date pickers are disabled, so this is the only way the export date is set; the user
		/// edits only the time pickers.
		/// </summary>
		public void SetDate(System.DateTime date)
		{
			fromDate.Value = date;
			toDate.Value = date;
		}

		public System.DateTime FromTimeValue
		{
			get { return fromTime.Value; }
			set { fromTime.Value = value; }
		}

		public System.DateTime ToTimeValue
		{
			get { return toTime.Value; }
			set { toTime.Value = value; }
		}

		public int Camera
		{
			get { return cameraCombo.SelectedIndex; }
			set { cameraNum = value; }
		}

		public int Audio
		{
			set { audioNum = value; }
		}

		/// <summary>
		/// One bit per audio channel up to audioNum, set only for the channel whose index equals
		/// the selected camera and only when Audio is checked; for example, camera index 2 with
		/// audio gives 4, and an unchecked box or an index at or above audioNum gives 0.
		/// </summary>
		public int AudioMask
		{
			get
			{
				int mask = 0;
				for (int i = 0, bitmask = 1; i < audioNum; i++, bitmask <<= 1)
					if (audioCheck.Checked && i == cameraCombo.SelectedIndex)
						mask = mask | bitmask;
				return mask;
			}
		}

		public IComCodecInfo SelectedCodec
		{
			get { return _selectedCodec; }
		}

		/// <summary>
		/// Acts as Start when idle and as Cancel once an export is running.
		/// </summary>
		private void startButton_Click(object sender, System.EventArgs e)
		{
			if (_started)
			{
				if (CodeProject.Dialog.AppBox.Show(LanguageIdentifier.Instance.String("IDS_MSG_STOP_CONFIRM"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					// Checked again because the confirmation is modal, and a callback that runs
					// meanwhile may already have called updateUI, which clears _started.
					if (_started)
					{
						startButton.Enabled = false;
						_main.cancelAVI();
					}
					Invalidate(this.ClientRectangle);
				}
			}
			else
			{
				if (toTime.Value < fromTime.Value)
				{
					CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_MUST_GREATER_THEN_FROM"),
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					return;
				}

				// A false result is reported as a lack of disk space.
				if (_main.setAVIInfo(filenameTextBox.Text, fromTime.Value, toTime.Value, AudioMask, Camera, SelectedCodec) == false)
				{
					CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_SPACE_SHORT"),
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					return;
				}

				updateComponent(false);
				startButton.Text = _cancelText;
				// Start stays disabled as Cancel until setRecordingSectionList has requested the
				// jump.
				startButton.Enabled = false;

				TimeSpan span = toTime.Value - fromTime.Value;
				_totalTime = span.Ticks;
				// A zero-length range becomes 1 tick so PlaybackTimeChanged never divides by zero.
				if (_totalTime == 0)
					_totalTime = 1;

				_started = true;
				progress.Value = 0;
			}
		}

		private void browseButton_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.DefaultExt = "avi";
			dialog.Filter = "AVI file (*.avi)|*.avi";
			dialog.AddExtension = true;
			dialog.RestoreDirectory = true;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				filenameTextBox.Text = dialog.FileName;
				startButton.Enabled = true;
			}
			dialog.Dispose();
		}

		/// <summary>
		/// Called with the recording sections found for the range: none ends the export, one is
		/// jumped to directly, and several are offered in a FormSectionList dialog.
		/// </summary>
		public void setRecordingSectionList(int[] sections)
		{
			if (sections.Length == 0)
			{
				_main.closeAVI(false);
				updateUI();
				_main.PlaybackInterval(); // return to live view
				CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_NOT_FOUND"),
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return;
			}

			if (sections.Length == 1)
			{
				_requestJumpTo = true;
				_main.Play(iscPlayType.iscPlayTypeJump, fromTime.Value, toTime.Value, iscPlayDirection.iscPlayDirectionForward, sections[0]);
				startButton.Enabled = true;
				return;
			}

			FormSectionList dialog = new FormSectionList();
			for (int i = 0; i < sections.Length; i++)
				dialog.AddSectionID(sections[i]);
			dialog.Location = _main.centerLocation(dialog.Width, dialog.Height);
			dialog.TopMost = true;
			dialog.MaximizeBox = false;
			dialog.MinimizeBox = false;
			dialog.ShowIcon = false;

			// A selected ID of 0 is treated like cancelling the choice.
			if (dialog.ShowDialog() == DialogResult.OK && dialog.SelectedID != 0)
			{
				_requestJumpTo = true;
				_main.Play(iscPlayType.iscPlayTypeJump, fromTime.Value, toTime.Value, iscPlayDirection.iscPlayDirectionForward, dialog.SelectedID);
				startButton.Enabled = true;
			}
			else
			{
				updateUI();
				_main.closeAVI(false);
				_main.PlaybackInterval(); // return to live view
			}
			dialog.Dispose();

			Invalidate(this.ClientRectangle);
		}

		/// <summary>
		/// Ends the export without finalizing the file and leaves only Close enabled, so the user
		/// has to close the dialog.
		/// </summary>
		public void PlaybackPlayDisconnected(iscDisconnect reason)
		{
			System.Console.WriteLine("PlaybackPlayDisconnected");
			_main.closeAVI(false);
			filenameTextBox.Text = "";
			updateUI();
			updateComponent(false); // disable all components
			closeButton.Enabled = true; // enable only close button
			CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_FAIL"),
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		}

		public void PlaybackPlayStopped(iscPlayStopReason reason)
		{
			if (_saveFailed)
			{
				_main.closeAVI(false);
				filenameTextBox.Text = "";
				updateUI();
				_main.PlaybackInterval(); // return to live view
				CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_FAIL"),
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return;
			}

			// The jump has finished, so playback of the range starts from here; the audio box
			// chooses between playback with and without audio.
			if (_requestJumpTo && reason == iscPlayStopReason.iscPlayStopReasonEndofRequest)
			{
				System.Console.WriteLine("request play");
				_requestJumpTo = false;
				if (audioCheck.Checked)
					_main.Play(iscPlayType.iscPlayTypePlayWithAudio, fromTime.Value, toTime.Value, iscPlayDirection.iscPlayDirectionForward, 1);
				else
					_main.Play(iscPlayType.iscPlayTypePlay, fromTime.Value, toTime.Value, iscPlayDirection.iscPlayDirectionForward, 1);
				return;
			}
			
			if (_requestJumpTo && reason == iscPlayStopReason.iscPlayStopReasonNotFound)
			{
				_main.closeAVI(false);
				_main.PlaybackInterval(); // return to live view
				filenameTextBox.Text = "";
				updateUI();
				return;
			}

			// A cancelled movie finishes here.
			if (reason == iscPlayStopReason.iscPlayStopReasonCancelAVI)
			{
				CancelAVICompleted();
				return;
			}

			// Any other stop reason is the normal end of the range; closeAVI(true) finalizes the
			// file, and CloseAVICompleted reports it later.
			System.Console.WriteLine("end of playback");
			_main.closeAVI(true);
			startButton.Enabled = false;
		}

		/// <summary>
		/// Times before the start of the range are ignored. The first accepted time becomes
		/// _startTime and the latest one _endTime.
		/// </summary>
		public void PlaybackTimeChanged(System.DateTime time)
		{
			if (time < fromTime.Value)
			{
				System.Console.WriteLine("time revert!!! so skip " + time.ToString("F"));
				return;
			}
			
			if (_startTime == System.DateTime.MinValue)
			{
				_startTime = time;
				_endTime = time;
			}
			else
			{
				_endTime = time;
			}

			TimeSpan span = time - fromTime.Value;
			long curTime = span.Ticks;
			// Progress is the elapsed share of the range, for example 10:00 to 10:10 with time
			// 10:05 gives 50; times past the end are clamped to the bar's Maximum.
			int percentage = (int)((curTime * 100) / _totalTime);
			if (percentage > progress.Maximum)
				percentage = progress.Maximum;
			progress.Value = percentage;
		}

		/// <summary>
		/// Shows the failure message, or a completion message that names the range actually written
		/// when any time was received, and then resets the dialog.
		/// </summary>
		public void CloseAVICompleted()
		{
			System.Console.WriteLine("ColseAVICompleted");

			string startString = string.Format("{0} {1}", _startTime.ToString(dateFormat), _startTime.ToString(timeFormat));
			string endString = string.Format("{0} {1}", _endTime.ToString(dateFormat), _endTime.ToString(timeFormat));

			// return to live View after closing control.
			_main.PlaybackInterval();

			if (_saveFailed)
			{
				CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_FAIL"),
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
			else if (_startTime == System.DateTime.MinValue ||
							_endTime == System.DateTime.MinValue)
			{
				CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_COMPLETED"),
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
			else
			{
				string text = LanguageIdentifier.Instance.String("IDS_MSG_COMPLETED") +
											"( " + startString + " - " + endString + " )";

				CodeProject.Dialog.AppBox.Show(this, text,
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}

			filenameTextBox.Text = "";
			updateUI();
			Invalidate(this.ClientRectangle);
		}

		public void CancelAVICompleted()
		{
			System.Console.WriteLine("CancelAVICompleted");
			updateUI();

			// return to live view
			_main.PlaybackInterval();

			CodeProject.Dialog.AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_CANCEL"),
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			Invalidate(this.ClientRectangle);
		}

		/// <summary>
		/// Only records the failure and pauses playback; the next PlaybackPlayStopped or
		/// CloseAVICompleted shows the failure message.
		/// </summary>
		public void SaveAVIFailed()
		{
			_saveFailed = true;
			_main.Pause();
		}
	}
}
