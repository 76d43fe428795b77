/*
 * A dialog that collects a backup file name, a time range on one fixed day and a set of camera
 * channels, then passes them to the main form through setBackupInfo. Start checks the input and,
 * on success, locks the inputs. The public callbacks then move the backup along: the event list
 * leads to a recording-section request, one section is jumped to, and the end of that jump starts
 * real playback with or without audio. The completed, cancelled and failed callbacks report the
 * result and return the form to idle through updateUI. Three flags hold this state between calls:
 * _started, _requestJumpTo and _playbackDisconneted.
 */
using System;
using System.Windows.Forms;
using CodeProject.Dialog;

namespace Weldavo
{
    public partial class SaveToBackup : Form
    {
        /// <summary>
        /// Matches the sixteen checkboxes wired into chkCameras, so CameraMask needs at most bits 0
        /// to 15 of an int.
        /// </summary>
        private const int maxCamera = 16;
        private const int maxAudio = 16;
        /// <summary>
        /// Starts at 16 and is lowered through the Camera setter. Boxes at index cameraNum and
        /// above are disabled by updateComponent and skipped by CameraMask.
        /// </summary>
        private int cameraNum = maxCamera;
        /// <summary>
        /// Bounds the AudioMask loop, which indexes chkCameras, so a value above maxCamera would
        /// index past the array.
        /// </summary>
        private int audioNum = maxAudio;
        private FormMain _main;
        /// <summary>
        /// Set just before a jump play to a chosen section. PlaybackPlayStopped uses it to tell the
        /// end of that jump from any other stop.
        /// </summary>
        private bool _requestJumpTo;
        /// <summary>
        /// True from a successful Start until updateUI runs. It switches startButton between
        /// starting a backup and asking to stop it.
        /// </summary>
        private bool _started;
        /// <summary>
        /// Set by PlaybackPlayDisconnected and cleared on Start. While it is set, BackupFailed
        /// keeps the inputs locked after its reset.
        /// </summary>
        private bool _playbackDisconneted;

        /// <summary>
        /// Localized texts are cached here so startButton can swap between its start and cancel
        /// labels without looking them up again.
        /// </summary>
        private string startText, cancelText;
        private string dateFormat, timeFormat;

        /// <summary>
        /// Index i holds the box for camera i+1 and maps to bit i in CameraMask and AudioMask.
        /// </summary>
        private CheckBox[] chkCameras = new CheckBox[maxCamera];


        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent must run before the array is filled, or every entry would be null.
        /// </summary>
        public SaveToBackup(FormMain main)
        {
            InitializeComponent();

            _main = main;
            filenameTextBox.Text = "";
            chkCameras[0] = checkCamera1;
            chkCameras[1] = checkCamera2;
            chkCameras[2] = checkCamera3;
            chkCameras[3] = checkCamera4;
            chkCameras[4] = checkCamera5;
            chkCameras[5] = checkCamera6;
            chkCameras[6] = checkCamera7;
            chkCameras[7] = checkCamera8;
            chkCameras[8] = checkCamera9;
            chkCameras[9] = checkCamera10;
            chkCameras[10] = checkCamera11;
            chkCameras[11] = checkCamera12;
            chkCameras[12] = checkCamera13;
            chkCameras[13] = checkCamera14;
            chkCameras[14] = checkCamera15;
            chkCameras[15] = checkCamera16;
        }

        private void SaveToBackup_Load(object sender, EventArgs e)
        {
            LanguageIdentifier li = LanguageIdentifier.Instance;
            this.Text = li.String("IDS_SAVE_BACKUP");
            startButton.Text = startText = li.String("IDS_START");
            cancelText = li.String("IDS_CANCEL");
            closeButton.Text = li.String("IDS_CLOSE");

            fromLabel.Text = li.String("IDS_FROM") + " :";
            toLabel.Text = li.String("IDS_TO") + " :";
            cameraLabel.Text = li.String("IDS_CAMERA") + " :";
            audioCheck.Text = li.String("IDS_AUDIO");
            statusLabel.Text = li.String("IDS_STATUS") + " :";
            filenameLabel.Text = li.String("IDS_NAME") + " :";

            // Both stored settings are used as indexes into the AppConstants format tables.
            int dText = Setup.Instance.findInt32(SetupKey.DateFormat, SetupDefault.DateFormat);
            int tText = Setup.Instance.findInt32(SetupKey.TimeFormat, SetupDefault.TimeFormat);

            dateFormat = AppConstants.DateFormat[dText];
            timeFormat = AppConstants.TimeFormat[tText];

            // Time format index 0 gets the AM/PM marker added: before the time for Korean, after
            // it for other languages.
            if (tText == 0)
            {
                if (LanguageIdentifier.Instance.Id == LanguageIdentifier.LanguageId.Korean)
                {
                    timeFormat = string.Format("{0} {1}", AppConstants.AmpmFormat, AppConstants.TimeFormat[tText]);
                }
                else
                {
                    timeFormat = string.Format("{0} {1}", AppConstants.TimeFormat[tText], AppConstants.AmpmFormat);
                }
            }

            // The date pickers and the time pickers share the formats that BackupCompleted later
            // uses to print the saved range.
            fromTime.CustomFormat = timeFormat;
            toTime.CustomFormat = timeFormat;
            fromDate.CustomFormat = dateFormat;
            toDate.CustomFormat = dateFormat;

            updateUI();
        }


