using System;
using System.Collections;
using System.Windows.Forms;

namespace Indigo.Controls
{
	/// <summary>
	/// ImageRadioButton들을 묶어 RadioGroup으로 형성한다.
	/// </summary>
	public class ImageRadioButtonGroup
	{
		private ArrayList _buttons;
		private ImageRadioButton _btnChecked = null;
		private bool	_enabled = false;
		private int		_timedDelayFilter = 0;
		public event ItemCheckEventHandler ItemCheck;	// ButtonGroup Change를 감지
		private int		_lastTick = Environment.TickCount;

		/// <summary>
		/// 생성자
		/// </summary>
		public ImageRadioButtonGroup()
		{
			_buttons = new ArrayList();
		}

		/// <summary>
		/// On/Off
		/// </summary>
		public bool Enabled
		{
			get
			{
				return _enabled;
			}
			set
			{
				_enabled = value;
				// Sets Enabled on every member; buttons added afterwards keep their own Enabled
				// value.
				foreach (ImageRadioButton rb in _buttons)
				{
					rb.Enabled = value;
				}
			}
		}

		/// <summary>
		/// 체크가 표시된 버튼
		/// </summary>
		public ImageRadioButton CheckedButton
		{
			get
			{
				return _btnChecked;
			}
			set
			{
				// Setting CheckedButton updates the buttons without raising ItemCheck, like
				// SelectWithoutEvent.
				if (_btnChecked != value)
				{
					foreach (ImageRadioButton rb in _buttons)
					{
						rb.Checked = (rb == value);
					}

					_btnChecked = value;
				}
			}
		}

		/// <summary>
		/// Checked 상태의 인덱스 번호
		/// </summary>
		public int CheckedIndex
		{
			get
			{
				for (int i = 0; i < _buttons.Count; i++)
				{
					if (_buttons[i] == _btnChecked)
						return i;
				}

				// Returns -1 when no button is checked or the checked button is not in the group.
				return -1;
			}
		}

		/// <summary>
		/// 버튼 클릭 시 활성화(check) 되는 딜레이 시간
		/// </summary>
		public int TimedDelayFilter
		{
			get
			{
				return _timedDelayFilter;
			}
			set
			{
				_timedDelayFilter = value;
			}
		}

		/// <summary>
		/// ButtonGroup에 ImageRadioButton을 추가한다.
		/// </summary>
		/// <param name="button"></param>
		public void Add(ImageRadioButton button)
		{
			// Each Add subscribes OnClick once, so adding the same button twice makes one click
			// run the handler twice and puts a duplicate in the list.
			button.Click += new EventHandler(OnClick);
			_buttons.Add(button);
		}

		/// <summary>
		/// ButtonGroup에서 ImageRadioButton을 삭제한다.
		/// </summary>
		/// <param name="button"></param>
		public void Remove(ImageRadioButton button)
		{
			button.Click -= new EventHandler(OnClick);
			_buttons.Remove(button);
		}

		/// <summary>
		/// 해당 버튼을 체크한다.
		/// </summary>
		/// <param name="button"></param>
		public void Select(ImageRadioButton button)
		{
			foreach (ImageRadioButton rb in _buttons)
			{
				rb.Checked = (rb == button);
			}
		
			// Select always updates every button's Checked state, but ItemCheck is raised only
			// when the checked button actually changes.
			if (button != _btnChecked)	// 바뀐 경우에만 Event 발생
			{
				_btnChecked = button;
				if (ItemCheck != null)
					ItemCheck(this, new ItemCheckEventArgs(_buttons.IndexOf(button), CheckState.Checked, CheckState.Checked));
			}
		}

		/// <summary>
		/// 해당 인덱스의 버튼을 체크한다.
		/// </summary>
		/// <param name="index"></param>
		public void Select(int index)
		{
			this.Select( (ImageRadioButton)_buttons[index] );
		}

		/// <summary>
		/// 해당 버튼을 Event 없이 체크한다.
		/// </summary>
		/// <param name="button"></param>
		public void SelectWithoutEvent(ImageRadioButton button)
		{
			foreach (ImageRadioButton rb in _buttons)
			{
				rb.Checked = (rb == button);
			}

			_btnChecked = button;
		}

		/// <summary>
		/// 해당 인덱스의 버튼을 Event 없이 체크한다.
		/// </summary>
		/// <param name="index"></param>
		public void SelectWithoutEvent(int index)
		{
			this.SelectWithoutEvent( (ImageRadioButton)_buttons[index] );
		}

		/// <summary>
		/// Event Handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnClick(object sender, EventArgs e)
		{
			int current = Environment.TickCount;
			// A click counts only when the filter is zero or more than TimedDelayFilter
			// milliseconds have passed since the last accepted click; clicking the already checked
			// button is ignored and does not reset the timer.
			if (TimedDelayFilter == 0 || TimedDelayFilter < current - _lastTick)
			{
				if (_btnChecked != (ImageRadioButton)sender)
				{
					_lastTick = current;

					Select( (ImageRadioButton)sender );
				}
			}
		}
	}
}
