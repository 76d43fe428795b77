/*
 * A toggle button drawn with the base class's state images, where the pressed image also serves as
 * the checked look. A left mouse-up inside the control flips Checked, unless it comes within
 * TimedDelayFilter milliseconds of the last toggle recorded in the shared _lastTick. Setting
 * Checked sets Status, which repaints, and raises CheckedChanged only while enabled. The enter,
 * leave and move handlers keep a checked box pressed instead of showing hover or normal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Indigo.Controls
{
	/// <summary>
	/// Image형 CheckBox 
	/// </summary>
	[ToolboxBitmap(typeof(ImageCheckBox))]
	public class ImageCheckBox : ImageButtonBase
	{
		#region Member Variables

		private bool			_checked = false;
		#endregion

		#region Event

		public event EventHandler CheckedChanged;
		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public ImageCheckBox()
		{
		}
		#endregion

		#region Override Properties

		/// <summary>
		/// On/Off 여부
		/// </summary>
		public bool Checked
		{
			get
			{
				return _checked;
			}
			set
			{
				if (_checked != value)
				{
					_checked = value;
					// Checked maps to the MouseDown image and unchecked to Normal, so a checked
					// box looks held down.
					Status = (_checked) ? ButtonStatus.MouseDown : ButtonStatus.Normal;
					// While disabled, the value still changes but no CheckedChanged is raised.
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
			// Hovering over a checked box leaves its pressed image in place.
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
		/// Mouse Button Down
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (Enabled && e.Button == MouseButtons.Left)
				Status = ButtonStatus.MouseDown;
			base.OnMouseDown(e);
		}

		/// <summary>
		/// Mouse Button Up
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (Enabled && e.Button == MouseButtons.Left)
			{
				int current = Environment.TickCount;
				// With a filter of 300 and a last toggle 200 ms ago, 300 < 200 is false, so the
				// release is ignored; a filter of 0 disables the check.
				if (TimedDelayFilter == 0 || TimedDelayFilter < current - _lastTick)
				{
					// A release outside the control cancels the toggle and leaves _lastTick
					// unchanged.
					if (this.ClientRectangle.Contains(e.X, e.Y))
					{
						_lastTick = current;
						Checked = !Checked;
					}
				}
			}

			
			base.OnMouseUp(e);
		}

		/// <summary>
		/// Mouse Move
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
					// Moving outside drops the hover or press look but keeps the checked look.
					Status = (_checked) ? ButtonStatus.MouseDown : ButtonStatus.Normal;
				}
			}

			base.OnMouseMove(e);
		}
		#endregion
	}
}
