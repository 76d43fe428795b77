// Stand-in for the IndigoScreen ActiveX control, which on Windows is aximp's AxHost wrapper around
// a native video renderer and DVR protocol client. Mono has no COM and no working AxHost, so this
// is a plain Control with the members the program calls. It draws the camera tiles itself and
// plays the DVR sites of DvrSite.cs: no video, only what each tile would show (site, camera,
// playing time). Every event goes through AxIndigoScreenCtrlEventMulticaster, posted to the UI
// thread after the call that caused it has returned, as the real control posts them.
// A movie (SaveToMovie) is written in the stand-in's own simple form: a text file, one line
// "frame TIME CAMERAS" for each second played inside its range.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using IndigoScreenLib2;

namespace AxIndigoScreenLib2
{
	public partial class AxIndigoScreenCtrl : Control, System.ComponentModel.ISupportInitialize
	{
		const int TileCount = 64;
		const int TickInterval = 200;

		class Tile
		{
			public string Name, Address, User, Password;
			public short SiteCamera;
			public bool Connecting, Connected;
		}

		class DiskInfo : ComPhysicalDiskInfo
		{
			public string Path;
			public string Name { get { return System.IO.Path.GetFileNameWithoutExtension(Path); } }
		}

		class CodecInfo : ComCodecInfo
		{
			public string Description { get { return "Frame list (text)"; } }
		}

		readonly AxIndigoScreenCtrlEventMulticaster _events;
		readonly Tile[] _tiles = new Tile[TileCount];
		readonly Timer _playTimer = new Timer();
		iscLayout _layout = iscLayout.iscLayout2x2;
		short _selected, _pageStart;
		string _message, _sign;
		readonly Timer _messageTimer = new Timer(), _signTimer = new Timer();

		// playback
		string _playName;
		DvrSite _playSite;
		DateTime _time = DateTime.MinValue, _playFrom, _playTo, _windowFrom = DateTime.MinValue, _windowTo = DateTime.MaxValue;
		int _playStep;
		List<DvrSite.Event> _eventResult = new List<DvrSite.Event>();
		int _eventPage, _eventPageSize;

		// remote setup
		string _setupName;

		// saving
		StreamWriter _movie;
		string _movieName;
		DateTime _saveFrom, _saveTo, _copiedFrom, _copiedTo;
		string _backupName;
		int _backupVideoMask, _backupAudioMask, _backupProgress;
		bool _backupPaused;

		public AxIndigoScreenCtrl()
		{
			_events = new AxIndigoScreenCtrlEventMulticaster(this);
			for (int i = 0; i < TileCount; i++)
				_tiles[i] = new Tile();
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			BackColor = Color.Black;
			ForeColor = Color.White;
			_playTimer.Interval = TickInterval;
			_playTimer.Tick += delegate { tick(); };
			_messageTimer.Tick += delegate { HideMessage(); };
			_signTimer.Tick += delegate { _signTimer.Stop(); _sign = null; Invalidate(); };
			Build = 1;
			Language = 0x0409;
			AudioVolume = 50;
			DateFormat = iscDateFormat.iscDateFormat_YYYY_MM_DD_HYPHEN;
			TimeFormat = iscTimeFormat.iscTimeFormat_H24_MM_SS;
		}

		void post(MethodInvoker raise)
		{
			if (!IsHandleCreated)
				CreateHandle();
			BeginInvoke(raise);
		}

		#region Properties kept as set

		/// <summary>
		/// Only stored in this stub; in an AxHost, setting OcxState applies the persisted state to
		/// the ActiveX control, but nothing here reads it back.
		/// </summary>
		public AxHost.State OcxState { get; set; }
		public uint Language { get; set; }
		public iscDateFormat DateFormat { get; set; }
		public iscTimeFormat TimeFormat { get; set; }
		public short AudioVolume { get; set; }
		public bool MuteAudio { get; set; }
		public int Build { get; set; }
		public byte AlphaBlending { get; private set; }
		public bool VideoOverlay { get; private set; }

		public void SetAlphaBlending(byte alpha) { AlphaBlending = alpha; }
		public void InitWindow(bool overlay) { VideoOverlay = overlay; }

