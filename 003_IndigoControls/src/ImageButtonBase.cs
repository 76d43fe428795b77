using System;
using System.Drawing;
using System.Windows.Forms;

namespace Indigo.Controls
{
	/// <summary>
	/// Image형 Button을 구성하기 위한 Base Class
	/// </summary>
	public abstract class ImageButtonBase : Control
	{
		#region Member Variables

		protected enum ButtonStatus
		{
			Normal,
			MouseDown,
			MouseOver,
		}
		
		private ButtonStatus		_status;
		protected int				_timedDelayFilter = 0;

		protected Image				_imgNormal;
		protected Image				_imgMouseDown;
		protected Image				_imgMouseOver;
		protected Image				_imgDisabled;

		protected int				_lastTick = System.Environment.TickCount;
		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		protected ImageButtonBase()
		{
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.Opaque, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}
		#endregion

		#region Properties

		/// <summary>
		/// 현재 Button의 Status를 나타낸다.
		/// 이가 바뀌면 Button을 조절한다.
		/// </summary>
		protected ButtonStatus Status
		{
			get
			{
				return this._status;
			}
			set
			{
				// Repaints only on a real change, so repeated mouse moves do not cause redraws.
				if (_status != value)
				{
					_status = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Check가 변하는데 걸리는 최소의 시간
		/// </summary>
		public int TimedDelayFilter
		{
			get
			{
				return this._timedDelayFilter;
			}
			set
			{
				this._timedDelayFilter = value;
			}
		}

		/// <summary>
		/// 배경 이미지
		/// </summary>
		public Image NormalImage
		{
			get
			{
				return _imgNormal;
			}
			set
			{
				_imgNormal = value;

				// Setting NormalImage resizes the control to the image; the other state images are
				// expected to share that size and do not trigger a repaint.
				if (_imgNormal != null)
					Size = _imgNormal.Size;

				Invalidate();
			}
		}

		/// <summary>
		/// Button Cursor가 Mouse Over인 경우
		/// </summary>
		public Image MouseOverImage
		{
			get
			{
				return _imgMouseOver;
			}
			set
			{
				_imgMouseOver = value;
			}
		}

		/// <summary>
		/// Button Cursor가 Mouse Down인 경우
		/// </summary>
		public Image MouseDownImage
		{
			get
			{
				return _imgMouseDown;
			}
			set
			{
				_imgMouseDown = value;
			}
		}

		/// <summary>
		/// Disable인 경우
		/// </summary>
		public Image DisabledImage
		{
			get
			{
				return _imgDisabled;
			}
			set
			{
				_imgDisabled = value;
			}
		}
		#endregion

		#region Override Member Function
		/// <summary>
		/// Control 재출력 Method
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			Image imgTemp = null;

			switch (this._status)
			{
				case ButtonStatus.Normal:
					imgTemp = this._imgNormal;
					break;

				case ButtonStatus.MouseDown:
					imgTemp = this._imgMouseDown;
					break;

				case ButtonStatus.MouseOver:
					imgTemp = this._imgMouseOver;
					// When no hover image is set, hovering shows the normal image.
					if (_imgMouseOver == null)	// 따로 지정하지 않은 경우, _imgNormal 사용
						imgTemp = _imgNormal;
					break;

				default:
					throw new Exception("Invalid Status");
			}

			// Disable 상태이면 _imgDisabled를 사용한다.
			if (Enabled == false)
				imgTemp = _imgDisabled;

			// Image 가 없으면 Red로 채워진 영역을 그림. 디자인 시 영역을 쉽게 식별하기 위함
			if (imgTemp == null)
				e.Graphics.FillRectangle(Brushes.Red, new Rectangle(new Point(0, 0), Size));
			else
				e.Graphics.DrawImage(imgTemp, 0, 0, imgTemp.Width, imgTemp.Height);
		}

		/// <summary>
		/// Disable/Enable Event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnabledChanged(EventArgs e)
		{
			Invalidate();
			base.OnEnabledChanged(e);
		}
		#endregion
	}
}