        /// <summary>
        /// Returns the form to idle. Start is enabled only when a file name is present, the label
        /// goes back to start, and both flags and the progress bar are cleared.
        /// _playbackDisconneted is left as it is.
        /// </summary>
        private void updateUI()
        {
            updateComponent(true);
            startButton.Enabled = false;

            if (filenameTextBox.Text.Length > 0)
                startButton.Enabled = true;

            startButton.Text = startText;
            _started = false;
            _requestJumpTo = false;
            progress.Value = 0;
        }

        /// <summary>
        /// Applies enable to the listed controls. The camera boxes ignore enable and follow only
        /// cameraNum. startButton and the date pickers are not touched here.
        /// </summary>
        private void updateComponent(bool enable)
        {
            closeButton.Enabled = enable;
            fromTime.Enabled = enable;
            toTime.Enabled = enable;
            browseButton.Enabled = enable;
            audioCheck.Enabled = enable;
            checkCameraAll.Enabled = enable;
            
            for (int i = 0; i < maxCamera; ++i)
            {
                bool enab = (i < cameraNum);
                chkCameras[i].Enabled = enab;
            }
        }

        /// <summary>
        /// Works in two modes: while a backup runs it asks to stop it; otherwise it validates the
        /// input and starts a backup.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e)
        {
            
            if(_started)
            {
                // Button2 makes "No" the default answer, so pressing Enter does not stop the
                // backup.
                if (AppBox.Show(LanguageIdentifier.Instance.String("IDS_MSG_STOP_CONFIRM"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Checked again because a callback running during the modal box may already
                    // have reset the form through updateUI.
                    if (_started)
                    {
                        // Disabled so the cancel cannot be sent twice. updateUI enables it again
                        // when CancelBackupCompleted arrives.
                        startButton.Enabled = false;
                        _main.cancelBackup();
                        _main.Pause();
                    }
                }
            }
            else
            {
                // Compares the full Value of the two time pickers. An equal from and to value
                // passes.
                if (toTime.Value < fromTime.Value)
                {
                    AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_MUST_GREATER_THEN_FROM"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Zero means no box that is both enabled and checked.
                if (CameraMask == 0)
                {
                    AppBox.Show(this, "Select Camera", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Any false result is reported as a lack of space, and the form is reset to idle.
                if (!_main.setBackupInfo(filenameTextBox.Text, fromTime.Value, toTime.Value, AudioMask, CameraMask))
                {
                    AppBox.Show(this,  LanguageIdentifier.Instance.String("IDS_MSG_SPACE_SHORT"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    updateUI();
                    return;
                }

                updateComponent(false);
                startButton.Text = cancelText;
                // Stays disabled until setRecordingSectionList requests a jump. From then on it
                // acts as the cancel button.
                startButton.Enabled = false;
                _started = true;
                _playbackDisconneted = false;
                progress.Value = 0;

            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
        }
        
        private void browseButton_Click(object sender, EventArgs e)
        {
            // The .strg extension is added when the user omits it. Choosing a file is the only way
            // this code fills filenameTextBox, because the box is read-only.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "strg";
            dlg.Filter = "Backup file (*.strg)|*.strg";
            dlg.AddExtension = true;
            dlg.RestoreDirectory = true;
           
            DialogResult result = dlg.ShowDialog();
            
            if (result == DialogResult.OK)
            {
                filenameTextBox.Text = dlg.FileName;
                startButton.Enabled = true;
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Copies the All state to all sixteen boxes, the disabled ones included. CameraMask skips
        /// disabled boxes anyway.
        /// </summary>
        private void checkCameraAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (CheckBox chk in chkCameras)
            {
                chk.Checked = checkCameraAll.Checked;
            }
        }

        #region method
        public void reset()
        {
        }

        
        /// <summary>
        /// Both date pickers get the same day. The designer disables them, so the user changes only
        /// the times.
        /// </summary>
        public void SetDate(DateTime date)
        {
            fromDate.Value = date;
            toDate.Value = date;
        }
        #endregion

        #region getter setter
        public DateTime FromTimeValue
        {
            get { return fromTime.Value; }
            set { fromTime.Value = value; }
        }
        public DateTime ToTimeValue
        {
            get { return toTime.Value; }
            set {
                toTime.Value = value;
            }
        }

        /// <summary>
        /// The new count takes effect the next time updateComponent runs, for example from updateUI
        /// at load.
        /// </summary>
        public int Camera
        {
            set { cameraNum = value; }
        }

        public int Audio
        {
            set { audioNum = value; }
        }

        /// <summary>
        /// Sets bit i for each box below cameraNum that is enabled and checked. Example: cameraNum
        /// 4 with cameras 1 and 3 checked gives 0x1 | 0x4 = 5.
        /// </summary>
        public int CameraMask
        {
            get
            {
                int flag = 0;
                int i = 0, mask = 0x0001;
                for (i = 0, mask = 0x0001; i < cameraNum; i++, mask <<= 1)
                {
                    if (chkCameras[i].Enabled && chkCameras[i].Checked)
                    {
                        flag |= mask;
                    }
                }

                return flag;
            }
        }

        /// <summary>
        /// Uses the same camera boxes, but only when audioCheck is checked, and only up to
        /// audioNum. Example: audioNum 2 with cameras 1 and 3 checked gives 1. With audio unchecked
        /// the result is 0.
        /// </summary>
        public int AudioMask
        {
            get
            {
                int flag = 0;
                int i = 0, mask = 0x0001;
                for (i = 0, mask = 0x0001; i < audioNum; i++, mask <<= 1)
                {
                    if (audioCheck.Checked)
                    {
                        if (chkCameras[i].Enabled && chkCameras[i].Checked)
                        {
                            flag |= mask;
                        }
                    }
                }

                return flag;
            }
        }
        #endregion


        #region event from player
        /// <summary>
        /// Keeps asking for the event list while more remains. When the last part arrives, it
        /// requests the recording sections for the chosen time range.
        /// </summary>
        public void PlaybackEventListReceived(bool hasNext)
        {
            if (hasNext)
                this._main.RequestEventListContinue();
            else
            {
                //all of event list was received.
                this._main.RequestRecordingSectionList(fromTime.Value, toTime.Value);
            }
        }

        /// <summary>
        /// No sections closes the backup and resets the form. A single section is jumped to
        /// directly. Several sections are offered in a modal list.
        /// </summary>
        public void setRecordingSectionList(int[] sections)
        {
            if (sections.Length == 0)
            {
                _main.closeBackup();
                _main.PlaybackInterval();

                DialogResult dr;
                dr = AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_NOT_FOUND"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                
                updateUI();
                return;
            }
            else if (sections.Length == 1)
            {
                _requestJumpTo = true;
                // _requestJumpTo is set before Play so that the stop report at the end of the jump
                // is recognized.
                _main.Play(IndigoScreenLib2.iscPlayType.iscPlayTypeJump, fromTime.Value, toTime.Value, IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, sections[0]);
                startButton.Enabled = true;
                return;
            }

            FormSectionList sectionList = new FormSectionList();
            for (int i = 0; i < sections.Length; i++)
            {
                sectionList.AddSectionID(sections[i]);
            }

            sectionList.Location = _main.centerLocation(sectionList.Width, sectionList.Height);
            sectionList.TopMost = true;
            sectionList.MaximizeBox = false;
            sectionList.MinimizeBox = false;
            sectionList.ShowIcon = false;
            DialogResult result = sectionList.ShowDialog();

            // A SelectedID of 0 is treated the same as cancelling the list.
            if (result == DialogResult.OK && sectionList.SelectedID != 0)
            {
                _requestJumpTo = true;
                _main.Play(IndigoScreenLib2.iscPlayType.iscPlayTypeJump, fromTime.Value, toTime.Value, IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, sectionList.SelectedID);
                startButton.Enabled = true;
            }
            else
            {
                _main.closeBackup();
                _main.PlaybackInterval();
                updateUI();
                
            }
            // The list is disposed and then closed.
            sectionList.Dispose();
            sectionList.Close();

            Invalidate(ClientRectangle);
        }



        /// <summary>
        /// Clears the file name and resets the form, then locks the inputs again with only Close
        /// enabled. The flag it sets makes BackupFailed repeat this lock.
        /// </summary>
        public void PlaybackPlayDisconnected(IndigoScreenLib2.iscDisconnect reason)
        {

            System.Console.WriteLine("PlaybackPlayDisconnected");
            filenameTextBox.Text = "";
            updateUI();
            updateComponent(false);
            closeButton.Enabled = true;
            _playbackDisconneted = true;
        }

        #endregion
        #region event from controller

        /// <summary>
        /// Only a stop that follows a requested jump matters here. Reaching the end of the request
        /// starts forward playback over the range, and not finding the data resets the form and
        /// closes the backup. Every other stop is only logged.
        /// </summary>
        public void PlaybackPlayStopped(IndigoScreenLib2.iscPlayStopReason reason)
        {

            if (_requestJumpTo && (reason == IndigoScreenLib2.iscPlayStopReason.iscPlayStopReasonEndofRequest))
            {
                Invalidate(ClientRectangle);

                _requestJumpTo = false;
                // The audio checkbox chooses between playing with audio and playing video only.
                if(audioCheck.Checked)
                    _main.Play(IndigoScreenLib2.iscPlayType.iscPlayTypePlayWithAudio, fromTime.Value, toTime.Value, IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, 1);
                else
                    _main.Play(IndigoScreenLib2.iscPlayType.iscPlayTypePlay, fromTime.Value, toTime.Value, IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, 1);
            }
            else if (_requestJumpTo && (reason == IndigoScreenLib2.iscPlayStopReason.iscPlayStopReasonNotFound))
            {
                _requestJumpTo = false;

                filenameTextBox.Text = "";
                updateUI();

                _main.closeBackup();
                _main.PlaybackInterval();
            }
            else
            {
                System.Console.WriteLine("PlaybackPlayStopped reason : " + reason);
            }
        }
        #endregion

        #region method form controller
        /// <summary>
        /// Prints the range reported in the call using the same date and time formats as the
        /// pickers. It resets the form, then shows a message chosen by the result. Any other result
        /// is logged to the console.
        /// </summary>
        public void BackupCompleted(DateTime from, DateTime to, IndigoScreenLib2.iscBackupResult result)
        {
            string strFrom = string.Format("{0} {1}", from.ToString(dateFormat), from.ToString(timeFormat));        
            string strTo = string.Format("{0} {1}", to.ToString(dateFormat), to.ToString(timeFormat));

            _main.PlaybackInterval();
            
            filenameTextBox.Text = "";
            updateUI();
            
            string strMsg = "";
            if (result == IndigoScreenLib2.iscBackupResult.iscBackupSuccess)
                strMsg = LanguageIdentifier.Instance.String("IDS_MSG_COMPLETED") + "( " + strFrom + " - " + strTo + " )";
            else if (result == IndigoScreenLib2.iscBackupResult.iscBackupStorageFull)
                strMsg = LanguageIdentifier.Instance.String("IDS_MSG_SPACE_SHORT") + "( " + strFrom + " - " + strTo + " )";
            else if (result == IndigoScreenLib2.iscBackupResult.iscBackupOverLimit)
                strMsg = LanguageIdentifier.Instance.String("IDS_MSG_OVERLIMIT") + "( " + strFrom + " - " + strTo + " )";
            else if (result == IndigoScreenLib2.iscBackupResult.iscBackupOverwritten)
                strMsg = LanguageIdentifier.Instance.String("IDS_DATA_HAS_BEEN_OVERWRITTEN") + "( " + strFrom + " - " + strTo + " )";
            else
                System.Console.WriteLine("result invalied " + result);
        
            AppBox.Show(this, strMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            System.Console.WriteLine("msg : " + strMsg);
            
            Invalidate(ClientRectangle);
        }

        /// <summary>
        /// PlaybackInterval always runs. The reset and the message appear only if a backup was
        /// started, so a cancel report that arrives after a reset shows nothing.
        /// </summary>
        public void CancelBackupCompleted()
        {
            _main.PlaybackInterval();

            if (!_started)
                return;

            updateUI();

            AppBox.Show(this, LanguageIdentifier.Instance.String("IDS_MSG_CANCEL"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            Invalidate(ClientRectangle);
        }

        /// <summary>
        /// Starts from the generic failure text and replaces it for storage-full and data-not-found
        /// results.
        /// </summary>
        public void BackupFailed(IndigoScreenLib2.iscBackupResult result)
        {
            _main.PlaybackInterval();

            filenameTextBox.Text = "";
            updateUI();
            
            // updateUI has just enabled the inputs again. After a disconnect they are locked once
            // more, with only Close usable.
            if(_playbackDisconneted)
            {
                updateComponent(false);
                closeButton.Enabled = true;
            }
            
            string strMsg = LanguageIdentifier.Instance.String("IDS_MSG_FAIL");

            if (result == IndigoScreenLib2.iscBackupResult.iscBackupStorageFull)
                strMsg = LanguageIdentifier.Instance.String("IDS_MSG_SPACE_SHORT");
            else if(result == IndigoScreenLib2.iscBackupResult.iscBackupNotfoundData)
                strMsg = LanguageIdentifier.Instance.String("IDS_NOT_FOUND");
              

            AppBox.Show(this, strMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            Invalidate(ClientRectangle);
        }

        /// <summary>
        /// ProgressBar throws ArgumentOutOfRangeException for values outside its Minimum to Maximum
        /// range, which the designer leaves at 0 to 100.
        /// </summary>
        public void ProgressChanged(int percent)
        {
            progress.Value = percent;
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}