		/// <summary>AxHost defers creating the ActiveX object to EndInit; nothing to defer here.</summary>
		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>
		/// No native window here to post a message to. As AxHost does, a call before the control
		/// exists (its handle is created) throws InvalidActiveXStateException.
		/// </summary>
		public void PostWindowMessage(int msg, int wParam, int lParam)
		{
			if (!IsHandleCreated)
				throw new AxHost.InvalidActiveXStateException("PostWindowMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
		}
		/// <summary>No PTZ panel here.</summary>
		public void HidePtz() { }
		/// <summary>No native resources to release before closing.</summary>
		public void PrepareClose() { }

		#endregion

		#region Screen

		public short CameraCount { get { return TileCount; } }
		public int VideoInCount { get { return _playSite != null ? _playSite.Cameras : 0; } }
		public int AudioInCount { get { return _playSite != null ? _playSite.Audio : 0; } }

		int tilesOnPage { get { return ((int)_layout + 1) * ((int)_layout + 1); } }

		public iscLayout ScreenLayout
		{
			get { return _layout; }
			set
			{
				ScreenLayoutOnly = value;
				showPageOf(_selected);
				// A connected playback redraws its frame at the current time and reports it.
				DateTime time = _time;
				if (_playSite != null && time != DateTime.MinValue)
					post(delegate { _events.PlaybackTimeChanged(time); });
			}
		}

		/// <summary>The layout alone: the page keeps its first tile where it can.</summary>
		public iscLayout ScreenLayoutOnly
		{
			get { return _layout; }
			set
			{
				_layout = value;
				_pageStart = (short)Math.Min(_pageStart, TileCount - tilesOnPage);
				Invalidate();
			}
		}

		public short SelectedCamera
		{
			get { return _selected; }
			set { SelectedCameraOnly = value; }
		}

		/// <summary>The selection and the page that holds it.</summary>
		public short SelectedCameraOnly
		{
			get { return _selected; }
			set { _selected = value; showPageOf(value); }
		}

		void showPageOf(short tile)
		{
			_pageStart = (short)(tile / tilesOnPage * tilesOnPage);
			Invalidate();
		}

		public bool IsVisible(short camera) { return camera >= _pageStart && camera < _pageStart + tilesOnPage; }
		public bool IsConnecting(short camera) { return _tiles[camera].Connecting; }
		public bool IsConnected(short camera) { return _tiles[camera].Connected; }

		public void ShowMessage(string msg, uint waitTime) { show(ref _message, _messageTimer, msg, waitTime); }
		public void ShowPlaybackSign(string msg, uint waitTime) { show(ref _sign, _signTimer, msg, waitTime); }

		void show(ref string text, Timer timer, string msg, uint waitTime)
		{
			text = msg;
			timer.Stop();
			timer.Interval = (int)Math.Max(1, waitTime);
			timer.Start();
			Invalidate();
		}

		public void HideMessage()
		{
			_messageTimer.Stop();
			_message = null;
			Invalidate();
		}

		/// <summary>The tiles over the whole screen until Esc or a click.</summary>
		public void FullScreen()
		{
			Form full = new Form();
			full.FormBorderStyle = FormBorderStyle.None;
			full.StartPosition = FormStartPosition.Manual;
			full.Bounds = Screen.FromControl(this).Bounds;
			full.TopMost = true;
			full.BackColor = Color.Black;
			full.KeyPreview = true;
			full.Paint += delegate(object s, PaintEventArgs e) { paintTiles(e.Graphics, full.ClientRectangle); };
			full.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) full.Close(); };
			full.MouseClick += delegate { full.Close(); };
			full.FormClosed += delegate { full.Dispose(); };
			full.Show(FindForm());
		}

		Rectangle tileBounds(Rectangle area, int index)
		{
			int n = (int)_layout + 1, column = index % n, row = index / n;
			return Rectangle.FromLTRB(area.Left + area.Width * column / n, area.Top + area.Height * row / n,
				area.Left + area.Width * (column + 1) / n, area.Top + area.Height * (row + 1) / n);
		}

		string tileText(int tile)
		{
			if (_playSite != null)
				return tile < _playSite.Cameras ? string.Format("{0}\nCAM {1}\n{2}", _playName, tile + 1, timeText(_time)) : "";
			Tile t = _tiles[tile];
			if (t.Connected)
				return string.Format("{0}\nCAM {1}", t.Name, t.SiteCamera + 1);
			return t.Connecting ? t.Name + "\n..." : "";
		}

