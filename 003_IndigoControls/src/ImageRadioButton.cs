using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Indigo.Controls
{
	/// <summary>
	/// Image형 RadioButton
	/// </summary>
	[ToolboxBitmap(typeof(ImageRadioButton))]
	public class ImageRadioButton : ImageButtonBase
	{
		#region Member Variables

		private bool			_checked = false;
		#endregion

		#region Event

		public event EventHandler CheckedChanged;
		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// 생성자
		/// </summary>
		public ImageRadioButton() :
			this(false)
		{
		}

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="check"></param>
		public ImageRadioButton(bool check)
		{
			Checked = check;
		}
		#endregion

		#region Override Properties

		/// <summary>
		/// Checked 되었는지 확인
		/// </summary>
		public bool Checked
		{
			get
			{
				return this._checked;
			}
			set
			{
				if (_checked != value)
				{
					_checked = value;
					// A checked radio button is drawn with the pressed image; CheckedChanged fires
					// only while the control is enabled.
					Status = (_checked) ? ButtonStatus.MouseDown : ButtonStatus.Normal;
					if (Enabled && CheckedChanged != null)
						CheckedChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Override Method

		/// <summary>
		/// Button에 Cursor 진입
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseEnter(EventArgs e)
		{
			// A checked button keeps its pressed look on hover and leave, so only unchecked
			// buttons change here.
			if (Enabled && !Checked)
				Status = ButtonStatus.MouseOver;
			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Button에서 Mouse Leave
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(EventArgs e)
		{
			if (Enabled && !Checked)
				Status = ButtonStatus.Normal;
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Control에서 Mouse Move
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (Enabled)
			{
				if (ClientRectangle.Contains(e.X, e.Y))
				{
					if (e.Button == MouseButtons.Left)
						Status = ButtonStatus.MouseDown;
					else if (e.Button == MouseButtons.None)
						Status = (_checked) ? ButtonStatus.MouseDown : ButtonStatus.MouseOver;
				}
				else
				{
					// Leaving the bounds restores the look that matches the checked state rather
					// than going back to Normal.
					Status = (_checked) ? ButtonStatus.MouseDown : ButtonStatus.Normal;
				}
			}

			base.OnMouseMove(e);
		}

		/// <summary>
		/// Click Event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClick(EventArgs e)
		{
			MouseEventArgs me = e as MouseEventArgs;		// OnClick 이벤트에서는 무조건 Capture Button이 Left라고 가정한 부분이 있습니다. 수정 시 관련된 모든 Event를 확인해 보시고 수정해 주세요.
			// Click is raised only for left clicks on an enabled button; the delay filter is
			// applied by ImageRadioButtonGroup instead.
			if (Enabled && me.Button == MouseButtons.Left)
			{
				base.OnClick(e);
			}
		}
		#endregion	
	}
}
