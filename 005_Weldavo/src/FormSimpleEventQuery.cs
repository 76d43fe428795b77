/*
 * A search dialog built from caller data. The constructor lists the given event days in the stored
 * date format, adds one checked entry for each camera, and checks every event type. After OK the
 * caller reads Date, ChannelMask and EventMask, which are computed from the controls each time
 * they are read. Captions are localized on Load, while the event type names are localized in the
 * constructor.
 */
using System;
using System.Windows.Forms;
using IndigoScreenLib2;

namespace Weldavo
{
	/// <summary>
	/// Picks a day that has events, the cameras and the event types to search. ChannelMask has bit
	/// i for camera i+1; EventMask has the IndigoScreenCtrlClass2 search-event bit of each type.
	/// </summary>
	public class FormSimpleEventQuery : System.Windows.Forms.Form
	{
		/// <summary>Event types in the order of the list, with their search bits.</summary>
		private static readonly string[] EventTypeKeys = { "IDS_MOTION", "IDS_SENSOR", "IDS_VIDEO_LOSS", "IDS_TEXT_IN", "IDS_PANIC" };
		/// <summary>
		/// Parallel to EventTypeKeys: list index i maps to EventTypeBits[i], so both arrays must
		/// keep the same length and order.
		/// </summary>
		private static readonly int[] EventTypeBits = { IndigoScreenCtrlClass2.ISCSEARCHEVENT_MOTION, IndigoScreenCtrlClass2.ISCSEARCHEVENT_ALARM,
			IndigoScreenCtrlClass2.ISCSEARCHEVENT_ABNORMAL, IndigoScreenCtrlClass2.ISCSEARCHEVENT_REPORT, IndigoScreenCtrlClass2.ISCSEARCHEVENT_SHOCKSENSOR };

		private System.Windows.Forms.Label dateLabel;
		private System.Windows.Forms.ComboBox dateComboBox;
		private System.Windows.Forms.Label cameraLabel;
		internal System.Windows.Forms.CheckedListBox cameraListBox;
		private System.Windows.Forms.Label eventTypeLabel;
		internal System.Windows.Forms.CheckedListBox eventTypeListBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		/// <summary>
		/// Kept in the caller's order, so a combo index maps straight back to its DateTime.
		/// </summary>
		private DateTime[] _dates;

		private void InitializeComponent()
		{
			dateLabel = new System.Windows.Forms.Label();
			dateComboBox = new System.Windows.Forms.ComboBox();
			cameraLabel = new System.Windows.Forms.Label();
			cameraListBox = new System.Windows.Forms.CheckedListBox();
			eventTypeLabel = new System.Windows.Forms.Label();
			eventTypeListBox = new System.Windows.Forms.CheckedListBox();
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// dateLabel
			// 
			dateLabel.Location = new System.Drawing.Point(12, 15);
			dateLabel.Name = "dateLabel";
			dateLabel.Size = new System.Drawing.Size(80, 20);
			dateLabel.TabIndex = 0;
			dateLabel.Text = "Date";
			// 
			// dateComboBox
			// 
			dateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			dateComboBox.Location = new System.Drawing.Point(98, 12);
			dateComboBox.Name = "dateComboBox";
			dateComboBox.Size = new System.Drawing.Size(190, 21);
			dateComboBox.TabIndex = 1;
			// 
			// cameraLabel
			// 
			cameraLabel.Location = new System.Drawing.Point(12, 46);
			cameraLabel.Name = "cameraLabel";
			cameraLabel.Size = new System.Drawing.Size(130, 20);
			cameraLabel.TabIndex = 2;
			cameraLabel.Text = "Camera";
			// 
			// cameraListBox
			// 
			cameraListBox.CheckOnClick = true;
			cameraListBox.IntegralHeight = false;
			cameraListBox.Location = new System.Drawing.Point(12, 68);
			cameraListBox.Name = "cameraListBox";
			cameraListBox.Size = new System.Drawing.Size(130, 130);
			cameraListBox.TabIndex = 3;
			// 
			// eventTypeLabel
			// 
			eventTypeLabel.Location = new System.Drawing.Point(158, 46);
			eventTypeLabel.Name = "eventTypeLabel";
			eventTypeLabel.Size = new System.Drawing.Size(130, 20);
			eventTypeLabel.TabIndex = 4;
			eventTypeLabel.Text = "Event";
			// 
			// eventTypeListBox
			// 
			eventTypeListBox.CheckOnClick = true;
			eventTypeListBox.IntegralHeight = false;
			eventTypeListBox.Location = new System.Drawing.Point(158, 68);
			eventTypeListBox.Name = "eventTypeListBox";
			eventTypeListBox.Size = new System.Drawing.Size(130, 130);
			eventTypeListBox.TabIndex = 5;
			// 
			// okButton
			// 
			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Location = new System.Drawing.Point(128, 212);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(76, 25);
			okButton.TabIndex = 6;
			okButton.Text = "OK";
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(212, 212);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(76, 25);
			cancelButton.TabIndex = 7;
			cancelButton.Text = "Cancel";
			// 
			// FormSimpleEventQuery
			// 
			this.AcceptButton = okButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = cancelButton;
			this.ClientSize = new System.Drawing.Size(300, 249);
			this.Controls.Add(dateLabel);
			this.Controls.Add(dateComboBox);
			this.Controls.Add(cameraLabel);
			this.Controls.Add(cameraListBox);
			this.Controls.Add(eventTypeLabel);
			this.Controls.Add(eventTypeListBox);
			this.Controls.Add(okButton);
			this.Controls.Add(cancelButton);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSimpleEventQuery";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Event search";
			this.Load += new System.EventHandler(this.FormSimpleEventQuery_Load);
			this.ResumeLayout(false);
		}

