namespace Weldavo
{
    partial class SaveToBackup
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.browseButton = new System.Windows.Forms.Button();
            this.filenameTextBox = new System.Windows.Forms.TextBox();
            this.filenameLabel = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.statusLabel = new System.Windows.Forms.Label();
            this.audioCheck = new System.Windows.Forms.CheckBox();
            this.cameraLabel = new System.Windows.Forms.Label();
            this.toTime = new System.Windows.Forms.DateTimePicker();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.fromTime = new System.Windows.Forms.DateTimePicker();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.fromLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.checkCameraAll = new System.Windows.Forms.CheckBox();
            this.checkCamera4 = new System.Windows.Forms.CheckBox();
            this.checkCamera3 = new System.Windows.Forms.CheckBox();
            this.checkCamera2 = new System.Windows.Forms.CheckBox();
            this.checkCamera1 = new System.Windows.Forms.CheckBox();
            this.checkCamera5 = new System.Windows.Forms.CheckBox();
            this.checkCamera6 = new System.Windows.Forms.CheckBox();
            this.checkCamera7 = new System.Windows.Forms.CheckBox();
            this.checkCamera8 = new System.Windows.Forms.CheckBox();
            this.checkCamera16 = new System.Windows.Forms.CheckBox();
            this.checkCamera15 = new System.Windows.Forms.CheckBox();
            this.checkCamera14 = new System.Windows.Forms.CheckBox();
            this.checkCamera13 = new System.Windows.Forms.CheckBox();
            this.checkCamera9 = new System.Windows.Forms.CheckBox();
            this.checkCamera10 = new System.Windows.Forms.CheckBox();
            this.checkCamera11 = new System.Windows.Forms.CheckBox();
            this.checkCamera12 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(436, 21);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(30, 24);
            this.browseButton.TabIndex = 1;
            this.browseButton.Text = "...  ";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // filenameTextBox
            // 
            this.filenameTextBox.Location = new System.Drawing.Point(142, 22);
            this.filenameTextBox.Name = "filenameTextBox";
            this.filenameTextBox.ReadOnly = true;
            this.filenameTextBox.Size = new System.Drawing.Size(291, 22);
            this.filenameTextBox.TabIndex = 1;
            this.filenameTextBox.TabStop = false;
            // 
            // filenameLabel
            // 
            this.filenameLabel.Location = new System.Drawing.Point(30, 22);
            this.filenameLabel.Name = "filenameLabel";
            this.filenameLabel.Size = new System.Drawing.Size(98, 21);
            this.filenameLabel.TabIndex = 33;
            this.filenameLabel.Text = "File name :";
            this.filenameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(142, 237);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(324, 16);
            this.progress.TabIndex = 30;
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(30, 236);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(98, 16);
            this.statusLabel.TabIndex = 29;
            this.statusLabel.Text = "Status :";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // audioCheck
            // 
            this.audioCheck.AutoSize = true;
            this.audioCheck.Checked = true;
            this.audioCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.audioCheck.Location = new System.Drawing.Point(142, 198);
            this.audioCheck.Name = "audioCheck";
            this.audioCheck.Size = new System.Drawing.Size(57, 18);
            this.audioCheck.TabIndex = 21;
            this.audioCheck.Text = "Audio";
            this.audioCheck.UseVisualStyleBackColor = true;
            // 
            // cameraLabel
            // 
            this.cameraLabel.Location = new System.Drawing.Point(30, 141);
            this.cameraLabel.Name = "cameraLabel";
            this.cameraLabel.Size = new System.Drawing.Size(98, 16);
            this.cameraLabel.TabIndex = 26;
            this.cameraLabel.Text = "Camera :";
            this.cameraLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toTime
            // 
            this.toTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toTime.Location = new System.Drawing.Point(317, 98);
            this.toTime.Name = "toTime";
            this.toTime.ShowUpDown = true;
            this.toTime.Size = new System.Drawing.Size(149, 22);
            this.toTime.TabIndex = 3;
            // 
            // toDate
            // 
            this.toDate.Enabled = false;
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDate.Location = new System.Drawing.Point(142, 98);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(172, 22);
            this.toDate.TabIndex = 26;
            this.toDate.TabStop = false;
            // 
            // fromTime
            // 
            this.fromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromTime.Location = new System.Drawing.Point(317, 61);
            this.fromTime.Name = "fromTime";
            this.fromTime.ShowUpDown = true;
            this.fromTime.Size = new System.Drawing.Size(149, 22);
            this.fromTime.TabIndex = 2;
            // 
            // fromDate
            // 
            this.fromDate.Enabled = false;
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromDate.Location = new System.Drawing.Point(142, 61);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(172, 22);
            this.fromDate.TabIndex = 25;
            this.fromDate.TabStop = false;
            // 
            // toLabel
            // 
            this.toLabel.Location = new System.Drawing.Point(30, 102);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(98, 16);
            this.toLabel.TabIndex = 21;
            this.toLabel.Text = "To :";
            this.toLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fromLabel
            // 
            this.fromLabel.Location = new System.Drawing.Point(30, 64);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(98, 16);
            this.fromLabel.TabIndex = 20;
            this.fromLabel.Text = "From :";
            this.fromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(289, 275);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(100, 24);
            this.closeButton.TabIndex = 23;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(178, 275);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(100, 24);
            this.startButton.TabIndex = 22;
            this.startButton.Text = "Start";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // checkCameraAll
            // 
            this.checkCameraAll.AutoSize = true;
            this.checkCameraAll.Checked = true;
            this.checkCameraAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCameraAll.Location = new System.Drawing.Point(142, 140);
            this.checkCameraAll.Name = "checkCameraAll";
            this.checkCameraAll.Size = new System.Drawing.Size(38, 18);
            this.checkCameraAll.TabIndex = 4;
            this.checkCameraAll.Text = "All";
            this.checkCameraAll.UseVisualStyleBackColor = true;
            this.checkCameraAll.CheckedChanged += new System.EventHandler(this.checkCameraAll_CheckedChanged);
            // 
            // checkCamera4
            // 
            this.checkCamera4.AutoSize = true;
            this.checkCamera4.Checked = true;
            this.checkCamera4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera4.Location = new System.Drawing.Point(307, 140);
            this.checkCamera4.Name = "checkCamera4";
            this.checkCamera4.Size = new System.Drawing.Size(33, 18);
            this.checkCamera4.TabIndex = 8;
            this.checkCamera4.Text = "4";
            this.checkCamera4.UseVisualStyleBackColor = true;
            // 
            // checkCamera3
            // 
            this.checkCamera3.AutoSize = true;
            this.checkCamera3.Checked = true;
            this.checkCamera3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera3.Location = new System.Drawing.Point(267, 140);
            this.checkCamera3.Name = "checkCamera3";
            this.checkCamera3.Size = new System.Drawing.Size(33, 18);
            this.checkCamera3.TabIndex = 7;
            this.checkCamera3.Text = "3";
            this.checkCamera3.UseVisualStyleBackColor = true;
            // 
            // checkCamera2
            // 
            this.checkCamera2.AutoSize = true;
            this.checkCamera2.Checked = true;
            this.checkCamera2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera2.Location = new System.Drawing.Point(227, 140);
            this.checkCamera2.Name = "checkCamera2";
            this.checkCamera2.Size = new System.Drawing.Size(33, 18);
            this.checkCamera2.TabIndex = 6;
            this.checkCamera2.Text = "2";
            this.checkCamera2.UseVisualStyleBackColor = true;
            // 
            // checkCamera1
            // 
            this.checkCamera1.AutoSize = true;
            this.checkCamera1.Checked = true;
            this.checkCamera1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera1.Location = new System.Drawing.Point(187, 140);
            this.checkCamera1.Name = "checkCamera1";
            this.checkCamera1.Size = new System.Drawing.Size(33, 18);
            this.checkCamera1.TabIndex = 5;
            this.checkCamera1.Text = "1";
            this.checkCamera1.UseVisualStyleBackColor = true;
            // 
            // checkCamera5
            // 
            this.checkCamera5.AutoSize = true;
            this.checkCamera5.Checked = true;
            this.checkCamera5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera5.Location = new System.Drawing.Point(348, 140);
            this.checkCamera5.Name = "checkCamera5";
            this.checkCamera5.Size = new System.Drawing.Size(33, 18);
            this.checkCamera5.TabIndex = 9;
            this.checkCamera5.Text = "5";
            this.checkCamera5.UseVisualStyleBackColor = true;
            // 
            // checkCamera6
            // 
            this.checkCamera6.AutoSize = true;
            this.checkCamera6.Checked = true;
            this.checkCamera6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera6.Location = new System.Drawing.Point(388, 140);
            this.checkCamera6.Name = "checkCamera6";
            this.checkCamera6.Size = new System.Drawing.Size(33, 18);
            this.checkCamera6.TabIndex = 10;
            this.checkCamera6.Text = "6";
            this.checkCamera6.UseVisualStyleBackColor = true;
            // 
            // checkCamera7
            // 
            this.checkCamera7.AutoSize = true;
            this.checkCamera7.Checked = true;
            this.checkCamera7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera7.Location = new System.Drawing.Point(429, 140);
            this.checkCamera7.Name = "checkCamera7";
            this.checkCamera7.Size = new System.Drawing.Size(33, 18);
            this.checkCamera7.TabIndex = 11;
            this.checkCamera7.Text = "7";
            this.checkCamera7.UseVisualStyleBackColor = true;
            // 
            // checkCamera8
            // 
            this.checkCamera8.AutoSize = true;
            this.checkCamera8.Checked = true;
            this.checkCamera8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera8.Location = new System.Drawing.Point(470, 140);
            this.checkCamera8.Name = "checkCamera8";
            this.checkCamera8.Size = new System.Drawing.Size(33, 18);
            this.checkCamera8.TabIndex = 12;
            this.checkCamera8.Text = "8";
            this.checkCamera8.UseVisualStyleBackColor = true;
            // 
            // checkCamera16
            // 
            this.checkCamera16.AutoSize = true;
            this.checkCamera16.Checked = true;
            this.checkCamera16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera16.Location = new System.Drawing.Point(470, 172);
            this.checkCamera16.Name = "checkCamera16";
            this.checkCamera16.Size = new System.Drawing.Size(40, 18);
            this.checkCamera16.TabIndex = 20;
            this.checkCamera16.Text = "16";
            this.checkCamera16.UseVisualStyleBackColor = true;
            // 
            // checkCamera15
            // 
            this.checkCamera15.AutoSize = true;
            this.checkCamera15.Checked = true;
            this.checkCamera15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera15.Location = new System.Drawing.Point(429, 172);
            this.checkCamera15.Name = "checkCamera15";
            this.checkCamera15.Size = new System.Drawing.Size(40, 18);
            this.checkCamera15.TabIndex = 19;
            this.checkCamera15.Text = "15";
            this.checkCamera15.UseVisualStyleBackColor = true;
            // 
            // checkCamera14
            // 
            this.checkCamera14.AutoSize = true;
            this.checkCamera14.Checked = true;
            this.checkCamera14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera14.Location = new System.Drawing.Point(388, 172);
            this.checkCamera14.Name = "checkCamera14";
            this.checkCamera14.Size = new System.Drawing.Size(40, 18);
            this.checkCamera14.TabIndex = 18;
            this.checkCamera14.Text = "14";
            this.checkCamera14.UseVisualStyleBackColor = true;
            // 
            // checkCamera13
            // 
            this.checkCamera13.AutoSize = true;
            this.checkCamera13.Checked = true;
            this.checkCamera13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera13.Location = new System.Drawing.Point(348, 172);
            this.checkCamera13.Name = "checkCamera13";
            this.checkCamera13.Size = new System.Drawing.Size(40, 18);
            this.checkCamera13.TabIndex = 17;
            this.checkCamera13.Text = "13";
            this.checkCamera13.UseVisualStyleBackColor = true;
            // 
            // checkCamera9
            // 
            this.checkCamera9.AutoSize = true;
            this.checkCamera9.Checked = true;
            this.checkCamera9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera9.Location = new System.Drawing.Point(187, 172);
            this.checkCamera9.Name = "checkCamera9";
            this.checkCamera9.Size = new System.Drawing.Size(33, 18);
            this.checkCamera9.TabIndex = 13;
            this.checkCamera9.Text = "9";
            this.checkCamera9.UseVisualStyleBackColor = true;
            // 
            // checkCamera10
            // 
            this.checkCamera10.AutoSize = true;
            this.checkCamera10.Checked = true;
            this.checkCamera10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera10.Location = new System.Drawing.Point(227, 172);
            this.checkCamera10.Name = "checkCamera10";
            this.checkCamera10.Size = new System.Drawing.Size(40, 18);
            this.checkCamera10.TabIndex = 14;
            this.checkCamera10.Text = "10";
            this.checkCamera10.UseVisualStyleBackColor = true;
            // 
            // checkCamera11
            // 
            this.checkCamera11.AutoSize = true;
            this.checkCamera11.Checked = true;
            this.checkCamera11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera11.Location = new System.Drawing.Point(267, 172);
            this.checkCamera11.Name = "checkCamera11";
            this.checkCamera11.Size = new System.Drawing.Size(40, 18);
            this.checkCamera11.TabIndex = 15;
            this.checkCamera11.Text = "11";
            this.checkCamera11.UseVisualStyleBackColor = true;
            // 
            // checkCamera12
            // 
            this.checkCamera12.AutoSize = true;
            this.checkCamera12.Checked = true;
            this.checkCamera12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCamera12.Location = new System.Drawing.Point(307, 172);
            this.checkCamera12.Name = "checkCamera12";
            this.checkCamera12.Size = new System.Drawing.Size(40, 18);
            this.checkCamera12.TabIndex = 16;
            this.checkCamera12.Text = "12";
            this.checkCamera12.UseVisualStyleBackColor = true;
            // 
            // SaveToBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(547, 326);
            this.ControlBox = false;
            this.Controls.Add(this.checkCamera16);
            this.Controls.Add(this.checkCamera15);
            this.Controls.Add(this.checkCamera14);
            this.Controls.Add(this.checkCamera13);
            this.Controls.Add(this.checkCamera9);
            this.Controls.Add(this.checkCamera10);
            this.Controls.Add(this.checkCamera11);
            this.Controls.Add(this.checkCamera12);
            this.Controls.Add(this.checkCamera8);
            this.Controls.Add(this.checkCamera7);
            this.Controls.Add(this.checkCamera6);
            this.Controls.Add(this.checkCamera5);
            this.Controls.Add(this.checkCamera1);
            this.Controls.Add(this.checkCamera2);
            this.Controls.Add(this.checkCamera3);
            this.Controls.Add(this.checkCamera4);
            this.Controls.Add(this.checkCameraAll);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.filenameTextBox);
            this.Controls.Add(this.filenameLabel);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.audioCheck);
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
            this.Name = "SaveToBackup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SaveToBackup";
            this.Load += new System.EventHandler(this.SaveToBackup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.TextBox filenameTextBox;
        private System.Windows.Forms.Label filenameLabel;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.CheckBox audioCheck;
        private System.Windows.Forms.Label cameraLabel;
        private System.Windows.Forms.DateTimePicker toTime;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.DateTimePicker fromTime;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.CheckBox checkCameraAll;
        private System.Windows.Forms.CheckBox checkCamera4;
        private System.Windows.Forms.CheckBox checkCamera3;
        private System.Windows.Forms.CheckBox checkCamera2;
        private System.Windows.Forms.CheckBox checkCamera1;
        private System.Windows.Forms.CheckBox checkCamera5;
        private System.Windows.Forms.CheckBox checkCamera6;
        private System.Windows.Forms.CheckBox checkCamera7;
        private System.Windows.Forms.CheckBox checkCamera8;
        private System.Windows.Forms.CheckBox checkCamera16;
        private System.Windows.Forms.CheckBox checkCamera15;
        private System.Windows.Forms.CheckBox checkCamera14;
        private System.Windows.Forms.CheckBox checkCamera13;
        private System.Windows.Forms.CheckBox checkCamera9;
        private System.Windows.Forms.CheckBox checkCamera10;
        private System.Windows.Forms.CheckBox checkCamera11;
        private System.Windows.Forms.CheckBox checkCamera12;
        
    }
}