		string timeText(DateTime time)
		{
			if (time == DateTime.MinValue)
				return "";
			return time.ToString(layout(DateFormat.ToString(), "/") + " " + layout(TimeFormat.ToString(), ":"), CultureInfo.InvariantCulture);
		}

		/// <summary>A .NET format from an enum name such as iscDateFormat_DD_MM_YY_DOT or iscTimeFormat_AMPM_H12_MM.</summary>
		static string layout(string name, string separator)
		{
			List<string> parts = new List<string>();
			string ampm = null;
			string[] words = name.Split('_');
			for (int i = 1; i < words.Length; i++)
			{
				switch (words[i])
				{
					case "HYPHEN": separator = "-"; break;
					case "DOT": separator = "."; break;
					case "SLASH": separator = "/"; break;
					case "AMPM": ampm = parts.Count == 0 ? "tt " : " tt"; break;
					case "YYYY": parts.Add("yyyy"); break;
					case "YY": parts.Add("yy"); break;
					case "DD": parts.Add("dd"); break;
					case "H24": parts.Add("HH"); break;
					case "H12": parts.Add("hh"); break;
					case "SS": parts.Add("ss"); break;
					case "MM": parts.Add(separator == ":" ? "mm" : "MM"); break;
				}
			}
			string result = string.Join("'" + separator + "'", parts.ToArray());
			return ampm == null ? result : ampm.StartsWith("tt") ? ampm + result : result + ampm;
		}

