#region Using Directives

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Indigo.Controls
{
	#region RecordingItem

	/// <summary>
	/// One slot of the time table: its RecordingType and a pair of IDs, both zero until set by the
	/// caller.
	/// </summary>
	public class RecordingItem
	{
		public RecordingType type;
		public int firstID;
		public int lastID;

		public RecordingItem()
		{
			type = RecordingType.None;
			firstID = lastID = 0;
		}
	}

	#endregion

	/// <summary>
	/// 録画時刻帯を表示するコントロール.
	/// </summary>
	[System.ComponentModel.DefaultEvent("HourChanged")]
	public class RecordingTimeTable : System.Windows.Forms.Control
	{
		#region variables

		// 定数
		private const int MAX_HOURS = 24;
		/// <summary>
		/// Never smaller than one pixel per hour and one pixel tall; OnResize enforces this.
		/// </summary>
		private static readonly System.Drawing.Size MIN_SIZE = new Size(MAX_HOURS, 1);
		/// <summary>
		/// 20 pixels per hour and 13 tall, so 480 x 13 by default.
		/// </summary>
		private static readonly System.Drawing.Size DEFAULT_SIZE = new System.Drawing.Size(MAX_HOURS * 20, 13);

		// プロパティ
		private System.Windows.Forms.ToolTip _toolTip;
		private System.Drawing.Size _cellSize;                     // セルのサイズ

		// データ
		private int _currentMinutes;								// 現在位置(分, 0-1438, 偶数のみ. -1は未設定)
		private RecordingItem[] _items;

		// ImageList.
		private System.Drawing.Image _imageNone;           // 録画なし画像
		private System.Drawing.Image _imageSelectable;     // 選択可能録画データの画像
		private System.Drawing.Image _imageUnselectable;   // 選択不可能録画データの画像
		private System.Drawing.Image _imageOverlapped;     // 重複録画データの画像
		private System.Drawing.Color _selectionColor;      // 選択箇所の表示色

		#endregion

		#region Public constructors

		public RecordingTimeTable()
		{
			// ToolTipの準備.
			_toolTip = new ToolTip();

			// プロパティの初期化.
			_cellSize = new Size(DEFAULT_SIZE.Width / MAX_HOURS, DEFAULT_SIZE.Height);
			_currentMinutes = -1;
			// 24 * 60 / 2 = 720 slots, one per two minutes; SetRecordingItems demands exactly this
			// length.
			_items = new RecordingItem[MAX_HOURS * 60 / 2];
			_selectionColor = Color.Orange;

			// コントロールを設定.
			this.SetStyle(ControlStyles.FixedWidth, true);
			this.SetStyle(ControlStyles.FixedHeight, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.Opaque, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.BackColor = Color.Black;
			this.ForeColor = Color.LightBlue;
			this.Size = DEFAULT_SIZE;
			// Every slot gets its own item so Clear and the paint loop can read .type without a
			// null check.
			for (int i = 0; i < _items.Length; i++ )
			{
				_items[i] = new RecordingItem();
			}
			_toolTip.ShowAlways = true;
			this.Cursor = Cursors.IBeam;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// 最小サイズを表示します.
		/// </summary>
		public Size MinSize
		{
			get { return RecordingTimeTable.MIN_SIZE; }
		}

		/// <summary>
		/// 現在位置を設定、もしくは取得します.
		/// </summary>
		public int CurrentMinutes
		{
			set
			{
				// Invalidate runs before the field changes, so the old and the new marker are both
				// redrawn by the full repaint.
				if (_currentMinutes != value)
				{
					// ヒント:
					// Invalidate(Rectangle)ではなくInvalidate()で、全体の再描画を実施.
					this.Invalidate();

					_currentMinutes = value;
				}
			}
			get { return _currentMinutes; }
		}

		/// <summary>
		/// 選択中の録画情報を取得します.
		/// </summary>
		public RecordingItem CurrentItem
		{
			// Needs CurrentMinutes >= 0; at -1 the index is 0 and slot 0 is returned, so callers
			// should check CurrentMinutes first.
			get
			{
				int index = this.CurrentMinutes / 2;
				return _items[index];
			}
		}

		/// <summary>
		/// 録画なし画像.
		/// </summary>
		/// <remarks>
		/// 値を設定すると、該当コントロールを再描画.
		/// </remarks>
		public System.Drawing.Image ImageNone
		{
			set
			{
				_imageNone = value;
				this.Invalidate();
			}
			get { return _imageNone; }
		}

		/// <summary>
		/// 選択可能の録画データの画像.
		/// </summary>
		/// <remarks>
		/// 値を設定すると、該当コントロールを再描画.
		/// </remarks>
		public System.Drawing.Image ImageSelectable
		{
			set
			{
				_imageSelectable = value;
				this.Invalidate();
			}
			get { return _imageSelectable; }
		}

		/// <summary>
		/// 選択不可能録画データの画像.
		/// </summary>
		/// <remarks>
		/// 値を設定すると、該当コントロールを再描画.
		/// </remarks>
		public System.Drawing.Image ImageUnselectable
		{
			set
			{
				_imageUnselectable = value;
				this.Invalidate();
			}
			get { return _imageUnselectable; }
		}

		/// <summary>
		/// 重複録画データの画像.
		/// </summary>
		/// <remarks>
		/// 値を設定すると、該当コントロールを再描画.
		/// </remarks>
		public System.Drawing.Image ImageOverlapped
		{
			set
			{
				_imageOverlapped = value;
				this.Invalidate();
			}
			get { return _imageOverlapped; }
		}

		/// <summary>
		/// 選択箇所の表示色.
		/// </summary>
		/// <remarks>
		/// 値を設定すると、該当コントロールを再描画.
		/// </remarks>
		public System.Drawing.Color SelectionColor
		{
			set
			{
				_selectionColor = value;
				this.Invalidate();
			}
			get { return _selectionColor; }
		}

		#endregion

		#region Public methods

		/// <summary>
		/// 録画情報を登録します.
		/// </summary>
		/// <param name="items">録画情報の配列.</param>
		/// <remarks>
		/// 登録後は該当コントロールを再描画.
		/// </remarks>
		public void SetRecordingItems(RecordingItem[] items)
		{
			// The message says 30 * 24, which equals the 720 slots; a null array throws here
			// before anything is copied.
			if (items.Length != _items.Length)
				throw new System.ArgumentOutOfRangeException("items.Length must be 30 * 24");
			// Copies references, so later changes to the caller's items show in this control
			// without another call.
			System.Array.Copy(items, _items, _items.Length);
			this.Invalidate();
		}

		/// <summary>
		/// 最初の録画位置になっている分に移動
		/// </summary>
		/// <remarks>
		/// SetRecordingItemsで録画情報をセットした後のみ有効です.
		/// </remarks>
		public void MoveToFirst()
		{
			// Sets -1 when no slot is selectable, which hides the marker.
			this.CurrentMinutes = this.FirstRecordingMinutes();
		}
		
		/// <summary>
		/// 最後の録画位置になっている分に移動
		/// </summary>
		/// <remarks>
		/// SetRecordingItemsで録画情報をセットした後のみ有効です.
		/// </remarks>
		public void MoveToLast()
		{
			this.CurrentMinutes = this.LastRecordingMinutes();
		}

		/// <summary>
		/// 最初に選択可能な分を取得
		/// </summary>
		/// <returns>
		/// 0..1439
		/// 存在しない場合は-1.
		/// </returns>
		public int FirstRecordingMinutes()
		{
			// Only Selectable and Overlapped count; Unselectable slots are skipped. A match at
			// slot 5 returns minute 10.
			for (int i = 0; i < _items.Length; i++)
			{
				if (isSelectable(_items[i].type))
				{
					return i * 2;
				}
			}
			return -1;
		}

		/// <summary>
		/// 最後に選択可能な分を取得
		/// </summary>
		/// <returns>
		/// 0..1439
		/// 存在しない場合は-1.
		/// </returns>
		public int LastRecordingMinutes()
		{
			for (int i = _items.Length-1; i >=0; i--)
			{
				if (isSelectable(_items[i].type))
				{
					return i * 2;
				}
			}
			return -1;
		}

        /// <summary>
        /// 録画番組情報及び現在位置をクリアします.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < _items.Length; i++)
            {
                // Only the type is reset; firstID and lastID keep their old values.
                _items[i].type = RecordingType.None;
            }
            // Written to the field directly, so the setter's change check is skipped; the
            // Invalidate below repaints anyway.
            _currentMinutes = -1;
			this.Invalidate();
        }

		#endregion

		#region Private methods

		private bool isSelectable(RecordingType type)
		{
			return type == RecordingType.Selectable || type == RecordingType.Overlapped;
		}

		// マウスの座標が番組を表示している範囲かどうか
		private bool isClickable(int x, int y)
		{
			// The remainder right of the last hour's cell holds no slot.
			return this.minutes(x) < MAX_HOURS * 60
				&& this.minutes(x) != _currentMinutes
				&& this.isSelectable(_items[this.minutes(x) / 2].type);
		}

		// マウスの「x座標」を「分」に変換
		private int minutes(int x)
		{
			// A cell is an hour of 30 two-minute slots: at 720 pixels (cells 30 wide) x = 90 gives
			// minute 180, which is 03:00.
			return x * 30 / _cellSize.Width * 2;
		}
		
		#endregion

		#region override functions

		protected override void Dispose(bool disposing)
		{
			// The tooltip belongs to no container, so it goes with the control.
			if (disposing) { _toolTip.Dispose(); }
			base.Dispose(disposing);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// At 720 pixels, x = 400 gives 800 minutes, shown as 13:20.
			int hour = minutes(e.X) / 60;
			int minute = minutes(e.X) - (hour * 60);
			_toolTip.SetToolTip(this, string.Format("{0:00}:{1:00}", hour, minute));
			base.OnMouseMove(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (Enabled == false || e.Button != MouseButtons.Left) { return; }
			// The base handler runs only when the selection moves, so MouseDown listeners see real
			// changes only.
			if (isClickable(e.X, e.Y) && CurrentMinutes != minutes(e.X))
			{
				CurrentMinutes = minutes(e.X);
				base.OnMouseDown(e);
			}
		}

		#region サイズ変更

		protected override void OnResize(System.EventArgs e)
		{
			// 最小サイズを下回らないようにリサイズ.
			Size size = new Size();
			// Each dimension is raised to MinSize on its own; a size already large enough is kept.
			size.Width = (this.Size.Width >= this.MinSize.Width) ? this.Size.Width : this.MinSize.Width;
			size.Height = (this.Size.Height >= this.MinSize.Height) ? this.Size.Height : this.MinSize.Height;
			// Integer division; a width of 500 gives cells 20 wide and drops the 20-pixel
			// remainder.
			_cellSize.Width = size.Width / MAX_HOURS;
			_cellSize.Height = size.Height;
			// Setting Size here raises OnResize again, but the second call finds nothing to
			// change.
			this.Size = size;
			base.OnResize(e);
		}

		#endregion

		#region 描画

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// 録画なし画像の描画.
			if (_imageNone != null )
			{
				// The None image is tiled over the whole control as a background before the slots
				// are drawn on top.
				Brush brush = new TextureBrush(_imageNone);
				e.Graphics.FillRectangle(brush, 0, 0, this.Width, this.Height);
				brush.Dispose();
			}

			for (int i = 0; i < _items.Length; i++)
			{
				Image image = null;
				switch (_items[i].type)
				{
					// 選択可能 => _imageSelectable
					case RecordingType.Selectable:
						image = _imageSelectable;
						break;

					// 選択不可 => _imageUnselectable
					case RecordingType.Unselectable:
						image = _imageUnselectable;
						break;

					// 重複 => _imageOverlapped
					case RecordingType.Overlapped:
						image = _imageOverlapped;
						break;
				}
				// Each slot image is drawn at its place in its hour's cell, a 30th of the cell wide
				// and at least one pixel.
				if (image != null) { e.Graphics.DrawImage(image, i * _cellSize.Width / 30, 0, (_cellSize.Width + 29) / 30, image.Height); }
			}

			// 選択箇所の表示.
			if (this.CurrentMinutes >= 0)
			{
				// 選択位置の色.
				Brush brush = new SolidBrush(this.SelectionColor);

				// A diamond 8 wide and 8 tall centred on the minute's place in its hour's cell, e.g.
				// at 720 pixels minute 600 centres it at x = 300, y = 6.
				int x = this.CurrentMinutes * _cellSize.Width / 60;
				e.Graphics.FillPolygon(brush, new Point[] {
						new Point(x, 2), new Point(x - 4, 6),
						new Point(x, 10), new Point(x + 4, 6)
				});
				e.Graphics.DrawPolygon(Pens.Black, new Point[] {
						new Point(x, 2), new Point(x - 4, 6),
						new Point(x, 10), new Point(x + 4, 6)
				});

				brush.Dispose();
			}
		}

		#endregion

		#endregion
	}
}
