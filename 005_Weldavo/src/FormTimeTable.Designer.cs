namespace Weldavo
{
    partial class FormTimeTable
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTimeTable));
            this.timerOpen = new System.Windows.Forms.Timer(this.components);
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.timeTable = new Indigo.Controls.RecordingTimeTable();
            this.SuspendLayout();
            // 
            // timerOpen
            // 
            this.timerOpen.Interval = 10;
            this.timerOpen.Tick += new System.EventHandler(this.timerOpen_Tick);
            // 
            // timerClose
            // 
            this.timerClose.Interval = 10;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // timeTable
            // 
            this.timeTable.BackColor = System.Drawing.Color.Black;
            this.timeTable.CurrentMinutes = -1;
            this.timeTable.ForeColor = System.Drawing.Color.LightBlue;
            this.timeTable.ImageNone = ((System.Drawing.Image)(resources.GetObject("timeTable.ImageNone")));
            this.timeTable.ImageOverlapped = ((System.Drawing.Image)(resources.GetObject("timeTable.ImageOverlapped")));
            this.timeTable.ImageSelectable = ((System.Drawing.Image)(resources.GetObject("timeTable.ImageSelectable")));
            this.timeTable.ImageUnselectable = ((System.Drawing.Image)(resources.GetObject("timeTable.ImageUnselectable")));
            this.timeTable.Location = new System.Drawing.Point(15, 27);
            this.timeTable.Name = "timeTable";
            this.timeTable.SelectionColor = System.Drawing.Color.Orange;
            this.timeTable.Size = new System.Drawing.Size(720, 13);
            this.timeTable.TabIndex = 0;
            this.timeTable.Text = "recordingTimeTable1";
            // 
            // FormTimeTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(753, 51);
            this.ControlBox = false;
            this.Controls.Add(this.timeTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimeTable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormTimeTable";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerOpen;
        private System.Windows.Forms.Timer timerClose;
        internal Indigo.Controls.RecordingTimeTable timeTable;
    }
}
