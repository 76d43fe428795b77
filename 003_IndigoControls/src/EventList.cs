using System;
using System.Drawing;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Indigo.Controls
{
	/// <summary>
	/// Event를 보여주는 ListBox
	/// </summary>
	public class EventList : Control
	{
		#region Definition

		/// <summary>
		/// Event뿐만 아니라 object에 대한 참조까지 제공하는 참조를 위해 만든 class
		/// </summary>
		public class EventItem
		{
			private EventType _type;
			private int	_id;
			private DateTime _time;

			private object	_attachment;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="type"></param>
			/// <param name="id"></param>
			/// <param name="time"></param>
			/// <param name="attachment"></param>
			public EventItem(EventType type, int id, DateTime time, object attachment)
			{
				_type = type;
				_id = id;
				_time = time;
				
				_attachment = attachment;
			}

			// Read Only
			public EventType EventType
			{
				get
				{
					return _type;
				}
			}

			public int ID
			{
				get
				{
					return _id;
				}
			}

			public DateTime Time
			{
				get
				{
					return _time;
				}
			}

			public object Attachment
			{
				get
				{
					return _attachment;
				}
			}
		}

		public enum EventType
		{
			Unknown,
			Motion,
			Sensor,
			VideoLoss,
			TextIn,
			Panic
		}
		#endregion

		#region Attribute

		private static readonly Size MIN_SIZE = new Size(156, 135);	// MIN_WIDTH * MIN_HEIGHT
		private static readonly int CELL_HEIGHT = 15;

		// Color
		private Color		_selectionColor;		// 선택된 라인의 경계선 Color
		private int			_selectedIndex;			// 현재 선택된 index(ex 선택되지 않은 경우 -1)

		private ArrayList	_events;

		private Image		_imgMotion;
		private Image		_imgAlarmIn;
		private Image		_imgVideoLoss;
		private Image		_imgTextIn;
		private Image		_imgPanic;

		// 표시 몇 개인지
		private int			_itemCountPerPage;
		
		// 현재 페이지
		private int			_currentPage;

		#endregion

		#region Event

		public event ItemCheckEventHandler ItemCheck;

		#endregion

		#region Constructor

		/// <summary>
		/// 생성자
		/// </summary>
		public EventList()
		{
			// Color 지정
			_selectionColor = Color.FromArgb(48, 48, 48);
			_selectedIndex = -1;

			// EventList 초기화
			_events = new ArrayList();

			// 최대 몇 개 Event 표시할지 결정
			_itemCountPerPage = MIN_SIZE.Height / CELL_HEIGHT;

			// Style 설정
			SetStyle(ControlStyles.FixedWidth, true);
			SetStyle(ControlStyles.FixedHeight, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.Opaque, true);

			// 기본 크기
			Size = EventList.MIN_SIZE;
		}
		#endregion

		#region Property

		/// <summary>
		/// 최소 크기
		/// </summary>
		public Size MinSize
		{
			get
			{
				return EventList.MIN_SIZE;
			}
		}

		/// <summary>
		/// 선택된 이벤트
		/// </summary>
		public EventItem SelectedEvent
		{
			get
			{
				if (_selectedIndex >= 0)
					return (EventItem)_events[_selectedIndex + _currentPage * _itemCountPerPage];

				return null;
			}
		}

		/// <summary>
		/// 모션 이미지
		/// </summary>
		public Image MotionImage
		{
			get
			{
				return _imgMotion;
			}
			set
			{
				_imgMotion = value;
				Invalidate();
			}
		}

		/// <summary>
		/// 센서 이미지
		/// </summary>
		public Image AlarmInImage
		{
			get
			{
				return _imgAlarmIn;
			}
			set
			{
				_imgAlarmIn = value;
				Invalidate();
			}
		}

		/// <summary>
		/// 비디오 로스 이미지
		/// </summary>
		public Image VideoLossImage
		{
			get
			{
				return _imgVideoLoss;
			}
			set
			{
				_imgVideoLoss = value;
				Invalidate();
			}
		}

		/// <summary>
		/// 문자열 입력 이미지
		/// </summary>
		public Image TextInImage
		{
			get
			{
				return _imgTextIn;
			}
			set
			{
				_imgTextIn = value;
				Invalidate();
			}
		}

		/// <summary>
		/// 패닉 버튼 이벤트 이미지
		/// </summary>
		public Image PanicImage
		{
			get
			{
				return _imgPanic;
			}
			set
			{
				_imgPanic = value;
				Invalidate();
			}
		}

		/// <summary>
		/// 선택된 라인을 표시할 Line Color
		/// </summary>
		public Color SelectionColor
		{
			get
			{
				return this._selectionColor;
			}
			set
			{
				this._selectionColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// 전체 페이지 수
		/// </summary>
		public int PageCount
		{
			get
			{
				// An empty list still counts as one page, so FirstPage and LastPage are both true
				// on page 0. Otherwise this rounds up: 25 events at 9 per page give (25-1)/9+1 = 3
				// pages.
				if (_events.Count == 0)
					return 1;
				else
					return (_events.Count - 1) / _itemCountPerPage + 1;
			}
		}

		/// <summary>
		/// 리스트당 품목 수
		/// </summary>
		public int ItemCountPerPage
		{
			get
			{
				return _itemCountPerPage;
			}
		}

		/// <summary>
		/// 첫 페이지
		/// </summary>
		public bool FirstPage
		{
			get
			{
				return _currentPage == 0;
			}
		}

		/// <summary>
		/// 마지막 페이지
		/// </summary>
		public bool LastPage
		{
			get
			{
				return _currentPage == this.PageCount - 1;
			}
		}

		/// <summary>
		/// 페이지
		/// </summary>
		public int CurrentPage
		{
			get
			{
				return _currentPage;
			}
			set
			{
				if (_currentPage != value)
				{
					_currentPage = value;
					// Changing page clears the selection, because the row index would otherwise
					// point at a different event.
					_selectedIndex = -1;
					Invalidate();
				}
			}
		}
		#endregion
	
		#region Private Method

		/// <summary>
		/// Reset
		/// </summary>
		private void reset()
		{
			_selectedIndex = -1;
			_currentPage = 0;

			_events.Clear();
		}
		#endregion
	
		#region Public Method

		/// <summary>
		/// Event을 묶어서 한 방에 추가한다.
		/// </summary>
		/// <param name="events"></param>
		public void SetEvents(EventItem[] events)
		{
			// reset clears the selection and returns to page 0 before the new events are added, so
			// an old row index never applies to new data.
			reset();

			_events.AddRange(events);
			Invalidate();
		}

		/// <summary>
		/// 모두 지운다.
		/// </summary>
		public void Clear()
		{
			reset();
			Invalidate();
		}

		/// <summary>
		/// 선택
		/// </summary>
		/// <param name="index"></param>
		public void Select(int index)
		{
			// index is a row on the current page (0 to ItemCountPerPage-1); it is not checked
			// against the number of events actually on the page.
			if (index < 0 || index >= _itemCountPerPage)
				throw new ArgumentOutOfRangeException();

			if (index == _selectedIndex)
				return;

			// 재출력
			if (_selectedIndex >= 0)
				Invalidate(rectangle(_selectedIndex));

			_selectedIndex = index;
			Invalidate(rectangle(index));

			if (ItemCheck != null)
				ItemCheck(this, new ItemCheckEventArgs(index, CheckState.Checked, CheckState.Checked));	// Anyway Check!!
		}

		/// <summary>
		/// 선택 취소 함수
		/// </summary>
		public void Unselect()
		{
			if ( _selectedIndex < 0) return;
			
			// 그 부분의 이미지 재 출력.
			Invalidate(rectangle(_selectedIndex));

			_selectedIndex = -1;
		}

		/// <summary>
		/// 이전 페이지를 표시
		/// </summary>
		public void PreviousPage()
		{
			// No lower or upper bound is enforced here; callers use FirstPage and LastPage to stay
			// in range.
			this.CurrentPage--;
		}

		/// <summary>
		/// 다음 페이지를 표시
		/// </summary>
		public void NextPage()
		{
			this.CurrentPage++;
		}

		/// <summary>
		/// 마지막 페이지로 이동
		/// </summary>
		public void MoveToLastPage()
		{
			CurrentPage = this.PageCount - 1;
		}
		#endregion

		#region Private Method
		/// <summary>
		/// 해당 item에 대한 Rectangle
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		private Rectangle rectangle(int index)
		{
			return new Rectangle(0, index * CELL_HEIGHT, Width, CELL_HEIGHT);
		}

		/// <summary>
		/// 마우스 좌표에 해당하는 Index를 계산한다.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int clickIndex(int x, int y)
		{
			// 현재 페이지에 표시된 Event 개수
			int count = (LastPage) ? (_events.Count - _itemCountPerPage * (PageCount - 1)) : _itemCountPerPage;

			for (int i = 0; i < count; ++i)
			{
				if (rectangle(i).Contains(x, y))
					return i;
			}
		
			return -1;
		}
		#endregion

		#region Override Event Method

		/// <summary>
		/// Mouse Button Down 시 발생하는 Event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (Enabled == false || e.Button != MouseButtons.Left)
				return;

			int index = clickIndex(e.X, e.Y);
			if (index >= 0)
				Select(index);
		}

		/// <summary>
		/// Paint! 
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Brush brush = new SolidBrush(this.ForeColor);

			graphics.Clear(this.BackColor);

			// 그리는 Event 개수
			int count = (LastPage) ? (_events.Count - _itemCountPerPage * (PageCount - 1)) : _itemCountPerPage;

			// Event가 있으면 그림.
			for (int i = 0; i < count; i++)
			{
				EventItem evtEvents = (EventItem)_events[i + _currentPage * _itemCountPerPage];
				
				// 해당 Event 이미지 뿌림.
				switch (evtEvents.EventType)
				{
					case EventType.Sensor:
						if (_imgAlarmIn != null)
							graphics.DrawImage(_imgAlarmIn, 0, i * CELL_HEIGHT, _imgAlarmIn.Width, _imgAlarmIn.Height);
						break;

					case EventType.Motion:
						if (_imgMotion != null)
							graphics.DrawImage(_imgMotion, 0, i * CELL_HEIGHT, _imgMotion.Width, _imgMotion.Height);
						break;

					case EventType.VideoLoss:
						if (_imgVideoLoss != null)
							graphics.DrawImage(_imgVideoLoss, 0, i * CELL_HEIGHT, _imgVideoLoss.Width, _imgVideoLoss.Height);
						break;

					case EventType.TextIn:
						if (_imgTextIn != null)
							graphics.DrawImage(_imgTextIn, 0, i * CELL_HEIGHT, _imgTextIn.Width, _imgTextIn.Height);
						break;

					case EventType.Panic:
						if (_imgPanic != null)
							graphics.DrawImage(_imgPanic, 0, i * CELL_HEIGHT, _imgPanic.Width, _imgPanic.Height);
						break;
				}
				
				// ID 표시
				graphics.DrawString(string.Format("{0:00}", evtEvents.ID),
					this.Font, brush, 20, i * CELL_HEIGHT);

				// Time 표시
				DateTime _sTime = evtEvents.Time;
				// The date follows the current culture's short date format, while the time is
				// always 24-hour HH:mm:ss.
				string tm = evtEvents.Time.ToShortDateString()
					+ string.Format("  {0:00}:{1:00}:{2:00}", _sTime.Hour, _sTime.Minute, _sTime.Second);
				
				graphics.DrawString(tm, this.Font, brush, 40, i * CELL_HEIGHT);

				// 이미지 가장 앞에 뿌림.
				if (i ==_selectedIndex)
				{
					Brush bLightGray = new SolidBrush(Color.FromArgb(80, 0xff, 0xff, 0xff));
					graphics.FillRectangle(bLightGray, rectangle(i));
					bLightGray.Dispose();
				}
			}

			brush.Dispose();
		}

		/// <summary>
		/// Resize Event. 최소 크기 지정 
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResize(EventArgs e)
		{
			Size size = new Size();

			// Each dimension is clamped separately to the minimum size; the assignment raises
			// Resize again, which then finds nothing to change.
			size.Width = (Size.Width >= this.MinSize.Width) ? Size.Width : this.MinSize.Width;
			size.Height = (Size.Height >= this.MinSize.Height) ? Size.Height : this.MinSize.Height;

			Size = size;

			// 리스트당 Item 개수 조정 
			int count = size.Height / CELL_HEIGHT;
			if (count != _itemCountPerPage)
			{
				// The page holding the first event shown stays in front, and the selection goes,
				// because its row index would now point at a different event.
				_currentPage = _currentPage * _itemCountPerPage / count;
				_selectedIndex = -1;
			}
			this._itemCountPerPage = count;
			base.OnResize(e);
		}
		#endregion
	}
}