		public FormSimpleEventQuery(DateTime[] eventDates, int videoInCount)
		{
			InitializeComponent();
			_dates = eventDates;
			// The stored setting indexes AppConstants.DateFormat and must lie within it.
			string dateFormat = AppConstants.DateFormat[Setup.Instance.findInt32(SetupKey.DateFormat, SetupDefault.DateFormat)];
			// With no dates, the selection index below becomes -1, which the combo accepts, but
			// Date then has no entry to return.
			foreach (DateTime date in eventDates)
			{
				dateComboBox.Items.Add(date.ToString(dateFormat));
			}
			// The newest day is offered first.
			dateComboBox.SelectedIndex = eventDates.Length - 1;
			for (int i = 0; i < videoInCount; i++)
			{
				// Text is the 1-based camera number, and every camera starts checked.
				cameraListBox.Items.Add((i + 1).ToString(), true);
			}
			foreach (string key in EventTypeKeys)
			{
				eventTypeListBox.Items.Add(LanguageIdentifier.Instance.String(key), true);
			}
		}

		public DateTime Date
		{
			// An index of -1 (nothing selected) throws IndexOutOfRangeException here.
			get { return _dates[dateComboBox.SelectedIndex]; }
		}

		public int ChannelMask
		{
			get
			{
				int mask = 0;
				foreach (int index in cameraListBox.CheckedIndices)
				{
					// Checked list index i sets bit i. For example, checking cameras 1 and 3 gives
					// indices 0 and 2, so the mask is 1 | 4 = 5. With nothing checked the mask is
					// 0.
					mask |= 1 << index;
				}
				return mask;
			}
		}

		public int EventMask
		{
			get
			{
				int mask = 0;
				foreach (int index in eventTypeListBox.CheckedIndices)
				{
					// For example, checking Motion and Panic gives ISCSEARCHEVENT_MOTION |
					// ISCSEARCHEVENT_SHOCKSENSOR. With nothing checked the mask is 0.
					mask |= EventTypeBits[index];
				}
				return mask;
			}
		}

		private void FormSimpleEventQuery_Load(object sender, System.EventArgs e)
		{
			LanguageIdentifier identifier = LanguageIdentifier.Instance;
			Text = identifier.String("IDS_QUERY_EVENT");
			dateLabel.Text = identifier.String("IDS_DATE");
			cameraLabel.Text = identifier.String("IDS_CAMERA");
			eventTypeLabel.Text = identifier.String("IDS_EVENT_TYPE");
			okButton.Text = identifier.String("IDS_OK");
			cancelButton.Text = identifier.String("IDS_CANCEL");
		}
	}
}
