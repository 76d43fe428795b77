using System;
using System.Drawing;
using System.Windows.Forms;

namespace Indigo.Controls
{
	/// <summary>
	/// Image형 Button
	/// </summary>
	[ToolboxBitmap(typeof(ImageButton))]
	public class ImageButton : ImageButtonBase
	{
		#region constructor & Destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public ImageButton()
		{
		}
		#endregion

		#region OnMouse Event
		/// <summary>
		/// Button에 Cursor 진입
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			if (Enabled)
				Status = ButtonStatus.MouseOver;
			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Button에 Cursor Leave
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(EventArgs e)
		{
			if (Enabled)
				Status = ButtonStatus.Normal;
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Button에서 Mouse Button Down
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (Enabled && e.Button == MouseButtons.Left)
				Status = ButtonStatus.MouseDown;

			base.OnMouseDown(e);
		}

		/// <summary>
		/// Button에서 Mouse Button Up
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			//  Enable 여부와 상관없이 Mouse Button이 눌러지지 않은 상태에서 Mouse가 Button에 진입하면 Normal 상태로 돌린다.
			if (e.Button == MouseButtons.Left)
				Status = ButtonStatus.Normal;
			
			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (Enabled)
			{
				if (ClientRectangle.Contains(e.X, e.Y))
				{
					if (e.Button == MouseButtons.Left)
						Status = ButtonStatus.MouseDown;
					else if (e.Button == MouseButtons.None)
						Status = ButtonStatus.MouseOver;
				}
				else
				{
					Status = ButtonStatus.Normal;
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

			// me is null if Click was raised without mouse arguments, for example by PerformClick,
			// and the Button access then throws.
			if (Enabled && me.Button == MouseButtons.Left)
			{
				int current = Environment.TickCount;
				// Clicks that arrive within TimedDelayFilter milliseconds of the last accepted
				// click are dropped, and the base Click event is not raised for them.
				if (TimedDelayFilter == 0 || TimedDelayFilter < current - _lastTick)
				{
					_lastTick = current;
					
					base.OnClick(e);
				}
			}
		}
		#endregion
	}
}
