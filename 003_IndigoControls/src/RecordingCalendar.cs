/*
 * A month calendar control that marks the days that have recorded data, lets the user pick one of
 * those days, and steps between months that contain recorded data. AddRecordingDates fills a
 * shared list of dates. makeClickableRectangles builds two parallel lists from it: the dates in
 * the shown month and their cell rectangles. It must rerun whenever the list or the shown month
 * changes. OnPaint draws a header with the month label, the arrow triangles and a weekday band,
 * then a 7-by-6 grid of day numbers styled by selection, recorded data and weekend. OnMouseDown
 * hit-tests the arrows first and then the clickable cells, and either moves CurrentDate or sets
 * SelectedDate, which raises DateSelected.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Collections;
using System.Drawing.Drawing2D;

#endregion

namespace Indigo.Controls
{
	/// <summary>
	/// 録画日カレンダーコントロール.
	/// </summary>
	public class RecordingCalendar : System.Windows.Forms.Control
	{
		#region Private constants

		// 定数
		private static readonly int HEADER_HEIGHT_YEAR_MONTH = 25;
		private static readonly int HEADER_HEIGHT_DAY_OF_WEEK = 17;
		/// <summary>
		/// HEADER_HEIGHT is 25 + 17 = 42; the day grid starts one pixel below it, under the
		/// separator line drawn by paintDayOfWeek.
		/// </summary>
		private static readonly int HEADER_HEIGHT = HEADER_HEIGHT_YEAR_MONTH + HEADER_HEIGHT_DAY_OF_WEEK;
		private static readonly int ROW_COUNT = 6;
		private static readonly int COLUMN_COUNT = 7;
		private static readonly System.Drawing.Size CELL_SIZE = new System.Drawing.Size(20, 15);
		private static readonly int LEFT_MARGIN = 3;
		private static readonly int RIGHT_MARGIN = 2;
		/// <summary>
		/// Width is 20 × 7 + 3 + 2 = 145 and height is 15 × 6 + 42 + 1 = 133; six rows fit any
		/// month because row() never returns more than 5.
		/// </summary>
		private static readonly Size MIN_SIZE = new Size(
			CELL_SIZE.Width * COLUMN_COUNT + LEFT_MARGIN + RIGHT_MARGIN,
			CELL_SIZE.Height * ROW_COUNT + HEADER_HEIGHT + 1);

		#endregion

		#region private members

		// イベント
		public event System.Windows.Forms.DateRangeEventHandler DateSelected;

		// プロパティ
		private System.Drawing.Color _selectionColor = Color.FromArgb(247, 148, 29);
		/// <summary>
		/// Each weekday class has two colours: the bright one for days with recorded data and the
		/// dim NoData one for days without.
		/// </summary>
		private System.Drawing.Color _colorSunday = Color.FromArgb(0xFF, 0x88, 0x88);
		private System.Drawing.Color _colorSaturday = Color.FromArgb(0x6D, 0xCF, 0xF6);
		private System.Drawing.Color _colorWeekday = Color.White;
		private System.Drawing.Color _colorNoDataSunday = Color.FromArgb(0x9d, 0x49, 0x49);
		private System.Drawing.Color _colorNoDataSaturday = Color.FromArgb(0x35, 0x75, 0x8f);
		private System.Drawing.Color _colorNoDataWeekday = Color.FromArgb(0x89, 0x89, 0x89);
		private System.Drawing.Color _yearMonthBackColor = Color.Black;
		private System.Drawing.Color _dayOfWeekBackColor = Color.Gray;

		// データ
		private System.DateTime _currentDate = DateTime.MinValue;
		/// <summary>
		/// Both dates start at DateTime.MinValue and Clear resets them to it; comparisons go
		/// through isSameDate, so only year, month and day matter.
		/// </summary>
		private System.DateTime _selectedDate = DateTime.MinValue;
		private ArrayList _recordedDates = new ArrayList();           // 録画データのある年月日を格納
		/// <summary>
		/// Rebuilt by makeClickableRectangles; entry i here is the date whose cell is entry i of
		/// _clickableRectangles, and pointToDate relies on that pairing.
		/// </summary>
		private ArrayList _recordedDatesInMonth = new ArrayList();    // 所定の年月における録画データを格納.
		private ArrayList _clickableRectangles = new ArrayList();     // クリック可能な日付の矩形領域を格納.

		// 前後の年月へ移動する領域
		private Region _prevRegion;
		/// <summary>
		/// Both triangles are built once in the constructor, used for painting and for hit-testing
		/// clicks, and disposed in Dispose.
		/// </summary>
		private Region _nextRegion;

		#endregion

		#region Public constructors

		public RecordingCalendar()
		{
			this.SetStyle(ControlStyles.FixedWidth, true);
			this.SetStyle(ControlStyles.FixedHeight, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			// With UserPaint, AllPaintingInWmPaint and Opaque, the system does not erase the
			// background, so OnPaint clears it itself with BackColor.
			this.SetStyle(ControlStyles.Opaque, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			// This 140 by 132 is below MIN_SIZE, so OnResize clamps it to 145 by 133.
			this.Size = new Size(CELL_SIZE.Width * COLUMN_COUNT, CELL_SIZE.Height * ROW_COUNT + HEADER_HEIGHT);
			this.BackColor = Color.DarkGray;
			// The next arrow is placed from Size.Width, so the regions are built only after the
			// size is set.
			_prevRegion = createPreviousRegion();
			_nextRegion = createNextRegion();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// 最小サイズを表示します.
		/// </summary>
		public Size MinSize
		{
			get { return RecordingCalendar.MIN_SIZE; }
		}

		/// <summary>
		/// 現在の年月を設定、もしくは取得します.
		/// </summary>
		public System.DateTime CurrentDate
		{
			set
			{
				// The comparison ignores time of day, so a new time on the same day neither
				// repaints nor rebuilds the cells.
				if (isSameDate(_currentDate, value) == false)
				{
					Invalidate();
					_currentDate = value;
					// Only dates in the new month become clickable.
					makeClickableRectangles(value);
				}
			}
			get { return _currentDate; }
		}

		/// <summary>
		/// 現在選択中の年月日を設定、もしくは取得します.
		/// </summary>
		public System.DateTime SelectedDate
		{
			set
			{
				if (isSameDate(_selectedDate, value) == false)
				{
					// The month is compared with the previously selected date; moving to a
					// different month makes the new month the shown one and repaints everything,
					// while a move within the same month repaints only the old and new cells.
					if ((_selectedDate.Year != value.Year || _selectedDate.Month != value.Month))
					{
						_currentDate = value;
						makeClickableRectangles(value);
						Invalidate();
					}
					else
					{
						Invalidate(this.rectangle(_selectedDate));
						Invalidate(this.rectangle(value));
					}
					// The event is raised after _selectedDate and the shown month are updated, so
					// handlers see the new values; the range starts and ends on the same day.
					_selectedDate = value;
					if (DateSelected != null) { DateSelected(this, new DateRangeEventArgs(value, value)); }
				}
			}
			get { return _selectedDate; }
		}

		/// <summary>
		/// 選択箇所の表示色.
		/// </summary>
		public System.Drawing.Color SelectionColor
		{
			set
			{
				_selectionColor = value;
				this.Invalidate();
			}
			get { return _selectionColor; }
		}

		/// <summary>
		/// 年月日を指定するバーの色
		/// </summary>
		public System.Drawing.Color YearMonthBackColor
		{
			set
			{
				_yearMonthBackColor = value;
				this.Invalidate();
			}
			get { return _yearMonthBackColor; }
		}

		/// <summary>
		/// 曜日を表示するバーの色
		/// </summary>
		public System.Drawing.Color DayOfWeekBackColor
		{
			set
			{
				_dayOfWeekBackColor = value;
				this.Invalidate();
			}
			get { return _dayOfWeekBackColor; }
		}

		#endregion

		#region Public methods

		/// <summary>
		/// 録画データのある年月日データを追加します.
		/// </summary>
		/// <param name="dates">年月日データの配列.</param>
		public void AddRecordingDates(System.DateTime[] dates)
		{
			// AddRange appends without removing duplicates; a date added twice yields two
			// identical rectangles, and pointToDate returns the first.
			_recordedDates.AddRange(dates);
			// New dates in the month shown become clickable at once.
			makeClickableRectangles(_currentDate);
			this.Invalidate();
		}

		/// <summary>
		/// 登録した全ての日付データが消去し.
		/// </summary>
		public void Clear()
		{
			// Clearing does not raise DateSelected; with the list empty, OnPaint then draws only
			// the header bands and gray arrows.
			_selectedDate = _currentDate = DateTime.MinValue;
			_recordedDates.Clear();
			_recordedDatesInMonth.Clear();
			_clickableRectangles.Clear();
			this.Invalidate();
		}

		#endregion

		#region Private methods

		#region 領域定

		private System.Drawing.Region createPreviousRegion()
		{
			GraphicsPath path = new GraphicsPath();
			// A left-pointing triangle with its tip at (5,12) and its vertical edge from (11,6) to
			// (11,18), inside the 25-pixel year-month band.
			path.AddPolygon(new Point[] {
				new Point(5, 17 - 5),							// 左の座標
				new Point(5 + 6, 17 - 11),					// 右上の座標
				new Point(5 + 6, 17 - 11 + 12),			// 右下の座標
			});
			// The region keeps its own copy of the outline, so the path goes at once.
			System.Drawing.Region region = new System.Drawing.Region(path);
			path.Dispose();
			return region;
		}

		private System.Drawing.Region createNextRegion()
		{
			GraphicsPath path = new GraphicsPath();
			// This is the mirror image of the previous arrow, with its tip 5 pixels in from the
			// right edge; at width 145 it spans x 134 to 140.
			Point[] points = new Point[] {
				new Point(Size.Width - 5, 17 - 5),						// 右の座標
				new Point(Size.Width - (6 + 5), 17 - 11),				// 左上の座標
				new Point(Size.Width - (6 + 5), 17 - 11 + 12),			// 左下の座標
			};
			path.AddPolygon(points);
			// The region keeps its own copy of the outline, so the path goes at once.
			System.Drawing.Region region = new System.Drawing.Region(path);
			path.Dispose();
			return region;
		}

		// 前の年月が存在するかどうか
		private bool hasPrevious()
		{
			// Returns true if any recorded date is in an earlier year, or in the same year at an
			// earlier month; the list need not be sorted. The result sets the arrow colour and
			// whether a click on the arrow counts.
			foreach (DateTime dt in _recordedDates)
			{
				if (dt.Year < _currentDate.Year)
				{
					return true;
				}
				else if (dt.Year == _currentDate.Year && dt.Month < _currentDate.Month)
				{
					return true;
				}
			}
			return false;
		}

		// 次の年月が存在するかどうか
		private bool hasNext()
		{
			foreach (DateTime dt in _recordedDates)
			{
				if (dt.Year > _currentDate.Year)
				{
					return true;
				}
				else if (dt.Year == _currentDate.Year && dt.Month > _currentDate.Month)
				{
					return true;
				}
			}
			return false;
		}

		// 前の年月を取得
		private System.DateTime previousDate()
		{
			// Sorting reorders the shared list in place, so later rebuilds of the clickable lists
			// follow ascending order.
			_recordedDates.Sort(new DateTimeComparer());
			
			// The search runs down from the latest date, so the first date found in an earlier month
			// is the last one of the previous recorded month, whether or not _currentDate itself is
			// in the list. The loop stops before index 0, which the fallback below returns.
			for (int index = (_recordedDates.Count - 1)
					; index > 0; index--)
			{
				DateTime dt = (DateTime)_recordedDates[index];
				if (dt.Year < _currentDate.Year)
				{
					return dt;
				}
				else if (dt.Year == _currentDate.Year && dt.Month < _currentDate.Month)
				{
					return dt;
				}
			}
			return (DateTime)_recordedDates[0];
		}
		
		// 次の年月を取得
		private System.DateTime nextDate()
		{
			_recordedDates.Sort(new DateTimeComparer());
			// IndexOf matches the exact DateTime, time included; if _currentDate is not in the
			// list, it returns -1 and the search starts at 0. In ascending order, the first date
			// found in a later month is the earliest day of the next recorded month. The loop
			// stops before the last index, which the fallback returns.
			for (int index = (_recordedDates.IndexOf(_currentDate) + 1); index < _recordedDates.Count - 1; index++)
			{
				DateTime dt = (DateTime)_recordedDates[index];
				if (dt.Year > _currentDate.Year)
				{
					return dt;
				}
				else if (dt.Year == _currentDate.Year && dt.Month > _currentDate.Month)
				{
					return dt;
				}
			}
			return (DateTime)_recordedDates[_recordedDates.Count - 1];
		}

		#endregion

		#region 描画

		private void paintHeader(System.Drawing.Graphics g, System.DateTime date)
		{
			this.paintYearMonth(g, date);
			this.paintPreviousNext(g);
			this.paintDayOfWeek(g);
		}

		private void paintContents(System.Drawing.Graphics g)
		{
			// The invariant culture's calendar is Gregorian, so month lengths follow Gregorian
			// rules, e.g. 29 days for February in a leap year.
			Calendar calendar = CultureInfo.InvariantCulture.Calendar;
			int daysInMonth = calendar.GetDaysInMonth(_currentDate.Year, _currentDate.Month);
			System.Drawing.Font font12pix = new Font("Tahoma", (float)12, FontStyle.Regular, GraphicsUnit.Pixel);
			System.Drawing.Font font12pixbold = new Font("Tahoma", (float)12, FontStyle.Bold, GraphicsUnit.Pixel);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			System.Drawing.Brush brushSun = new SolidBrush(_colorSunday);
			System.Drawing.Brush brushSat = new SolidBrush(_colorSaturday);
			System.Drawing.Brush brushWeek = new SolidBrush(_colorWeekday);
			System.Drawing.Brush brushNoDataSun = new SolidBrush(_colorNoDataSunday);
			System.Drawing.Brush brushNoDataSat = new SolidBrush(_colorNoDataSaturday);
			System.Drawing.Brush brushNoDataWeek = new SolidBrush(_colorNoDataWeekday);

			System.Drawing.Brush brushCurrent = new SolidBrush(_selectionColor);
			// The hint is set here because paintYearMonth, earlier in the same paint, sets it to
			// SystemDefault.
			g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
			for (int date = 1; date <= daysInMonth; date++)
			{
				DateTime d = new DateTime(_currentDate.Year, _currentDate.Month, date);
				Rectangle rectangle = this.rectangle(d);
				RectangleF rectangleF = this.convertToRectangleF(rectangle);
				// The selected day overrides every other style: it gets a selection-colour cell
				// with bold weekday-colour text, whether or not it has data.
				if (isSameDate(d, _selectedDate))
				{
					g.FillRectangle(brushCurrent, rectangle);
					g.DrawString(date.ToString(), font12pixbold, brushWeek, rectangleF, format);
				}
				else
				{
					Brush brush = null;
					if (hasRecordingData(d))
					{
						// Column 0 is Sunday and column 6 is Saturday, as column() assigns them.
						brush = (this.column(d) == 0) ? brushSun
									: (this.column(d) == 6) ? brushSat : brushWeek;
						g.DrawString(date.ToString(), font12pixbold, brush, rectangleF, format);
					}
					else
					{
						brush = (this.column(d) == 0) ? brushNoDataSun
									: (this.column(d) == 6) ? brushNoDataSat : brushNoDataWeek;
						g.DrawString(date.ToString(), font12pix, brush, rectangleF, format);
					}
				}
			}
			font12pix.Dispose();
			font12pixbold.Dispose();
			format.Dispose();
			brushCurrent.Dispose();

			brushSun.Dispose();
			brushSat.Dispose();
			brushWeek.Dispose();
			brushNoDataSun.Dispose();
			brushNoDataSat.Dispose();
			brushNoDataWeek.Dispose();
		}

		private void paintYearMonth(System.Drawing.Graphics g, System.DateTime date)
		{
			RectangleF rectangle = new RectangleF(0, 0, this.ClientSize.Width, HEADER_HEIGHT_YEAR_MONTH);
			Brush brush = new SolidBrush(this.YearMonthBackColor);
			g.FillRectangle(brush, rectangle);
			brush.Dispose();

			// With no recorded dates, only the empty band is drawn and no label.
			if (_recordedDates.Count != 0)
			{
				Font font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Pixel);
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				g.TextRenderingHint = TextRenderingHint.SystemDefault;	// .Net Framework 1.0に合わせる
				rectangle.Y -= 1;         // なぜかこのコントロールだけ -1  する必要あり。
				// The label is the English month name from toMonthString, a comma, then the year.
				g.DrawString(String.Format("{0}, {1}", this.toMonthString(date.Month), date.Year),
					font, Brushes.White, rectangle, format);
				format.Dispose();
				font.Dispose();
			}
		}

		/// <summary>
		/// An arrow is white when recorded data exists in that direction and gray otherwise;
		/// OnMouseDown ignores clicks on a gray arrow.
		/// </summary>
		private void paintPreviousNext(System.Drawing.Graphics g)
		{
			// ヒント:
			// Brushをnewせずにシステム提供のものを使用することで、パフォーマンス向上.
			// new Brush せずに、デフォルトのSystem.Drawing.Brushesを使います.

			g.FillRegion(hasPrevious() ? Brushes.White : Brushes.Gray, _prevRegion);
			g.FillRegion(hasNext() ? Brushes.White : Brushes.Gray, _nextRegion);
		}

		private void paintDayOfWeek(System.Drawing.Graphics g)
		{
			Brush[] brushesDayOfWeek = new Brush[] {
						new SolidBrush(_colorSunday),
						new SolidBrush(_colorWeekday), new SolidBrush(_colorWeekday), new SolidBrush(_colorWeekday),
						new SolidBrush(_colorWeekday), new SolidBrush(_colorWeekday), new SolidBrush(_colorSaturday)
				};
			string[] stringsDayOfWeek = new string[] { "S", "M", "T", "W", "T", "F", "S" };
			Font font = new Font("Microsoft Sans Serif", 12, FontStyle.Regular, GraphicsUnit.Pixel);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			Brush brush = new SolidBrush(this.DayOfWeekBackColor);
			g.FillRectangle(brush, 0, HEADER_HEIGHT_YEAR_MONTH, this.ClientSize.Width, HEADER_HEIGHT_DAY_OF_WEEK);
			brush.Dispose();
			Pen pen = new Pen(this.YearMonthBackColor);
			// A line at y = 42 in the year-month colour separates the header from the grid, whose
			// cells start at y = 43.
			g.DrawLine(pen, 0, HEADER_HEIGHT, this.Width, HEADER_HEIGHT);
			pen.Dispose();
			for (int i = 0; i < COLUMN_COUNT; i++)
			{
				// Labels use the same x as rectangle(), LEFT_MARGIN + i × 20, so each one heads
				// its column; they sit one pixel up into the year-month band.
				RectangleF rectangle = new RectangleF(
														LEFT_MARGIN + (i * CELL_SIZE.Width),
														HEADER_HEIGHT_YEAR_MONTH - 1,
														CELL_SIZE.Width, HEADER_HEIGHT_DAY_OF_WEEK
														);

				g.DrawString(stringsDayOfWeek[i], font, brushesDayOfWeek[i], rectangle, format);
			}
			font.Dispose();
			format.Dispose();
			for (int i = 0; i < brushesDayOfWeek.Length; i++ ) { brushesDayOfWeek[i].Dispose(); }
		}

		#endregion

		#region ヘルパ

		// 指定した日付のRectangle位置を計算する
		private System.Drawing.Rectangle rectangle(System.DateTime date)
		{
			// Example: a day in column 3 and row 2 gets x = 3 × 20 + 3 = 63 and y = 2 × 15 + 42 +
			// 1 = 73, in a 20 by 15 cell.
			int x = this.column(date) * CELL_SIZE.Width + LEFT_MARGIN;
			int y = this.row(date) * CELL_SIZE.Height + HEADER_HEIGHT + 1;
			return new System.Drawing.Rectangle(x, y, CELL_SIZE.Width, CELL_SIZE.Height);
		}

		// 指定した日付の列番号を取得する
		private int column(System.DateTime date)
		{
			// Columns run Sunday first, matching the S M T W T F S header.
			switch (date.DayOfWeek)
			{
				case System.DayOfWeek.Sunday: return 0;
				case System.DayOfWeek.Monday: return 1;
				case System.DayOfWeek.Tuesday: return 2;
				case System.DayOfWeek.Wednesday: return 3;
				case System.DayOfWeek.Thursday: return 4;
				case System.DayOfWeek.Friday: return 5;
				case System.DayOfWeek.Saturday: return 6;
			}
			return -1;
		}

		// 指定した月の文字列を取得する
		private string toMonthString(int month)
		{
			switch (month)
			{
				case 1: return "January";
				case 2: return "February";
				case 3: return "March";
				case 4: return "April";
				case 5: return "May";
				case 6: return "June";
				case 7: return "July";
				case 8: return "August";
				case 9: return "September";
				case 10: return "October";
				case 11: return "November";
				case 12: return "December";
			}
			return null;
		}

		// 指定した日付の行番号を取得する
		private int row(System.DateTime date)
		{
			System.DateTime firstDate = new System.DateTime(date.Year, date.Month, 1);
			// The row is the number of cells before this day (the 1st's column + day − 1) divided
			// by 7. For a month starting on Wednesday (column 3), day 4 gives (4+3−1)/7 = 0 and
			// day 5 gives 7/7 = 1. The latest case, a 31-day month starting on Saturday, gives
			// (31+6−1)/7 = 5, the sixth row.
			return (date.Day + this.column(firstDate) - 1) / 7;
		}

		// 指定した日付に録画データが存在するかどうかを返す
		private bool hasRecordingData(System.DateTime date)
		{
			// A linear scan over all recorded dates, run once for each painted day.
			foreach (DateTime dt in _recordedDates)
			{
				if (isSameDate(dt, date))
				{
					return true;
				}
			}
			return false;
		}

		// 日付が該当しているかどうかを返す
		private bool isSameDate(System.DateTime d1, System.DateTime d2)
		{
			return (d1.Year == d2.Year && d1.Month == d2.Month && d1.Day == d2.Day);
		}

		// マウスの座標がクリック可能な日付かどうかを返す
		private bool isClickableDate(int x, int y)
		{
			foreach (Rectangle rect in _clickableRectangles)
			{
				if (rect.Contains(x, y))
				{
					return true;
				}
			}
			return false;
		}

		// マウスの座標を日付に変換する
		private System.DateTime pointToDate(int x, int y)
		{
			// Index i is shared with _recordedDatesInMonth. The method throws when no cell
			// contains the point, so callers check isClickableDate first, as OnMouseDown does.
			int count = _clickableRectangles.Count;
			for (int i = 0; i < count; i++)
			{
				if (((Rectangle)_clickableRectangles[i]).Contains(x, y))
				{
					return (DateTime)_recordedDatesInMonth[i];
				}
			}
			throw new Exception("Invalid data");
		}

		// クリック可能な範囲(矩形領域)を作成する
		private void makeClickableRectangles(System.DateTime baseDate)
		{
			// Both lists are cleared and rebuilt in the same order to keep them parallel; the
			// rectangles come from rectangle(), so they match where paintContents draws the days.
			_recordedDatesInMonth.Clear();
			foreach (DateTime dt in _recordedDates)
			{
				if (dt.Year == baseDate.Year && dt.Month == baseDate.Month)
				{
					_recordedDatesInMonth.Add(dt);
				}
			}

			_clickableRectangles.Clear();
			foreach (DateTime dt in _recordedDatesInMonth)
			{
				_clickableRectangles.Add(this.rectangle(dt));
			}
		}

		/// <summary>
		/// <!--JA-->
		/// Rectangle型からRectangleF型に変換する.
		/// <!--JA-->
		/// </summary>
		/// <param name="rect">
		/// <!--JA-->
		/// 変換元矩形.
		/// <!--JA-->
		/// </param>
		/// <returns>
		/// <!--JA-->
		/// 変換した矩形の値.
		/// <!--JA-->
		/// </returns>
		private RectangleF convertToRectangleF(System.Drawing.Rectangle rect)
		{
			return new System.Drawing.RectangleF((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height);
		}
		#endregion

		#endregion

		#region override functions

		protected override void Dispose(bool disposing)
		{
			// The arrow regions go with the control.
			if (disposing)
			{
				_prevRegion.Dispose();
				_nextRegion.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Clicks are tested in order: previous arrow, next arrow, then day cells; each arrow
			// counts only while hasPrevious or hasNext is true.
			if (e.Button != MouseButtons.Left) { return; }
			// クリックしたポイントが、前もしくは次の年月を表す矩形の中なら、現在の年月を
			// 先頭or最終年月日に設定する
			if (hasPrevious() && _prevRegion.IsVisible(e.X, e.Y))
			{
				// The shown month becomes the month of the nearest earlier recorded date; the
				// CurrentDate setter rebuilds the clickable cells, and SelectedDate is left as is.
				this.CurrentDate = this.previousDate();
			}
			else if (hasNext() && _nextRegion.IsVisible(e.X, e.Y))
			{
				this.CurrentDate = this.nextDate();
			}
			else if (this.isClickableDate(e.X, e.Y))
			{
				this.SelectedDate = this.pointToDate(e.X, e.Y);
			}
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Because of the Opaque style, the whole client area is cleared first; the day grid is
			// drawn only when there are recorded dates.
			e.Graphics.Clear(this.BackColor);
			paintHeader(e.Graphics, this._currentDate);
			if (_recordedDates.Count != 0)
			{
				paintContents(e.Graphics);
			}
		}

		private void drawBorderString(Graphics g, string str, Font font, Brush brush, RectangleF rect, StringFormat format)
		{
			// The text is drawn in dark gray at each one-pixel offset around rect: (1,0), (1,−1),
			// (0,−1), (−1,−1), (−1,0), (−1,1), (0,1), (1,1). It is then drawn again at (0,0) in
			// dark gray and finally in brush, which gives a one-pixel outline. rect is a struct
			// copy, so the caller's rectangle is unchanged.
			Brush blackBrush = new SolidBrush(Color.FromArgb(48, 48, 48));
			
			rect.Offset(1, 0); // right
			g.DrawString(str, font, blackBrush, rect, format);

			rect.Offset(0, -1); // right up
			g.DrawString(str, font, blackBrush, rect, format);

			rect.Offset(-1, 0); // up
			g.DrawString(str, font, blackBrush, rect, format);

			rect.Offset(-1, 0); // left up
			g.DrawString(str, font, blackBrush, rect, format);

			rect.Offset(0, 1); // left
			g.DrawString(str, font, blackBrush, rect, format);

			rect.Offset(0, 1); // left down
			g.DrawString(str, font, blackBrush, rect, format);

			rect.Offset(1, 0); // down
			g.DrawString(str, font, blackBrush, rect, format);

			rect.Offset(1, 0); // right down
			g.DrawString(str, font, blackBrush, rect, format);

			rect.Offset(-1, -1);
			g.DrawString(str, font, blackBrush, rect, format);
			g.DrawString(str, font, brush, rect, format);

			blackBrush.Dispose();
		}

		#region サイズ変更

		protected override void OnResize(System.EventArgs e)
		{
			// 最小サイズを下回らないようにリサイズ.
			Size size = new Size();
			size.Width = (this.Size.Width >= this.MinSize.Width) ? this.Size.Width : this.MinSize.Width;
			size.Height = (this.Size.Height >= this.MinSize.Height) ? this.Size.Height : this.MinSize.Height;
			// Setting Size raises Resize again only when the size actually changes; the nested
			// call finds the size at or above the minimum and leaves it. The arrow regions stay
			// where the constructor placed them.
			this.Size = size;
			base.OnResize(e);
		}

		#endregion

		#endregion
	
		#region inner class

		/// <summary>
		/// Sorts boxed DateTime values in ascending order and is used to sort _recordedDates; each
		/// argument must be a DateTime, or the cast throws.
		/// </summary>
		private class DateTimeComparer : IComparer
		{
			#region IComparer メンバ

			public int Compare(object o1, object o2)
			{
				DateTime dt1 = (DateTime)o1;
				DateTime dt2 = (DateTime)o2;
				if (dt1 < dt2) { return -1; }
				else if (dt1 == dt2) { return 0; }
				return 1;
			}

			#endregion
		}

		#endregion
	}
}