		void paintTiles(Graphics g, Rectangle area)
		{
			g.Clear(BackColor);
			using (Pen grid = new Pen(Color.DimGray), selection = new Pen(Color.Orange, 2))
			using (Brush text = new SolidBrush(ForeColor))
			using (StringFormat center = new StringFormat())
			{
				center.Alignment = center.LineAlignment = StringAlignment.Center;
				for (int i = 0; i < tilesOnPage && _pageStart + i < TileCount; i++)
				{
					Rectangle r = tileBounds(area, i);
					g.DrawRectangle(_pageStart + i == _selected ? selection : grid, r.X, r.Y, r.Width - 1, r.Height - 1);
					g.DrawString(tileText(_pageStart + i), Font, text, r, center);
				}
				string overlay = _message ?? _sign;
				if (overlay != null)
				{
					using (Font big = new Font(Font.FontFamily, 16, FontStyle.Bold))
						g.DrawString(overlay, big, Brushes.Yellow, area, center);
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			paintTiles(e.Graphics, ClientRectangle);
		}

		int tileAt(int x, int y)
		{
			for (int i = 0; i < tilesOnPage; i++)
			{
				if (tileBounds(ClientRectangle, i).Contains(x, y))
					return _pageStart + i;
			}
			return -1;
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			int tile = tileAt(e.X, e.Y);
			if (tile >= 0 && e.Button == MouseButtons.Left)
				post(delegate { _events.CameraLClicked((short)tile, e.X, e.Y); });
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			int tile = tileAt(e.X, e.Y);
			if (tile >= 0 && e.Button == MouseButtons.Left)
				post(delegate { _events.CameraLDblClicked((short)tile, e.X, e.Y); });
		}

		public bool SaveToImage(string Name, int SaveFormat)
		{
			ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Png };
			try
			{
				using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
				{
					using (Graphics g = Graphics.FromImage(bitmap))
						paintTiles(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
					bitmap.Save(Name, formats[Math.Max(1, Math.Min(3, SaveFormat)) - 1]);
				}
				return true;
			}
			catch (Exception)
			{
				// Mono's GDI+ reports a file it can't write as a plain Exception.
				return false;
			}
		}

		#endregion

		#region Connections

		/// <summary>A site, backup or disk file; null when it is missing or can't be read.</summary>
		static DvrSite load(string path)
		{
			try
			{
				return DvrSite.Load(path);
			}
			catch (Exception e)
			{
				if (e is FormatException || e is IOException || e is UnauthorizedAccessException)
					return null;
				throw;
			}
		}

		/// <summary>Opens the site of an address (or, with port -1, the file at that path): null with the reason it is refused.</summary>
		static DvrSite open(string address, int port, string user, string password, out iscDisconnect reason)
		{
			DvrSite site = load(port == -1 ? address : DvrSite.SitePath(address));
			reason = site == null ? iscDisconnect.iscDisconnectHostNotFound : site.Login(user, password);
			return reason == iscDisconnect.iscDisconnectUserRequest ? site : null;
		}

		public void InitLiveConnectionInfo()
		{
			for (int i = 0; i < TileCount; i++)
			{
				if (!_tiles[i].Connected)
					_tiles[i] = new Tile();
			}
		}

		public void SetLiveConnectionInfo(short camera, string Name, string Addr, short Port, string User, string Passwd, short SiteCamera)
		{
			Tile tile = new Tile();
			tile.Name = Name;
			tile.Address = Addr;
			tile.User = User;
			tile.Password = Passwd;
			tile.SiteCamera = SiteCamera;
			_tiles[camera] = tile;
		}

		public void ConnectLive()
		{
			foreach (Tile tile in _tiles)
				tile.Connecting = tile.Address != null && !tile.Connected;
			Invalidate();
			post(delegate
			{
				bool first = true;
				foreach (Tile t in _tiles)
					first &= !t.Connected;
				// Every tile's outcome is settled before any event, as the handlers ask the
				// tiles' state.
				List<string> refused = new List<string>();
				List<iscDisconnect> reasons = new List<iscDisconnect>();
				bool connected = false;
				foreach (Tile tile in _tiles)
				{
					if (!tile.Connecting)
						continue;
					tile.Connecting = false;
					iscDisconnect reason;
					DvrSite site = open(tile.Address, 0, tile.User, tile.Password, out reason);
					// A camera the site does not have is left unconnected.
					tile.Connected = site != null && tile.SiteCamera < site.Cameras;
					connected |= tile.Connected;
					if (site == null && !refused.Contains(tile.Name))
					{
						refused.Add(tile.Name);
						reasons.Add(reason);
					}
				}
				Invalidate();
				if (connected && first)
					_events.LiveConnected();
				for (int i = 0; i < refused.Count; i++)
					_events.LiveDisconnected(refused[i], reasons[i], 0);
			});
		}

		public void ConnectPlayback(string Name, string Addr, int Port, string User, string Passwd)
		{
			post(delegate
			{
				iscDisconnect reason;
				DvrSite site = open(Addr, Port, User, Passwd, out reason);
				startPlayback(Name, site, reason);
			});
		}

		void startPlayback(string name, DvrSite site, iscDisconnect reason)
		{
			if (site == null)
			{
				_events.PlaybackDisconnected(name, reason, 0);
				return;
			}
			_playName = name;
			_playSite = site;
			_time = DateTime.MinValue;
			Invalidate();
			_events.PlaybackConnected();
		}

		public Array GetPhysicalDiskInfo()
		{
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "disks");
			List<DiskInfo> disks = new List<DiskInfo>();
			if (Directory.Exists(folder))
			{
				foreach (string path in Directory.GetFiles(folder))
				{
					DiskInfo disk = new DiskInfo();
					disk.Path = path;
					disks.Add(disk);
				}
			}
			return disks.ToArray();
		}

		public void ConnectPlaybackPhysical(ComPhysicalDiskInfo Info)
		{
			post(delegate
			{
				DvrSite site = load(((DiskInfo)Info).Path);
				startPlayback(Info.Name, site, iscDisconnect.iscDisconnectHostNotFound);
			});
		}

		public bool ConnectSetup(string Name, string Addr, int Port, string User, string Passwd)
		{
			post(delegate
			{
				iscDisconnect reason;
				DvrSite site = open(Addr, Port, User, Passwd, out reason);
				if (site == null)
				{
					_events.SetupDisconnected(Name, reason, 0);
					return;
				}
				_setupName = Name;
				_events.SetupConnected();
				if (site.UpgradeCode != null)
					_events.UpgradeReadyReceived(site.UpgradeCode, site.UpgradeCode.Length, BitConverter.IsLittleEndian);
			});
			return true;
		}

		public void DisconnectSetup()
		{
			string name = _setupName;
			_setupName = null;
			if (name != null)
				post(delegate { _events.SetupDisconnected(name, iscDisconnect.iscDisconnectUserRequest, 0); });
		}

		public bool Upgrade(string FileName, string PackageCode, int PackageInfoLength, bool LittleEndian)
		{
			bool valid = false;
			if (File.Exists(FileName))
			{
				byte[] head = new byte[PackageCode.Length];
				using (FileStream file = File.OpenRead(FileName))
					valid = file.Read(head, 0, head.Length) == head.Length && System.Text.Encoding.ASCII.GetString(head) == PackageCode;
			}
			post(delegate
			{
				if (valid)
					_events.UpgradeCompleted();
				else
					_events.UpgradeFailed(iscUpgradeFailReason.iscUpgradeInvalidPackage, 0);
			});
			return true;
		}

		/// <summary>Ends every open connection: live, playback and remote setup.</summary>
		public void Disconnect()
		{
			List<string> live = new List<string>();
			foreach (Tile tile in _tiles)
			{
				if ((tile.Connected || tile.Connecting) && !live.Contains(tile.Name))
					live.Add(tile.Name);
				tile.Connected = tile.Connecting = false;
			}
			string playback = _playSite != null ? _playName : null;
			stopPlaying();
			_playSite = null;
			Invalidate();
			post(delegate
			{
				foreach (string name in live)
					_events.LiveDisconnected(name, iscDisconnect.iscDisconnectUserRequest, 0);
				if (playback != null)
					_events.PlaybackDisconnected(playback, iscDisconnect.iscDisconnectUserRequest, 0);
			});
			DisconnectSetup();
		}

		#endregion

		#region Playback

		static List<DateTime> days(IEnumerable<DateTime[]> spans)
		{
			List<DateTime> result = new List<DateTime>();
			foreach (DateTime[] span in spans)
			{
				for (DateTime day = span[0].Date; day <= span[1].Date; day = day.AddDays(1))
				{
					if (!result.Contains(day))
						result.Add(day);
				}
			}
			result.Sort();
			return result;
		}

		IEnumerable<DateTime[]> recordSpans()
		{
			foreach (DvrSite.Record record in _playSite.Records)
				yield return new DateTime[] { record.From, record.To };
		}

		IEnumerable<DateTime[]> eventSpans()
		{
			foreach (DvrSite.Event ev in _playSite.Events)
				yield return new DateTime[] { ev.EventTime, ev.EventTime };
		}

		public void RequestRecordingCalendar()
		{
			DateTime[] dates = days(recordSpans()).ToArray();
			post(delegate { _events.RecordingCalendarReceived(dates); });
		}

		public void RequestEventCalendar()
		{
			DateTime[] dates = days(eventSpans()).ToArray();
			post(delegate { _events.EventCalendarReceived(dates); });
		}

		public void RequestRecordingTimeTable(DateTime Date)
		{
			DateTime day = Date.Date, end = day.AddDays(1).AddSeconds(-1);
			List<TimeSlice> slices = new List<TimeSlice>();
			foreach (DvrSite.Record record in _playSite.Records)
			{
				if (record.To < day || record.From > end)
					continue;
				TimeSlice slice = new TimeSlice();
				slice.From = record.From < day ? day : record.From;
				slice.To = record.To > end ? end : record.To;
				slice.ChannelMask = record.Mask;
				slice.SectionID = record.ID;
				slices.Add(slice);
			}
			TimeSlice[] result = slices.ToArray();
			post(delegate { _events.RecordingTimeTableReceived(result); });
		}

		public void RequestRecordingSectionList(DateTime From, DateTime To)
		{
			List<int> ids = new List<int>();
			foreach (DvrSite.Record record in _playSite.Records)
			{
				if (record.From <= To && record.To >= From && !ids.Contains(record.ID))
					ids.Add(record.ID);
			}
			int[] result = ids.ToArray();
			post(delegate { _events.RecordingSectionListReceived(From, To, result); });
		}

		public void RequestEventList(DateTime From, DateTime To, int ChannelMask, int EventMask, int MaxItemCount)
		{
			_eventResult = new List<DvrSite.Event>();
			foreach (DvrSite.Event ev in _playSite.Events)
			{
				if (ev.EventTime >= From && ev.EventTime <= To && (ev.Mask & ChannelMask) != 0 && ((int)ev.EventType & EventMask) != 0)
					_eventResult.Add(ev);
			}
			_eventResult.Sort(delegate(DvrSite.Event a, DvrSite.Event b) { return a.EventTime.CompareTo(b.EventTime); });
			_eventPage = 0;
			sendEventPage(MaxItemCount);
		}

		public void RequestEventListContinue(int MaxItemCount, bool Forward)
		{
			_eventPage = Forward ? _eventPage + _eventPageSize : Math.Max(0, _eventPage - MaxItemCount);
			sendEventPage(MaxItemCount);
		}

		void sendEventPage(int size)
		{
			_eventPageSize = size;
			int count = Math.Max(0, Math.Min(size, _eventResult.Count - _eventPage));
			ComEventInfo[] page = _eventResult.GetRange(Math.Min(_eventPage, _eventResult.Count), count).ToArray();
			bool hasPrevious = _eventPage > 0, hasNext = _eventPage + count < _eventResult.Count;
			post(delegate { _events.PlaybackEventListReceived(hasPrevious, hasNext, page); });
		}

		public void PlayEvent(ComEventInfo Event)
		{
			stopPlaying();
			jumpTo(Event.Time);
		}

		void jumpTo(DateTime time)
		{
			_time = time;
			Invalidate();
			post(delegate
			{
				_events.PlaybackTimeChanged(time);
				_events.PlaybackPlayStopped(iscPlayStopReason.iscPlayStopReasonEndofRequest);
			});
		}

		/// <summary>Kept as set: a play keeps to its own range.</summary>
		public void PlaybackInterval(DateTime From, DateTime To)
		{
			_windowFrom = From;
			_windowTo = To;
		}

		public void Play(iscPlayType type, DateTime From, DateTime To, iscPlayDirection Direction, int Argument)
		{
			stopPlaying();
			_playFrom = From;
			_playTo = To;
			int sign = Direction == iscPlayDirection.iscPlayDirectionForward ? 1 : -1;
			switch (type)
			{
				case iscPlayType.iscPlayTypeJump:
					DvrSite.Record section = _playSite.Records.Find(delegate(DvrSite.Record r) { return r.ID == Argument && r.From <= To && r.To >= From; });
					if (section == null)
						post(delegate { _events.PlaybackPlayStopped(iscPlayStopReason.iscPlayStopReasonNotFound); });
					else if (sign > 0)
						jumpTo(section.From > From ? section.From : From);
					else
						jumpTo(section.To < To ? section.To : To);
					break;
				case iscPlayType.iscPlayTypeStep:
					_time = _time.AddSeconds(sign);
					DateTime time = _time;
					Invalidate();
					post(delegate
					{
						_events.PlaybackTimeChanged(time);
						_events.PlaybackPlayStopped(iscPlayStopReason.iscPlayStopReasonStep);
					});
					break;
				default:
					_playStep = sign * Math.Max(1, Argument);
					post(delegate { _events.PlaybackPlayStarted(); });
					_playTimer.Start();
					break;
			}
		}

		public void Pause()
		{
			if (_playTimer.Enabled)
				stop(iscPlayStopReason.iscPlayStopReasonUserRequest);
		}

		public void ResetPlayback()
		{
			stopPlaying();
		}

		void stopPlaying()
		{
			_playTimer.Stop();
		}

		void stop(iscPlayStopReason reason)
		{
			stopPlaying();
			post(delegate { _events.PlaybackPlayStopped(reason); });
		}

		/// <summary>The recorded time nearest to time in the play direction, or MinValue past the last record.</summary>
		DateTime recorded(DateTime time, bool forward)
		{
			DateTime best = DateTime.MinValue;
			foreach (DvrSite.Record r in _playSite.Records)
			{
				if (r.From <= time && time <= r.To)
					return time;
				if (forward && r.From > time && (best == DateTime.MinValue || r.From < best))
					best = r.From;
				if (!forward && r.To < time && (best == DateTime.MinValue || r.To > best))
					best = r.To;
			}
			return best;
		}

		void tick()
		{
			bool forward = _playStep > 0;
			DateTime next = recorded(_time == DateTime.MinValue ? (forward ? _playFrom : _playTo) : _time.AddSeconds(_playStep), forward);
			if (next == DateTime.MinValue)
			{
				stop(iscPlayStopReason.iscPlayStopReasonEndOfData);
				finishSaving(_saveFrom, _saveTo);
				return;
			}
			if (forward ? next > _playTo : next < _playFrom)
			{
				stop(iscPlayStopReason.iscPlayStopReasonEndofRequest);
				finishSaving(_saveFrom, _saveTo);
				return;
			}
			_time = next;
			Invalidate();
			_events.PlaybackTimeChanged(next);
			record(next);
		}

		#endregion

		#region Saving

		public Array GetCodecList()
		{
			return new ComCodecInfo[] { new CodecInfo() };
		}

		public bool SaveToMovie(string Name, DateTime From, DateTime To, int AudioMask, ComCodecInfo Codec)
		{
			closeMovie(true);
			_saveFrom = From;
			_saveTo = To;
			try
			{
				_movie = new StreamWriter(Name);
				_movieName = Name;
				_movie.WriteLine("# movie " + Codec.Description + ", audio mask " + AudioMask.ToString("x"));
			}
			catch (Exception e)
			{
				if (!(e is IOException || e is UnauthorizedAccessException))
					throw;
				post(delegate { _events.SaveToAVIFailed(); });
			}
			return true;
		}

		void closeMovie(bool keep)
		{
			if (_movie == null)
				return;
			_movie.Close();
			_movie = null;
			if (!keep)
				File.Delete(_movieName);
		}

		/// <summary>Success keeps the movie and reports it closed; otherwise the movie is dropped unreported.</summary>
		public bool RequestCloseToMovie(bool Success)
		{
			closeMovie(Success);
			if (Success)
				post(delegate { _events.CloseToMovieCompleted(); });
			return true;
		}

		/// <summary>Drops the movie: a play of its range stops for it, else the cancel is reported.</summary>
		public bool RequestCancelToMovie()
		{
			closeMovie(false);
			if (_playTimer.Enabled)
				stop(iscPlayStopReason.iscPlayStopReasonCancelAVI);
			else
				post(delegate { _events.CancelToMovieCompleted(); });
			return true;
		}

		public bool SaveToBackup(string Name, DateTime From, DateTime To, int VideoMask, int AudioMask)
		{
			_backupName = Name;
			_saveFrom = From;
			_saveTo = To;
			_backupVideoMask = VideoMask;
			_backupAudioMask = AudioMask;
			_backupProgress = -1;
			_backupPaused = false;
			_copiedFrom = DateTime.MinValue;
			return true;
		}

		public bool RequestPauseToBackup() { _backupPaused = true; return true; }
		public bool RequestResumeToBackup() { _backupPaused = false; return true; }

		public bool RequestCancelToBackup()
		{
			_backupName = null;
			post(delegate { _events.CancelToBackupCompleted(); });
			return true;
		}

		/// <summary>Ends a backup with what has been copied so far; with nothing copied, nothing is written.</summary>
		public bool RequestCloseToBackup()
		{
			if (_copiedFrom == DateTime.MinValue)
				_backupName = null;
			else
				finishSaving(_copiedFrom, _copiedTo);
			return true;
		}

		/// <summary>A played second inside the range being saved.</summary>
		void record(DateTime time)
		{
			if (time < _saveFrom || time > _saveTo)
				return;
			if (_movie != null)
				_movie.WriteLine("frame " + time.ToString(DvrSite.TimeLayout, CultureInfo.InvariantCulture) + " " + _playSite.Cameras);
			if (_backupName != null && !_backupPaused)
			{
				if (_copiedFrom == DateTime.MinValue)
					_copiedFrom = time;
				_copiedTo = time;
				double span = Math.Max(1, (_saveTo - _saveFrom).TotalSeconds);
				int progress = (int)Math.Min(100, (time - _saveFrom).TotalSeconds * 100 / span);
				if (progress != _backupProgress)
				{
					_backupProgress = progress;
					post(delegate { _events.BackupProgressChanged(progress); });
				}
			}
		}

		/// <summary>Ends a backup: the file is written with what lies inside from..to of its range.</summary>
		void finishSaving(DateTime from, DateTime to)
		{
			if (_backupName == null)
				return;
			string name = _backupName;
			_backupName = null;
			iscBackupResult result;
			try
			{
				result = _playSite.WriteBackup(name, from, to, _backupVideoMask, _backupAudioMask) ?
					iscBackupResult.iscBackupSuccess : iscBackupResult.iscBackupNotfoundData;
			}
			catch (Exception e)
			{
				if (!(e is IOException || e is UnauthorizedAccessException))
					throw;
				result = iscBackupResult.iscBackupWriteFail;
			}
			post(delegate
			{
				if (result == iscBackupResult.iscBackupSuccess)
					_events.BackupCompleted(from, to, result);
				else
					_events.BackupFailed(result);
			});
		}

		#endregion
	}
}
