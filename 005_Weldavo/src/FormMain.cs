using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Indigo.Controls;
using CodeProject.Dialog;

namespace Weldavo
{
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// How the form connects at load. NO_AUTO waits for the user; AUTO_LOCAL_PLAY plays the
		/// file given to the one-string constructor; the two AUTO_REMOTE values use the address,
		/// port and credentials gathered from the argument-array constructor and the login dialog.
		/// A dialog connection, a user disconnect or a cancelled login sets it back to NO_AUTO, and
		/// connect does the same after starting a local file, so the automatic branches in the
		/// received-data handlers stop applying.
		/// </summary>
		enum ConnectMode { NO_AUTO, AUTO_LOCAL_PLAY, AUTO_REMOTE_LIVE, AUTO_REMOTE_PLAYBACK };
		/// <summary>
		/// The order matches the mode button group: ModeChanged maps index 0 to Live and any other
		/// index to Playback. _viewMode starts at the default value, Live.
		/// </summary>
		enum ViewMode { Live, Playback };

		/// <summary>
		/// Outline of the window in client coordinates. The points span x 0 to 816 and y 0 to 658,
		/// the same as ClientSize. The runs of points that step by one pixel at each corner round
		/// those corners off. FormMain_Load turns the outline into the form's Region, so the parts
		/// outside it are neither drawn nor clickable.
		/// </summary>
		private Point[] regionPoints = new Point[] {
					   new Point(0,  31), new Point(0,  626), new Point(  1, 627),
					   new Point(1, 630), new Point(2, 631), new Point(  2, 633),
					   new Point(3, 634), new Point(3, 635), new Point(  4, 636),
					   new Point(4, 637), new Point(5, 638), new Point(  5, 639),
					   new Point(6, 640), new Point(7, 641), new Point(  7, 642),
					   new Point(8, 643), new Point(9, 644), new Point( 10, 645),
					   new Point(11, 646), new Point(12, 647), new Point( 13, 648),
					   new Point(14, 649), new Point(15, 650), new Point( 16, 651),
					   new Point(17, 651), new Point(18, 652), new Point( 19, 653),
					   new Point(20, 653), new Point(21, 654), new Point( 22, 654),
					   new Point(23, 655), new Point(24, 655), new Point( 25, 656),
					   new Point(27, 656), new Point(28, 657), new Point( 31, 657),
					   new Point(32, 658), new Point(784, 658), new Point( 785, 657),

					   new Point(788, 657), new Point(789, 656), new Point( 791, 656),
					   new Point(792, 655), new Point(793, 655), new Point( 794, 654),
					   new Point(795, 654), new Point(796, 653), new Point( 797, 653),
					   new Point(798, 652), new Point(799, 651), new Point( 800, 651),
					   new Point(801, 650), new Point(802, 649), new Point( 803, 648),
					   new Point(804, 647), new Point(805, 646), new Point( 806, 645),
					   new Point(807, 644), new Point(808, 643), new Point( 809, 642),
					   new Point(809, 641), new Point(810, 640), new Point( 811, 639),
					   new Point(811, 638), new Point(812, 637), new Point( 812, 636),
					   new Point(813, 635), new Point(813, 634), new Point( 814, 633),
					   new Point(814, 631), new Point(815, 630), new Point( 815, 627),
					   new Point(816, 626), new Point(816, 31), new Point( 815, 30),

					   new Point(815, 27), new Point(814, 26), new Point( 814, 24),
					   new Point(813, 23), new Point(813, 22), new Point( 812, 21),
					   new Point(812, 20), new Point(811, 19), new Point( 811, 18),
					   new Point(810, 17), new Point(809, 16), new Point( 809, 15),
					   new Point(808, 14), new Point(807, 13), new Point( 806, 12),
					   new Point(805, 11), new Point(804, 10), new Point( 803, 9),
					   new Point(802, 8), new Point(801, 7), new Point( 800, 7),
					   new Point(799, 6), new Point(798, 5), new Point( 797, 5),
					   new Point(796, 4), new Point(795, 4), new Point( 794, 3),
					   new Point(793, 3), new Point(792, 2), new Point( 790, 2),
					   new Point(789, 1), new Point(786, 1), new Point( 785, 0),
					   new Point(31, 0), new Point(30, 1), new Point( 27, 1),

					   new Point(26, 2), new Point(24, 2), new Point( 23, 3),
					   new Point(22, 3), new Point(21, 4), new Point( 20, 4),
					   new Point(19, 5), new Point(18, 5), new Point( 17, 6),
					   new Point(16, 7), new Point(15, 7), new Point( 14, 8),
					   new Point(13, 9), new Point(12, 10), new Point( 11, 11),
					   new Point(10, 12), new Point(9, 13), new Point( 8, 14),
					   new Point(7, 15), new Point(7, 16), new Point( 6, 17),
					   new Point(5, 18), new Point(5, 19), new Point( 4, 20),
					   new Point(4, 21), new Point(3, 22), new Point( 3, 23),
					   new Point(2, 24), new Point(2, 26), new Point( 1, 27),
					   new Point(1, 30)
		};

		/// <summary>
		/// Cap for the speed doubling in the fast forward and fast backward handlers. Doubling past
		/// the cap wraps the speed back to 1, so repeated presses cycle through 2, 4, 8, 16, 32, 1.
		/// </summary>
		private static readonly int MAX_PLAYBACK_SPEED = 32;
		private System.ComponentModel.IContainer components;
		private AxIndigoScreenLib2.AxIndigoScreenCtrl screenCtrl;
		private Indigo.Controls.ImageRadioButton btnLive;
		private Indigo.Controls.ImageRadioButton btnPlayback;
		private Indigo.Controls.ImageRadioButton btnLayout1;
		private Indigo.Controls.ImageRadioButton btnLayout4;
		private Indigo.Controls.ImageRadioButton btnLayout9;
		private Indigo.Controls.ImageRadioButton btnLayout16;
		private Indigo.Controls.ImageButton btnConnect;
		private Indigo.Controls.ImageButton btnClose;
		private Indigo.Controls.ImageButton btnDisconnect;
		private Indigo.Controls.ImageCheckBox btnRemoteSetup;
		private Indigo.Controls.ImageButton btnFullScreen;
		private System.Windows.Forms.ToolTip toolTip;
		private Indigo.Controls.ImageButton btnSaveToImage;
		private Indigo.Controls.ImageButton btnSaveToMovie;
		private Indigo.Controls.ImageButton btnSaveToBackup;
		private Indigo.Controls.ImageRadioButton btnLayout25;
		private Indigo.Controls.ImageRadioButton btnLayout36;
		private Indigo.Controls.ImageRadioButton btnLayout49;
		private Indigo.Controls.ImageRadioButton btnLayout64;
		private Indigo.Controls.ImageButton btnLayoutPrevious;
		private Indigo.Controls.ImageButton btnLayoutNext;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private Indigo.Controls.ImageButton btnVolume;
		public string execPath;

		/// <summary>
		/// The group index is cast straight to and from iscLayout, in LayoutChanged and in every
		/// Select call, so the order in which FormMain_Load adds the eight buttons must follow the
		/// enum order from 1x1 to 8x8.
		/// </summary>
		private Indigo.Controls.ImageRadioButtonGroup _layoutButtonGroup;
		private Indigo.Controls.ImageRadioButtonGroup _modeButtonGroup;

		/// <summary>
		/// The layout to return to when a double-click leaves the single-camera view. The movie and
		/// backup export also save the current layout here before they force a smaller one.
		/// </summary>
		private IndigoScreenLib2.iscLayout	_prevLayout = IndigoScreenLib2.iscLayout.iscLayout1x1;
		private	ViewMode	_viewMode;
		/// <summary>
		/// Set by btnClose_Click when a connection is still open. Each disconnected handler then
		/// calls Application.Exit once connectedAny reports nothing left, instead of showing its
		/// message.
		/// </summary>
		private bool		_willClose = false;
		/// <summary>
		/// Copy of _layoutButtonGroup.Enabled kept by enableLayout, so the group is only touched
		/// when the value actually changes. It also decides whether a double-click may toggle the
		/// layout.
		/// </summary>
		private bool		_layoutEnabled = true;

		private bool _liveConnected = false;
		private bool _playbackConnected = false;
		private bool _setupConnected = false;
		/// <summary>
		/// Starts true. The three save buttons do nothing unless it is true. Play, fast forward, a
		/// one-section play and go-to-time set it to false, and the PlaybackPlayStopped event sets
		/// it back to true.
		/// </summary>
		private bool _playbackPaused = true;

		private FormVolume		_frmVolume;
		private FormConnect		_frmConnect;
		private FormTimeTable	_frmTimeTable;
		private FormPlayback	_frmPlayback;

		/// <summary>
		/// MinValue means no playback position is known yet, and the save handlers return at once
		/// while it stays MinValue. The calendar reply, the time-change event and a non-empty event
		/// list each set it.
		/// </summary>
		private System.DateTime	_playbackTime = System.DateTime.MinValue;
		/// <summary>
		/// Speed factor for fast play. Play, Rewind, a stop event, a disconnect and a switch to
		/// time search all reset it to 1.
		/// </summary>
		private int _playbackSpeed = 1;
		/// <summary>
		/// Slices from the last time-table reply, kept so that a camera click or a layout change
		/// can rebuild the time table without a new request. Null until a reply arrives, and reset
		/// to null on a playback disconnect and on a switch to time search.
		/// </summary>
		private IndigoScreenLib2.TimeSlice[]	_recordingTimeSlices;
		/// <summary>
		/// Paging flags from the last event-list reply. They decide whether the event previous and
		/// next buttons are enabled once the controls come back.
		/// </summary>
		private bool	_eventHasPrevious = false;
		private bool	_eventHasNext = false;

		/// <summary>
		/// Page size for the backup event-list request and for the public RequestEventListContinue.
		/// The interactive event list uses the list's own ItemCountPerPage instead.
		/// </summary>
		private int	_maxEventCount = 1000;
		/// <summary>
		/// Minute of the day and second of the day of the last playback time. For 13:45:20 these
		/// are 825 and 49520, and later code rebuilds the clock time as 825 / 60 = 13, 825 % 60 =
		/// 45 and 49520 % 60 = 20.
		/// </summary>
		private int	_playbackMinutes;
		private int	_playbackSeconds;
		private string	_fileName;

		private SaveToAVI _saveToAVI;
		/// <summary>
		/// True only while the SaveToAVI dialog is shown modally. Meanwhile the section-list, stop,
		/// disconnect and time-change handlers forward their data to that dialog.
		/// </summary>
		private bool	_saveAVIMode = false;

		private SaveToBackup _saveToBackup;
		private bool	_saveBackupMode = false;
		/// <summary>
		/// Set once setBackupInfo has started a backup and asked for its event list, so that the
		/// next event-list reply goes to the backup dialog and not to the playback list. It is
		/// cleared after the backup dialog closes.
		/// </summary>
		private bool	_requestBackupEventList;

		/// <summary>
		/// Target for a command-line connection. The address doubles as the site name in connect,
		/// and the user name and password come from the login dialog in FormMain_Load.
		/// </summary>
		private string _directConnectAddr;
		private int	_directConnectPort;
		private string _directUserName;
		private string _directPassword;

		/// <summary>
		/// The date and time on a Playback command line. The calendar reply selects the date that
		/// matches it, and the time-table reply asks for the sections at this exact time.
		/// </summary>
		private System.DateTime _directDateTime;

		private ConnectMode	_connectMode;

		/// <summary>
		/// Leaves _connectMode at its default, NO_AUTO, so the form waits for the user to connect.
		/// </summary>
		public FormMain()
		{
			initInstance();
		}

		/// <summary>
		/// Plays the given file as soon as the form loads. FormMain_Load selects the playback mode
		/// and calls connect, which passes the file name as both name and address, with port -1 and
		/// empty credentials.
		/// </summary>
		public FormMain(string fileName)
		{
			initInstance();
			_fileName = fileName;
			_connectMode = ConnectMode.AUTO_LOCAL_PLAY;
		}

		/// <summary>
		/// Reads a command line. "Live" needs exactly 4 items and "Playback" exactly 10, with year,
		/// month, day, hour, minute and second at positions 4 to 9. Any other first word or item
		/// count leaves NO_AUTO. A wrong count also shows a message while the form is being built.
		/// The fourth item is not read here.
		/// </summary>
		public FormMain(string[] argv)
		{
			initInstance();
			/*
			argv[0] : Live, Palyback
			argv[1] : 연결 address
			argv[2] : 연결 port NOTE : playback mode에서는 (argv[2] - 1)이 service port
			argv[3] : OEM Check Code
			argv[4] : year - only Playback mode
			argv[5] : month - only Playback mode
			argv[6] : day - only Playback mode
			argv[7] : hour - only Playback mode
			argv[8] : min - only Playback mode
			argv[9] : sec - only Playback mode
			*/
			_connectMode = ConnectMode.NO_AUTO;

			if( argv[0].CompareTo("Live") == 0 ){
				if( argv.Length == 4 ){
					_connectMode = ConnectMode.AUTO_REMOTE_LIVE;	
				}else{
					AppBox.Show( this,
						"Live Invalid format",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1);							
				}
			}else if( argv[0].CompareTo("Playback") == 0 ){				
				if( argv.Length == 10 ){
					_connectMode = ConnectMode.AUTO_REMOTE_PLAYBACK;
					// int.Parse throws on text that is not a number, and the DateTime constructor
					// throws on a date that does not exist, for example a month of 13. Either
					// exception leaves this constructor.
					_directDateTime = new System.DateTime(	int.Parse(argv[4]),
															int.Parse(argv[5]), 
															int.Parse(argv[6]),
															int.Parse(argv[7]),
															int.Parse(argv[8]),
															int.Parse(argv[9]));

					int dateFormatIndex = Setup.Instance.findInt32(SetupKey.DateFormat, SetupDefault.DateFormat);
					int timeFormatIndex = Setup.Instance.findInt32(SetupKey.TimeFormat, SetupDefault.TimeFormat);
					string dateFormat = AppConstants.DateFormat[dateFormatIndex];
					string timeFormat = AppConstants.TimeFormat[timeFormatIndex];
					if (timeFormatIndex == 0) {
						if (LanguageIdentifier.Instance.Id ==  LanguageIdentifier.LanguageId.Korean) {
							timeFormat = string.Format("{0} {1}", AppConstants.AmpmFormat, AppConstants.TimeFormat[timeFormatIndex]);
						}
						else {
							timeFormat = string.Format("{0} {1}", AppConstants.TimeFormat[timeFormatIndex], AppConstants.AmpmFormat);
						}
					}
				}else{
					AppBox.Show( this,
						"Playback Invalid format", 
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1);							
				}
			}
			// Address and port are read only from a well-formed line.
			if( _connectMode != ConnectMode.NO_AUTO ){
				// This runs only when one of the branches above accepted the line. ushort.Parse
				// accepts 0 to 65535 and throws for anything else.
				_directConnectAddr = argv[1];
				_directConnectPort = ushort.Parse(argv[2]);
			}
		}

		/// <summary>
		/// Shared setup for all three constructors. The OEM id, the version and the stored language
		/// are set before InitializeComponent builds the controls. The language and window setup of
		/// screenCtrl must come after it, because the control only exists once InitializeComponent
		/// has run.
		/// </summary>
		private void initInstance()
		{
			OemIdentifier.Instance.Id = OemIdentifier.OemId.Indigo;
			VersionIdentifier.Instance.Version = 
				new System.Version(	AppVersion.Major, AppVersion.Minor, AppVersion.Build);

			// 언어설정
			LanguageIdentifier.Instance.Id = 
				(LanguageIdentifier.LanguageId)Setup.Instance.findInt32(SetupKey.Language, SetupDefault.Language);

			execPath = Application.StartupPath;

			InitializeComponent();

			screenCtrl.Language = (uint)LanguageIdentifier.Instance.Id;
			// Initializes the control's window, passing it the VideoOverlay setting.
			screenCtrl.InitWindow( Setup.Instance.findBool(SetupKey.VideoOverlay, SetupDefault.VideoOverlay) );
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.btnRemoteSetup = new Indigo.Controls.ImageCheckBox();
			this.btnDisconnect = new Indigo.Controls.ImageButton();
			this.btnClose = new Indigo.Controls.ImageButton();
			this.btnConnect = new Indigo.Controls.ImageButton();
			this.btnLayout16 = new Indigo.Controls.ImageRadioButton();
			this.btnLayout9 = new Indigo.Controls.ImageRadioButton();
			this.btnLayout4 = new Indigo.Controls.ImageRadioButton();
			this.btnLayout1 = new Indigo.Controls.ImageRadioButton();
			this.btnPlayback = new Indigo.Controls.ImageRadioButton();
			this.btnLive = new Indigo.Controls.ImageRadioButton();
			this.btnFullScreen = new Indigo.Controls.ImageButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnSaveToImage = new Indigo.Controls.ImageButton();
			this.btnSaveToMovie = new Indigo.Controls.ImageButton();
			this.btnSaveToBackup = new Indigo.Controls.ImageButton();
			this.btnLayout25 = new Indigo.Controls.ImageRadioButton();
			this.btnLayout36 = new Indigo.Controls.ImageRadioButton();
			this.btnLayout49 = new Indigo.Controls.ImageRadioButton();
			this.btnLayout64 = new Indigo.Controls.ImageRadioButton();
			this.btnVolume = new Indigo.Controls.ImageButton();
			this.btnLayoutPrevious = new Indigo.Controls.ImageButton();
			this.btnLayoutNext = new Indigo.Controls.ImageButton();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.screenCtrl = new AxIndigoScreenLib2.AxIndigoScreenCtrl();
			((System.ComponentModel.ISupportInitialize)(this.screenCtrl)).BeginInit();
			this.SuspendLayout();
			// 
			// btnRemoteSetup
			// 
			this.btnRemoteSetup.Checked = false;
			this.btnRemoteSetup.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnRemoteSetup.DisabledImage")));
			this.btnRemoteSetup.Location = new System.Drawing.Point(116, 617);
			this.btnRemoteSetup.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnRemoteSetup.MouseDownImage")));
			this.btnRemoteSetup.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnRemoteSetup.MouseOverImage")));
			this.btnRemoteSetup.Name = "btnRemoteSetup";
			this.btnRemoteSetup.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnRemoteSetup.NormalImage")));
			this.btnRemoteSetup.Size = new System.Drawing.Size(71, 28);
			this.btnRemoteSetup.TabIndex = 11;
			this.btnRemoteSetup.Text = "imageCheckBox1";
			this.btnRemoteSetup.TimedDelayFilter = 500;
			this.btnRemoteSetup.CheckedChanged += new System.EventHandler(this.btnRemoteSetup_CheckedChanged);
			// 
			// btnDisconnect
			// 
			this.btnDisconnect.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.DisabledImage")));
			this.btnDisconnect.Location = new System.Drawing.Point(39, 617);
			this.btnDisconnect.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.MouseDownImage")));
			this.btnDisconnect.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.MouseOverImage")));
			this.btnDisconnect.Name = "btnDisconnect";
			this.btnDisconnect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.NormalImage")));
			this.btnDisconnect.Size = new System.Drawing.Size(71, 28);
			this.btnDisconnect.TabIndex = 10;
			this.btnDisconnect.Text = "imageButton1";
			this.btnDisconnect.TimedDelayFilter = 0;
			this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
			// 
			// btnClose
			// 
			this.btnClose.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnClose.DisabledImage")));
			this.btnClose.Location = new System.Drawing.Point(722, 10);
			this.btnClose.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnClose.MouseDownImage")));
			this.btnClose.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.MouseOverImage")));
			this.btnClose.Name = "btnClose";
			this.btnClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnClose.NormalImage")));
			this.btnClose.Size = new System.Drawing.Size(52, 18);
			this.btnClose.TabIndex = 9;
			this.btnClose.Text = "imageButton1";
			this.btnClose.TimedDelayFilter = 0;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnConnect
			// 
			this.btnConnect.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnConnect.DisabledImage")));
			this.btnConnect.Location = new System.Drawing.Point(39, 617);
			this.btnConnect.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnConnect.MouseDownImage")));
			this.btnConnect.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnConnect.MouseOverImage")));
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnConnect.NormalImage")));
			this.btnConnect.Size = new System.Drawing.Size(71, 28);
			this.btnConnect.TabIndex = 7;
			this.btnConnect.Text = "imageButton1";
			this.btnConnect.TimedDelayFilter = 0;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// btnLayout16
			// 
			this.btnLayout16.Checked = false;
			this.btnLayout16.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayout16.DisabledImage")));
			this.btnLayout16.Location = new System.Drawing.Point(752, 283);
			this.btnLayout16.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayout16.MouseDownImage")));
			this.btnLayout16.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayout16.MouseOverImage")));
			this.btnLayout16.Name = "btnLayout16";
			this.btnLayout16.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayout16.NormalImage")));
			this.btnLayout16.Size = new System.Drawing.Size(29, 29);
			this.btnLayout16.TabIndex = 6;
			this.btnLayout16.Text = "imageRadioButton6";
			this.btnLayout16.TimedDelayFilter = 0;
			// 
			// btnLayout9
			// 
			this.btnLayout9.Checked = false;
			this.btnLayout9.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayout9.DisabledImage")));
			this.btnLayout9.Location = new System.Drawing.Point(752, 253);
			this.btnLayout9.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayout9.MouseDownImage")));
			this.btnLayout9.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayout9.MouseOverImage")));
			this.btnLayout9.Name = "btnLayout9";
			this.btnLayout9.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayout9.NormalImage")));
			this.btnLayout9.Size = new System.Drawing.Size(29, 29);
			this.btnLayout9.TabIndex = 5;
			this.btnLayout9.Text = "imageRadioButton5";
			this.btnLayout9.TimedDelayFilter = 0;
			// 
			// btnLayout4
			// 
			this.btnLayout4.Checked = false;
			this.btnLayout4.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayout4.DisabledImage")));
			this.btnLayout4.Location = new System.Drawing.Point(752, 223);
			this.btnLayout4.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayout4.MouseDownImage")));
			this.btnLayout4.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayout4.MouseOverImage")));
			this.btnLayout4.Name = "btnLayout4";
			this.btnLayout4.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayout4.NormalImage")));
			this.btnLayout4.Size = new System.Drawing.Size(29, 29);
			this.btnLayout4.TabIndex = 4;
			this.btnLayout4.Text = "imageRadioButton4";
			this.btnLayout4.TimedDelayFilter = 0;
			// 
			// btnLayout1
			// 
			this.btnLayout1.Checked = false;
			this.btnLayout1.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayout1.DisabledImage")));
			this.btnLayout1.Location = new System.Drawing.Point(752, 193);
			this.btnLayout1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayout1.MouseDownImage")));
			this.btnLayout1.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayout1.MouseOverImage")));
			this.btnLayout1.Name = "btnLayout1";
			this.btnLayout1.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayout1.NormalImage")));
			this.btnLayout1.Size = new System.Drawing.Size(29, 29);
			this.btnLayout1.TabIndex = 3;
			this.btnLayout1.Text = "imageRadioButton3";
			this.btnLayout1.TimedDelayFilter = 0;
			// 
			// btnPlayback
			// 
			this.btnPlayback.Checked = false;
			this.btnPlayback.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnPlayback.DisabledImage")));
			this.btnPlayback.Location = new System.Drawing.Point(752, 115);
			this.btnPlayback.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnPlayback.MouseDownImage")));
			this.btnPlayback.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnPlayback.MouseOverImage")));
			this.btnPlayback.Name = "btnPlayback";
			this.btnPlayback.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnPlayback.NormalImage")));
			this.btnPlayback.Size = new System.Drawing.Size(32, 32);
			this.btnPlayback.TabIndex = 2;
			this.btnPlayback.Text = "imageRadioButton2";
			this.btnPlayback.TimedDelayFilter = 0;
			// 
			// btnLive
			// 
			this.btnLive.Checked = false;
			this.btnLive.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLive.DisabledImage")));
			this.btnLive.Location = new System.Drawing.Point(752, 74);
			this.btnLive.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLive.MouseDownImage")));
			this.btnLive.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLive.MouseOverImage")));
			this.btnLive.Name = "btnLive";
			this.btnLive.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLive.NormalImage")));
			this.btnLive.Size = new System.Drawing.Size(32, 32);
			this.btnLive.TabIndex = 1;
			this.btnLive.Text = "imageRadioButton1";
			this.btnLive.TimedDelayFilter = 0;
			// 
			// btnFullScreen
			// 
			this.btnFullScreen.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.DisabledImage")));
			this.btnFullScreen.Location = new System.Drawing.Point(752, 440);
			this.btnFullScreen.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.MouseDownImage")));
			this.btnFullScreen.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.MouseOverImage")));
			this.btnFullScreen.Name = "btnFullScreen";
			this.btnFullScreen.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.NormalImage")));
			this.btnFullScreen.Size = new System.Drawing.Size(29, 29);
			this.btnFullScreen.TabIndex = 10;
			this.btnFullScreen.Text = "imageButton1";
			this.btnFullScreen.TimedDelayFilter = 0;
			this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
			// 
			// btnSaveToImage
			// 
			this.btnSaveToImage.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToImage.DisabledImage")));
			this.btnSaveToImage.Location = new System.Drawing.Point(756, 498);
			this.btnSaveToImage.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToImage.MouseDownImage")));
			this.btnSaveToImage.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToImage.MouseOverImage")));
			this.btnSaveToImage.Name = "btnSaveToImage";
			this.btnSaveToImage.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToImage.NormalImage")));
			this.btnSaveToImage.Size = new System.Drawing.Size(32, 32);
			this.btnSaveToImage.TabIndex = 28;
			this.btnSaveToImage.Text = "imageCheckBox1";
			this.btnSaveToImage.TimedDelayFilter = 0;
			this.btnSaveToImage.Click += new System.EventHandler(this.btnSaveToImage_CheckedChanged);
			// 
			// btnSaveToMovie
			// 
			this.btnSaveToMovie.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToMovie.DisabledImage")));
			this.btnSaveToMovie.Location = new System.Drawing.Point(756, 527);
			this.btnSaveToMovie.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToMovie.MouseDownImage")));
			this.btnSaveToMovie.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToMovie.MouseOverImage")));
			this.btnSaveToMovie.Name = "btnSaveToMovie";
			this.btnSaveToMovie.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToMovie.NormalImage")));
			this.btnSaveToMovie.Size = new System.Drawing.Size(32, 32);
			this.btnSaveToMovie.TabIndex = 28;
			this.btnSaveToMovie.Text = "imageCheckBox1";
			this.btnSaveToMovie.TimedDelayFilter = 0;
			this.btnSaveToMovie.Click += new System.EventHandler(this.btnSaveToMovie_CheckedChanged);
			// 
			// btnSaveToBackup
			// 
			this.btnSaveToBackup.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToBackup.DisabledImage")));
			this.btnSaveToBackup.Location = new System.Drawing.Point(756, 559);
			this.btnSaveToBackup.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToBackup.MouseDownImage")));
			this.btnSaveToBackup.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToBackup.MouseOverImage")));
			this.btnSaveToBackup.Name = "btnSaveToBackup";
			this.btnSaveToBackup.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnSaveToBackup.NormalImage")));
			this.btnSaveToBackup.Size = new System.Drawing.Size(32, 32);
			this.btnSaveToBackup.TabIndex = 29;
			this.btnSaveToBackup.Text = "imageCheckBox1";
			this.btnSaveToBackup.TimedDelayFilter = 0;
			this.btnSaveToBackup.Click += new System.EventHandler(this.btnSaveToBackup_CheckedChanged);
			// 
			// btnLayout25
			// 
			this.btnLayout25.Checked = false;
			this.btnLayout25.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayout25.DisabledImage")));
			this.btnLayout25.Location = new System.Drawing.Point(752, 313);
			this.btnLayout25.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayout25.MouseDownImage")));
			this.btnLayout25.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayout25.MouseOverImage")));
			this.btnLayout25.Name = "btnLayout25";
			this.btnLayout25.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayout25.NormalImage")));
			this.btnLayout25.Size = new System.Drawing.Size(29, 29);
			this.btnLayout25.TabIndex = 30;
			this.btnLayout25.Text = "imageRadioButton6";
			this.btnLayout25.TimedDelayFilter = 0;
			// 
			// btnLayout36
			// 
			this.btnLayout36.Checked = false;
			this.btnLayout36.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayout36.DisabledImage")));
			this.btnLayout36.Location = new System.Drawing.Point(752, 343);
			this.btnLayout36.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayout36.MouseDownImage")));
			this.btnLayout36.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayout36.MouseOverImage")));
			this.btnLayout36.Name = "btnLayout36";
			this.btnLayout36.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayout36.NormalImage")));
			this.btnLayout36.Size = new System.Drawing.Size(29, 29);
			this.btnLayout36.TabIndex = 31;
			this.btnLayout36.Text = "imageRadioButton6";
			this.btnLayout36.TimedDelayFilter = 0;
			// 
			// btnLayout49
			// 
			this.btnLayout49.Checked = false;
			this.btnLayout49.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayout49.DisabledImage")));
			this.btnLayout49.Location = new System.Drawing.Point(752, 373);
			this.btnLayout49.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayout49.MouseDownImage")));
			this.btnLayout49.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayout49.MouseOverImage")));
			this.btnLayout49.Name = "btnLayout49";
			this.btnLayout49.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayout49.NormalImage")));
			this.btnLayout49.Size = new System.Drawing.Size(29, 29);
			this.btnLayout49.TabIndex = 32;
			this.btnLayout49.Text = "imageRadioButton6";
			this.btnLayout49.TimedDelayFilter = 0;
			// 
			// btnLayout64
			// 
			this.btnLayout64.Checked = false;
			this.btnLayout64.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayout64.DisabledImage")));
			this.btnLayout64.Location = new System.Drawing.Point(752, 403);
			this.btnLayout64.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayout64.MouseDownImage")));
			this.btnLayout64.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayout64.MouseOverImage")));
			this.btnLayout64.Name = "btnLayout64";
			this.btnLayout64.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayout64.NormalImage")));
			this.btnLayout64.Size = new System.Drawing.Size(29, 29);
			this.btnLayout64.TabIndex = 33;
			this.btnLayout64.Text = "imageRadioButton6";
			this.btnLayout64.TimedDelayFilter = 0;
			// 
			// btnVolume
			// 
			this.btnVolume.BackColor = System.Drawing.SystemColors.Control;
			this.btnVolume.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnVolume.DisabledImage")));
			this.btnVolume.Location = new System.Drawing.Point(645, 619);
			this.btnVolume.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnVolume.MouseDownImage")));
			this.btnVolume.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnVolume.MouseOverImage")));
			this.btnVolume.Name = "btnVolume";
			this.btnVolume.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnVolume.NormalImage")));
			this.btnVolume.Size = new System.Drawing.Size(24, 24);
			this.btnVolume.TabIndex = 34;
			this.btnVolume.Text = "imageButton1";
			this.btnVolume.TimedDelayFilter = 0;
			this.btnVolume.Click += new System.EventHandler(this.btnVolume_Click);
			// 
			// btnLayoutPrevious
			// 
			this.btnLayoutPrevious.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayoutPrevious.DisabledImage")));
			this.btnLayoutPrevious.Location = new System.Drawing.Point(680, 622);
			this.btnLayoutPrevious.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayoutPrevious.MouseDownImage")));
			this.btnLayoutPrevious.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayoutPrevious.MouseOverImage")));
			this.btnLayoutPrevious.Name = "btnLayoutPrevious";
			this.btnLayoutPrevious.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayoutPrevious.NormalImage")));
			this.btnLayoutPrevious.Size = new System.Drawing.Size(17, 17);
			this.btnLayoutPrevious.TabIndex = 35;
			this.btnLayoutPrevious.Text = "imageButton1";
			this.btnLayoutPrevious.TimedDelayFilter = 0;
			this.btnLayoutPrevious.Click += new System.EventHandler(this.btnLayoutPrevious_Click);
			// 
			// btnLayoutNext
			// 
			this.btnLayoutNext.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnLayoutNext.DisabledImage")));
			this.btnLayoutNext.Location = new System.Drawing.Point(732, 622);
			this.btnLayoutNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnLayoutNext.MouseDownImage")));
			this.btnLayoutNext.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("btnLayoutNext.MouseOverImage")));
			this.btnLayoutNext.Name = "btnLayoutNext";
			this.btnLayoutNext.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnLayoutNext.NormalImage")));
			this.btnLayoutNext.Size = new System.Drawing.Size(17, 17);
			this.btnLayoutNext.TabIndex = 36;
			this.btnLayoutNext.Text = "imageButton1";
			this.btnLayoutNext.TimedDelayFilter = 0;
			this.btnLayoutNext.Click += new System.EventHandler(this.btnLayoutNext_Click);
			// 
			// screenCtrl
			// 
			this.screenCtrl.Enabled = true;
			this.screenCtrl.Location = new System.Drawing.Point(29, 51);
			this.screenCtrl.Name = "screenCtrl";
			this.screenCtrl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("screenCtrl.OcxState")));
			this.screenCtrl.Size = new System.Drawing.Size(720, 540);
			this.screenCtrl.TabIndex = 0;
			this.screenCtrl.UpgradeFailed += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_UpgradeFailedEventHandler(this.screenCtrl_UpgradeFailed);
			this.screenCtrl.PlaybackPlayStopped += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler(this.screenCtrl_PlaybackPlayStopped);
			this.screenCtrl.UpgradeCompleted += new System.EventHandler(this.screenCtrl_UpgradeCompleted);
			this.screenCtrl.PlaybackConnected += new System.EventHandler(this.screenCtrl_PlaybackConnected);
			this.screenCtrl.CancelToBackupCompleted += new System.EventHandler(this.screenCtrl_CancelToBackupCompleted);
			this.screenCtrl.SetupConnected += new System.EventHandler(this.screenCtrl_SetupConnected);
			this.screenCtrl.PlaybackEventListReceived += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler(this.screenCtrl_PlaybackEventListReceived);
			this.screenCtrl.SaveToAVIFailed += new System.EventHandler(this.screenCtrl_SaveToAVIFailed);
			this.screenCtrl.PlaybackDisconnected += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler(this.screenCtrl_PlaybackDisconnected);
			this.screenCtrl.PlaybackTimeChanged += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler(this.screenCtrl_PlaybackTimeChanged);
			this.screenCtrl.BackupFailed += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_BackupFailedEventHandler(this.screenCtrl_BackupFailed);
			this.screenCtrl.RecordingSectionListReceived += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler(this.screenCtrl_RecordingSectionListReceived);
			this.screenCtrl.CameraLClicked += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_CameraLClickedEventHandler(this.screenCtrl_CameraLClicked);
			this.screenCtrl.RecordingCalendarReceived += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler(this.screenCtrl_RecordingCalendarReceived);
			this.screenCtrl.EventCalendarReceived += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler(this.screenCtrl_EventCalendarReceived);
			this.screenCtrl.BackupCompleted += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_BackupCompletedEventHandler(this.screenCtrl_BackupCompleted);
			this.screenCtrl.SetupOsdReceived += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler(this.screenCtrl_SetupOsdReceived);
			this.screenCtrl.LiveConnected += new System.EventHandler(this.screenCtrl_LiveConnected);
			this.screenCtrl.CameraLDblClicked += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler(this.screenCtrl_CameraLDblClicked);
			this.screenCtrl.RecordingTimeTableReceived += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler(this.screenCtrl_RecordingTimeTableReceived);
			this.screenCtrl.LiveDisconnected += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler(this.screenCtrl_LiveDisconnected);
			this.screenCtrl.BackupProgressChanged += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler(this.screenCtrl_BackupProgressChanged);
			this.screenCtrl.CloseToMovieCompleted += new System.EventHandler(this.screenCtrl_CloseToMovieCompleted);
			this.screenCtrl.CancelToMovieCompleted += new System.EventHandler(this.screenCtrl_CancelToMovieCompleted);
			this.screenCtrl.SetupDisconnected += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler(this.screenCtrl_SetupDisconnected);
			this.screenCtrl.UpgradeReadyReceived += new AxIndigoScreenLib2._IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler(this.screenCtrl_UpgradeReadyReceived);
			// 
			// FormMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(816, 658);
			this.Controls.Add(this.screenCtrl);
			this.Controls.Add(this.btnLayoutNext);
			this.Controls.Add(this.btnVolume);
			this.Controls.Add(this.btnLayoutPrevious);
			this.Controls.Add(this.btnLayout64);
			this.Controls.Add(this.btnLayout49);
			this.Controls.Add(this.btnLayout36);
			this.Controls.Add(this.btnLayout25);
			this.Controls.Add(this.btnSaveToBackup);
			this.Controls.Add(this.btnFullScreen);
			this.Controls.Add(this.btnDisconnect);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.btnLayout16);
			this.Controls.Add(this.btnLayout9);
			this.Controls.Add(this.btnLayout4);
			this.Controls.Add(this.btnLayout1);
			this.Controls.Add(this.btnPlayback);
			this.Controls.Add(this.btnLive);
			this.Controls.Add(this.btnRemoteSetup);
			this.Controls.Add(this.btnSaveToImage);
			this.Controls.Add(this.btnSaveToMovie);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Weldavo";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseMove);
			this.LocationChanged += new System.EventHandler(this.FormMain_LocationChanged);
			((System.ComponentModel.ISupportInitialize)(this.screenCtrl)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Builds the runtime state the handlers rely on, in an order that matters. The button
		/// groups and the child forms must exist before any handler can run. The saved settings are
		/// applied before the mode is selected. An automatic connection runs last, because connect
		/// reads _viewMode, _connectMode and the connect dialog's state. The save dialogs are
		/// created and the save buttons disabled; a later stop event enables those buttons.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			this.Region = createRegion(regionPoints); 

			btnConnect.Visible = true;
			btnDisconnect.Visible = false;

			// The layout handler is attached before 4x4 is selected, so the screen control can
			// follow the initial selection if Select raises ItemCheck.
			_layoutButtonGroup = new ImageRadioButtonGroup();
			_layoutButtonGroup.Add(btnLayout1);
			_layoutButtonGroup.Add(btnLayout4);
			_layoutButtonGroup.Add(btnLayout9);
			_layoutButtonGroup.Add(btnLayout16);
			_layoutButtonGroup.Add(btnLayout25);
			_layoutButtonGroup.Add(btnLayout36);
			_layoutButtonGroup.Add(btnLayout49);
			_layoutButtonGroup.Add(btnLayout64);
			_layoutButtonGroup.ItemCheck += new ItemCheckEventHandler(LayoutChanged);
			_layoutButtonGroup.Select((int)IndigoScreenLib2.iscLayout.iscLayout4x4);
			_layoutButtonGroup.TimedDelayFilter = 300;

			_modeButtonGroup = new ImageRadioButtonGroup();
			_modeButtonGroup.Add(btnLive);
			_modeButtonGroup.Add(btnPlayback);
			_modeButtonGroup.ItemCheck += new ItemCheckEventHandler(ModeChanged);

			// 하위 폼 초기화
			_frmVolume = new FormVolume();
			// The child forms are created once and reused for the life of the window. As owned
			// forms they stay above this form and are minimized and closed with it.
			_frmConnect = new FormConnect();
			_frmTimeTable = new FormTimeTable();
			_frmPlayback = new FormPlayback();

			AddOwnedForm(_frmVolume);
			AddOwnedForm(_frmConnect);
			AddOwnedForm(_frmPlayback);
			AddOwnedForm(_frmTimeTable);
			
			// These handlers are attached before the saved volume and mute values are assigned
			// below. Loading those values can therefore fire them and write the same values back
			// to Setup.
			_frmVolume.muteCheckBox.CheckedChanged += new System.EventHandler(muteCheckBox_CheckedChanged);
			_frmVolume.volumeTrackBar.ValueChanged += new System.EventHandler(volumeTrackBar_ValueChanged);

			// Choosing a calendar date asks for that day's time table, and the reply fills
			// _recordingTimeSlices.
			_frmPlayback.calendar.DateSelected += new DateRangeEventHandler(calendar_DateSelected);
			// Handle Play backward, Stop, Play Event
			_frmPlayback.playButtonGroup.ItemCheck += new ItemCheckEventHandler(playButtonGroup_ItemCheck);

			// Time | Event 
			_frmPlayback.searchModeButtonGroup.ItemCheck += new ItemCheckEventHandler(searchModeButtonGroup_ItemCheck);
			// FR FF Play REW BEGIN END
			_frmPlayback.btnNext.Click += new EventHandler(btnNext_Click);
			_frmPlayback.btnPrevious.Click += new EventHandler(btnPrevious_Click);
			_frmPlayback.btnBegin.Click += new EventHandler(btnBegin_Click);
			_frmPlayback.btnEnd.Click += new EventHandler(btnEnd_Click);
			_frmPlayback.btnFastForward.Click += new EventHandler(btnFastForward_Click);
			_frmPlayback.btnFastBackward.Click += new EventHandler(btnFastBackward_Click);
			_frmPlayback.btnGoToTime.Click += new EventHandler(btnGoToTime_Click);
			// GoToTime | Reload | EventQuery
			_frmPlayback.btnReload.Click += new EventHandler(btnReload_Click);
			_frmPlayback.btnEventQuery.Click += new EventHandler(btnEventQuery_Click);
			_frmPlayback.btnEventQueryPrevious.Click += new EventHandler(btnEventQueryPrevious_Click);
			_frmPlayback.btnEventQueryNext.Click += new EventHandler(btnEventQueryNext_Click);
			_frmPlayback.eventList.ItemCheck += new ItemCheckEventHandler(eventList_ItemCheck);

			// A click on the time table plays the two-minute slot under the pointer, or asks which
			// section to play when the slot holds more than one.
			_frmTimeTable.timeTable.MouseDown += new MouseEventHandler(timeTable_MouseDown);

			// 환경설정
			int layoutAlphaValue = Setup.Instance.findBool(SetupKey.UseAlphaBlending, SetupDefault.UseAlphaBlending) ?
				229 : 255;
			screenCtrl.SetAlphaBlending((byte)layoutAlphaValue);
			screenCtrl.DateFormat = screenCtrl_ConvertToDateFormat(Setup.Instance.findInt32(SetupKey.DateFormat, SetupDefault.DateFormat));
			screenCtrl.TimeFormat = screenCtrl_ConvertToTimeFormat(Setup.Instance.findInt32(SetupKey.TimeFormat, SetupDefault.TimeFormat));
			_frmVolume.volumeTrackBar.Value = (short)Setup.Instance.findInt32(SetupKey.AudioVolume, SetupDefault.AudioVolume);
			_frmVolume.muteCheckBox.Checked = Setup.Instance.findBool(SetupKey.MuteAudio, SetupDefault.MuteAudio);
			// The control is also set directly, because the change handlers only fire when a value
			// actually changes.
			screenCtrl.AudioVolume = (short)_frmVolume.volumeTrackBar.Value;
			screenCtrl.MuteAudio = _frmVolume.muteCheckBox.Checked;

			updateToolTip();

			_frmPlayback.UpdateToolTip();

			// The mode is selected before connect because connect branches on _viewMode. With
			// _viewMode still at its default, Live, ModeChanged returns at once for index 0 if the
			// selection fires it.
			_modeButtonGroup.Select(0);
			if( _connectMode == ConnectMode.AUTO_LOCAL_PLAY ){
				_modeButtonGroup.Select(1);
				connect();
			}else if( _connectMode == ConnectMode.AUTO_REMOTE_LIVE ){
				// A remote command line asks for credentials first and keeps them in the _direct
				// fields. Cancelling the login drops back to NO_AUTO and nothing connects.
				FormLogin login = new FormLogin(_directConnectAddr);
				if (login.ShowDialog(this)  == DialogResult.OK) {
					_directUserName = login.User;
					_directPassword = login.Password;

					_modeButtonGroup.Select(0);

					connect();
				}else{
					_connectMode = ConnectMode.NO_AUTO;	
				}
			}else if( _connectMode == ConnectMode.AUTO_REMOTE_PLAYBACK ){
				FormLogin login = new FormLogin(_directConnectAddr);
				if (login.ShowDialog(this)  == DialogResult.OK) {
					_directUserName = login.User;
					_directPassword = login.Password;

					_modeButtonGroup.Select(1);

					connect();
				}else{
					_connectMode = ConnectMode.NO_AUTO;	
				}
			}

			_frmConnect.reloadButton.Click += new EventHandler(frmConnect_reloadButton_Click);

			// for Save
			_saveToAVI = new SaveToAVI(this);

			_saveToBackup = new SaveToBackup(this);
			updateSaveButton(false);

			enableLayoutPrevNext();
		}

		/// <summary>
		/// AddPolygon closes the figure from the last point back to the first, so the point list
		/// does not repeat its start.
		/// </summary>
		private Region createRegion(Point[] points) {
			GraphicsPath path = new GraphicsPath();
			path.AddPolygon(points);
			return new Region(path);
		}

		/// <summary>
		/// Makes the clicked camera the selected one. In live mode, once connected, the setup
		/// button is enabled only if that camera is connected. In playback the time table is
		/// rebuilt from the cached slices, because makeRecordingItems marks slots by which cameras
		/// are visible on screen.
		/// </summary>
		private void CameraChanged(object sender, ItemCheckEventArgs e)
		{
			screenCtrl.SelectedCamera = (short)e.Index;

			if (_viewMode == ViewMode.Live)
			{
				if (_liveConnected) {
					btnRemoteSetup.Enabled = screenCtrl.IsConnected((short)e.Index);
				}
			}
			else if (_viewMode == ViewMode.Playback) {
				if (_recordingTimeSlices != null) {
					_frmTimeTable.timeTable.SetRecordingItems(makeRecordingItems(_recordingTimeSlices));
				}
			}
		}

		/// <summary>
		/// Sets the screen control to the chosen layout. In playback the visible cameras change
		/// with the layout, so the time-table slots are rebuilt from the cached slices.
		/// </summary>
		private void LayoutChanged(object sender, ItemCheckEventArgs e)
		{
			// player를 통해 데이터 가져오는 쓰레드 작동 안하게 함
			// 쓰레드가 작동이 안해서 레이아웃이 바뀌었다는 이벤트안옴
			// 일단 레이아웃이 바뀌게 되면 그때 다시 쓰레드 작동시킴
			if( _viewMode == ViewMode.Playback && _playbackConnected ){
				enableLayout(false);
			}
			screenCtrl.ScreenLayout = (IndigoScreenLib2.iscLayout)e.Index;

			if (_viewMode == ViewMode.Playback)
			{
				if (_recordingTimeSlices != null) {
					_frmTimeTable.timeTable.SetRecordingItems(makeRecordingItems(_recordingTimeSlices));
				}
			}

			// A new layout changes how many cameras make up a page, so the page buttons are
			// re-evaluated.
			enableLayoutPrevNext();
		}

		/// <summary>
		/// Switches between live and playback. Selecting the mode that is already current does
		/// nothing. Live closes both playback drawers and disables the save buttons. Playback opens
		/// the playback panel and disables remote setup.
		/// </summary>
		private void ModeChanged(object sender, ItemCheckEventArgs e)
		{
			ViewMode mode = (ViewMode)(e.Index == 0 ? ViewMode.Live : ViewMode.Playback);
			if (_viewMode == mode) {
				return;
			}

			_viewMode = mode;

			// Live 로 변경하는 경우
			if (_viewMode == ViewMode.Live)
			{
				_frmPlayback.CloseDrawer();
				_frmTimeTable.CloseDrawer();

				btnRemoteSetup.Enabled = true;

				updateSaveButton(false);
			}

			// Playback 으로 변경하는 경우
			else if (_viewMode == ViewMode.Playback)
			{
				// Playback panel drawer 열기
				_frmPlayback.OpenDrawer();

				// Time search 상태이면 Time table도 같이 표시
				if (_frmPlayback.searchModeButtonGroup.CheckedIndex == 0) {
					_frmTimeTable.OpenDrawer();
				}

				btnRemoteSetup.Enabled = false;
			}
		}

		/// <summary>
		/// Top-left point that centres a window of the given size over this form, clamped so
		/// neither coordinate is negative. With the form at (100, 50), size 816x658, and a 300x200
		/// dialog: x = 100 + 516 / 2 = 358, y = 50 + 458 / 2 = 279.
		/// </summary>
		public Point centerLocation(int width, int height)
		{
			int x, y;

			Point location = Location;
			x = location.X + ((Width  - width)  / 2);
			y = Location.Y + ((Height - height) / 2);
			return new Point( x < 0 ? 0 : x, y < 0 ? 0 : y );
		}

		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		/// <summary>
		/// The form has no border or title bar. A left-button press on its background, though not
		/// on a child control, which receives its own mouse events, releases mouse capture and
		/// sends the fixed window message to the form's own handle.
		/// </summary>
		private void FormMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ReleaseCapture();
				SendMessage(Handle, 0xA1, 2, 0);
			}
		}

		private void FormMain_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// Keeps the child forms docked as the window moves: the playback panel against the right
		/// edge, 31 pixels below the top, and the time table under the bottom edge, 31 pixels in
		/// from the left. With the form at (100, 50) they go to (916, 81) and (131, 708).
		/// </summary>
		private void FormMain_LocationChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The window message number is passed to the control as it stands.
				screenCtrl.PostWindowMessage( 3, 0, 0 );

				_frmPlayback.Location = new Point(Location.X + this.Width, Location.Y + 31);
				_frmTimeTable.Location = new Point(Location.X + 31, Location.Y + this.Height);
			}
			catch (System.Windows.Forms.AxHost.InvalidActiveXStateException)
			{
			}
		}

		private void btnFullScreen_Click(object sender, System.EventArgs e)
		{
			screenCtrl.FullScreen();
		}

		/// <summary>
		/// Asks for confirmation, with No as the default. With nothing connected the form closes at
		/// once. Otherwise every control is disabled, _willClose is set and all connections are
		/// dropped, and the disconnected handlers call Application.Exit once connectedAny reports
		/// nothing left.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// DirectCTap Ctrl에서 PTZ Ctrl이 열여 있는 경우 먼저 닦기
			screenCtrl.HidePtz();
			if( AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_CONFIRM_CLOSE"), 
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2 ) != DialogResult.Yes ){
				return;
			}

			// Called on both paths, before the disconnect or the close.
			screenCtrl.PrepareClose();

			if (connectedAny()) {
				foreach (Control c in Controls) {
					c.Enabled = false;
				}

				_willClose = true;
				screenCtrl.Disconnect();
			}
			else {
				Close();
			}
		}

		/// <summary>
		/// Fits the connect dialog's tabs to the mode. Live offers only favorites. Playback offers
		/// storage and backup files and first refreshes the disk list. Site and backup targets are
		/// then chosen by whichever page is selected when the dialog closes with OK.
		/// </summary>
		private void btnConnect_Click(object sender, System.EventArgs e)
		{
			if (_viewMode == ViewMode.Live)
			{
				_frmConnect.ControlTabPage(FormConnect.Page.FavoritePage, true);
				_frmConnect.ControlTabPage(FormConnect.Page.BackupPage, false);
				_frmConnect.ControlTabPage(FormConnect.Page.StoragePage, false);
			}
			else if (_viewMode == ViewMode.Playback)
			{
				_frmConnect.ControlTabPage(FormConnect.Page.FavoritePage, false);
				_frmConnect.ControlTabPage(FormConnect.Page.StoragePage, true);
				_frmConnect.ControlTabPage(FormConnect.Page.BackupPage, true);
				loadPhysicalDiskInfo();
			}

			if (_frmConnect.ShowDialog(this) != DialogResult.OK){
				return;
			}

			// A connection chosen in the dialog is not a command-line one.
			_connectMode = ConnectMode.NO_AUTO;
			connect();
		}

		/// <summary>
		/// Copies the COM array of disks into the connect dialog, clearing it first so a repeated
		/// call does not add duplicates.
		/// </summary>
		private void loadPhysicalDiskInfo() {
			Array phyDiskInfo = screenCtrl.GetPhysicalDiskInfo();
			_frmConnect.clearPhysicalDisk();
			for (int i = 0; i < phyDiskInfo.Length; ++i) {
				_frmConnect.addPhysicalDisk((IndigoScreenLib2.IPhysicalDiskInfo)phyDiskInfo.GetValue(i));
			}
		}

		/// <summary>
		/// Starts the connection for the current mode from the connect dialog's selection or from
		/// _connectMode. The control reports success later through its connected events. This
		/// method only swaps the connect and disconnect buttons, locks the other mode and applies a
		/// site's stored layout. Returning early, on a cancelled login or when no camera is mapped,
		/// leaves the form in its disconnected state.
		/// </summary>
		private void connect()
		{
			String str;
			if (_viewMode == ViewMode.Live) {
				// 미리 Connection정보를 받아 온후 다시 데이터를 리프레시 하는 방식으로 변경
				int count = 0;
				// A command line fills every camera slot with the same address, which is also used
				// as the name, the same port and the same credentials, with each slot showing the
				// camera of the same number. count is forced to 1 so that ConnectLive runs.
				if( _connectMode == ConnectMode.AUTO_REMOTE_LIVE ){
					screenCtrl.InitLiveConnectionInfo();
					for( int i = 0; i < AppConstants.MaxCameraCount; ++i ){
						int camera = i;
						screenCtrl.SetLiveConnectionInfo(
							(short)i,
							_directConnectAddr, 
							_directConnectAddr, 
							(short)_directConnectPort, 
							_directUserName, 
							_directPassword, 
							(short)camera);
					}
					count = 1;
				}else{
					screenCtrl.InitLiveConnectionInfo();
					Site lastSite = null;

					// 미리 Connection정보를 받아 온후 다시 데이터를 리프레시 하는 방식으로 변경
					for (int i = 0; i < AppConstants.MaxCameraCount; ++i)
					{
						// 세카운 드 이상의 매모리 레퍼런스는 메뉴리크가 발생하여 캐쉬
						if (lastSite != selectedSite(i)) {
							lastSite = selectedSite(i);
						}
						int camera = selectedSiteCamera(i);

						if (lastSite != null && camera != AppConstants.InvalidCamera) {
							// Auto Login 을 사용하지 않는 경우 연결(autoLogin)은 로그인을 한 경우만!
							if (!lastSite.AutoLogin) {
								FormLogin login = new FormLogin(lastSite.Name);
								if (login.ShowDialog(this)  != DialogResult.OK) {
									return;
								}

								lastSite.AutoLogin = true;
								lastSite.UserName = login.User;
								lastSite.Password = login.Password;
							}

							count++;

							screenCtrl.SetLiveConnectionInfo(
								(short)i,
								lastSite.Name, 
								lastSite.Address, 
								(short)lastSite.LivePort, 
								lastSite.UserName, 
								lastSite.Password, 
								(short)camera);
						}
					}
				}

				// count holds the number of slots filled. With none, the message names the
				// favorite when that page is selected, and the method returns before the buttons
				// are swapped.
				if( 0 < count ) {
					btnRemoteSetup.Enabled = false;
					screenCtrl.ConnectLive();
				}
				else {
					// 사이트 이름을 메시지에 넣고, 접속 실패 처리한다.
					string noRemoteMsg = _frmConnect.SelectedPage == FormConnect.Page.FavoritePage ? _frmConnect.SelectedFavorite.Name + ": " : "";
					noRemoteMsg += LanguageIdentifier.Instance.String("IDS_NO_REMOTE_SITE");
					screenCtrl.ShowMessage(noRemoteMsg, 3500);
					return;
				}
			}
			else if (_viewMode == ViewMode.Playback)
			{
				// For playback, a command line connects straight to the direct address. A local
				// file passes its path as both name and address, with port -1 and empty
				// credentials. The dialog pages choose a site, a backup file built from its folder
				// and file name, or a physical disk. The layout group is disabled for the network
				// cases until playback reports back.
				if( _connectMode == ConnectMode.AUTO_REMOTE_PLAYBACK ){
					enableLayout(false);
					screenCtrl.ConnectPlayback(	_directConnectAddr,
												_directConnectAddr,
												_directConnectPort,
												_directUserName,
												_directPassword);
				}else if( _connectMode == ConnectMode.AUTO_LOCAL_PLAY ){
					// Cleared before connecting so that a later connect or reply does not treat
					// this as a pending local file.
					_connectMode = ConnectMode.NO_AUTO;
					screenCtrl.ConnectPlayback(	_fileName,
												_fileName,
												-1,
												"",
												"");
				}else if (_frmConnect.SelectedPage == FormConnect.Page.SitePage) {

					Site site = selectedSite(0);

					// Auto Login 을 사용하지 않는 경우 연결(autoLogin)은 로그인을 한 경우만!
					if (!site.AutoLogin) {
						FormLogin login = new FormLogin(site.Name);
						if (login.ShowDialog(this)  != DialogResult.OK) {
							return;
						}

						// The credentials are kept on the site, but AutoLogin is not set here, so
						// the next playback connection to this site asks again.
						site.UserName = login.User;
						site.Password = login.Password;
					}

					enableLayout(false);
					screenCtrl.ConnectPlayback(site.Name, site.Address, (int)site.PlaybackPort, site.UserName, site.Password);
				}
				else if (_frmConnect.SelectedPage == FormConnect.Page.BackupPage) {
					str = _frmConnect._pathName + @"\" + _frmConnect._fileName;
					screenCtrl.ConnectPlayback(str, str, -1, "", "");
				}
				else if (_frmConnect.SelectedPage == FormConnect.Page.StoragePage) {
					screenCtrl.ConnectPlaybackPhysical((IndigoScreenLib2.ComPhysicalDiskInfo)_frmConnect.SelectedDisk);
				}
			}

			// Only the current mode's button stays enabled, which locks the mode while connected.
			// The disconnected handlers enable both again.
			btnConnect.Visible = false;
			btnDisconnect.Visible = true;
			btnLive.Enabled = _viewMode == ViewMode.Live;
			btnPlayback.Enabled = _viewMode == ViewMode.Playback;

			if (_frmConnect.SelectedPage == FormConnect.Page.SitePage) {
                Site site = selectedSite(0);
				// A stored layout of 0 keeps the current one. Otherwise it is a 1-based button
				// number, so 4 selects index 3, which is 4x4.
				if (site != null && site.Layout != 0) {
					_layoutButtonGroup.Select(site.Layout - 1);
				}
			}
		}

		/// <summary>
		/// Only writes to the group when the value changes, and keeps _layoutEnabled in step with
		/// it.
		/// </summary>
		private void enableLayout(bool enable) {
			if (_layoutEnabled != enable) {
				_layoutButtonGroup.Enabled = enable;
				_layoutEnabled = enable;
			}
		}

		/// <summary>
		/// The layout group stays disabled from the play request until the control reports a time
		/// change, a stop or a section list.
		/// </summary>
		private void playbackPlay(IndigoScreenLib2.iscPlayType type, System.DateTime from, System.DateTime to,
			IndigoScreenLib2.iscPlayDirection direction, int argument)
		{
			enableLayout(false);
			screenCtrl.Play(type, from, to, direction, argument);
		}

		/// <summary>
		/// Everything is disabled while the pause takes effect. The PlaybackPlayStopped event then
		/// re-enables the controls and sets _playbackPaused.
		/// </summary>
		private void playbackPause()
		{
			enableLayout(false);
			_frmPlayback.EnableControls(false);
			updateSaveButton(false);
			screenCtrl.Pause();
		}

		/// <summary>
		/// Asks for confirmation, with No as the default. The buttons and flags are reset by the
		/// disconnected handlers when the control reports each drop.
		/// </summary>
		private void btnDisconnect_Click(object sender, System.EventArgs e)
		{
			// DirectCTap Ctrl에서 PTZ Ctrl이 열여 있는 경우 먼저 닦기
			screenCtrl.HidePtz();
			if( AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_CONFIRM_DISCONNECT"), 
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2 ) != DialogResult.Yes ){
				return;
			}
			screenCtrl.Disconnect();

			_connectMode = ConnectMode.NO_AUTO;
		}

		/// <summary>
		/// Handles the setup toggle, in live mode only. The button is disabled while the handler
		/// runs. When checked, it opens remote setup on the selected camera's site if live is
		/// connected, or a local setup dialog otherwise. When unchecked, it closes the remote setup
		/// session. Setting Checked to false from inside this handler runs it again with the button
		/// unchecked; that nested call does nothing because _setupConnected is false at those
		/// points.
		/// </summary>
		private void btnRemoteSetup_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_viewMode != ViewMode.Live) {
				return;
			}

			btnRemoteSetup.Enabled = false;

			// setup button is pushed in
			if (btnRemoteSetup.Checked)
			{
				// The live is connected; remote-setup
				if (_liveConnected)
				{
					int selectedCamera = screenCtrl.SelectedCamera;
					// The selected camera number is used as the slot index, so on the favorites
					// page each slot can resolve to a different site. If no site is found, nothing
					// happens and the button is re-enabled below.
					Site site = selectedSite(selectedCamera);

					if (site != null) {
						// Auto Login 이 아닌 경우 Login 창을 띄움
						if (!site.AutoLogin) {
							FormLogin login = new FormLogin(site.Name);
							if (login.ShowDialog(this)  != DialogResult.OK) {
								btnRemoteSetup.Enabled = true;
								return;
							}

							site.UserName = login.User;
							site.Password = login.Password;
						}

						// Set before the call. If ConnectSetup fails it is cleared again before
						// the button is unchecked, so the nested call made by unchecking does not
						// call DisconnectSetup.
						_setupConnected = true;
						if (screenCtrl.ConnectSetup(site.Name, site.Address, (int)site.SetupPort,
							site.UserName, site.Password))
						{
							// Disconnect and full screen stay disabled during remote setup.
							// SetupOsdReceived re-enables Disconnect, and SetupDisconnected
							// re-enables both.
							btnDisconnect.Enabled = false;
							btnFullScreen.Enabled = false;
						}
						else
						{
							_setupConnected = false;
							btnRemoteSetup.Checked = false;
							btnRemoteSetup.Enabled = true;
							btnFullScreen.Enabled = true;
							return;
						}
					}
				}

				// The live is not connected; local-setup
				else
				{
					// The local setup dialog can change the settings. After OK, alpha blending,
					// the date and time formats, the language and the tooltips are reapplied from
					// Setup.
					FormSetup formSetup = new FormSetup();

					formSetup.ScreenBuildNumber = screenCtrl.Build;
					if (formSetup.ShowDialog(this) == DialogResult.OK) {
						int layoutAlphaValue = Setup.Instance.findBool(SetupKey.UseAlphaBlending, SetupDefault.UseAlphaBlending) ?
							229 : 255;
						screenCtrl.SetAlphaBlending((byte)layoutAlphaValue);
						screenCtrl.DateFormat = screenCtrl_ConvertToDateFormat(Setup.Instance.findInt32(SetupKey.DateFormat, SetupDefault.DateFormat));
						screenCtrl.TimeFormat = screenCtrl_ConvertToTimeFormat(Setup.Instance.findInt32(SetupKey.TimeFormat, SetupDefault.TimeFormat));
						screenCtrl.Language = (uint)LanguageIdentifier.Instance.Id;

						updateToolTip();

						_frmPlayback.UpdateToolTip();
					}
					btnRemoteSetup.Checked = false;
				}
			}
			else {
				if (_setupConnected) {
					// The SetupDisconnected event then restores the buttons and clears the flag.
					screenCtrl.DisconnectSetup();
				}
			}

			btnRemoteSetup.Enabled = true;
		}

		/// <summary>
		/// Maps a stored date-format setting index to the control's enum. Indexes 0 to 8 cover
		/// year-first, month-first and day-first orders with hyphen, dot and slash; 4, for example,
		/// gives month-day-year with dots. Any other index falls back to the first format.
		/// </summary>
		private IndigoScreenLib2.iscDateFormat screenCtrl_ConvertToDateFormat(int format)
		{
			switch (format) {
				case 0: return IndigoScreenLib2.iscDateFormat.iscDateFormat_YYYY_MM_DD_HYPHEN;
				case 1: return IndigoScreenLib2.iscDateFormat.iscDateFormat_YYYY_MM_DD_DOT;
				case 2: return IndigoScreenLib2.iscDateFormat.iscDateFormat_YYYY_MM_DD_SLASH;
				case 3: return IndigoScreenLib2.iscDateFormat.iscDateFormat_MM_DD_YYYY_HYPHEN;
				case 4: return IndigoScreenLib2.iscDateFormat.iscDateFormat_MM_DD_YYYY_DOT;
				case 5: return IndigoScreenLib2.iscDateFormat.iscDateFormat_MM_DD_YYYY_SLASH;
				case 6: return IndigoScreenLib2.iscDateFormat.iscDateFormat_DD_MM_YYYY_HYPHEN;
				case 7: return IndigoScreenLib2.iscDateFormat.iscDateFormat_DD_MM_YYYY_DOT;
				case 8: return IndigoScreenLib2.iscDateFormat.iscDateFormat_DD_MM_YYYY_SLASH;
				default: return IndigoScreenLib2.iscDateFormat.iscDateFormat_YYYY_MM_DD_HYPHEN;
			}
		}

		/// <summary>
		/// Setting index 0 gives a 12-hour clock with AM/PM and 1 a 24-hour clock. Any other index
		/// passes the raw enum value 4 to the control.
		/// </summary>
		private IndigoScreenLib2.iscTimeFormat screenCtrl_ConvertToTimeFormat(int format)
		{
			switch (format) {
				case 0: return IndigoScreenLib2.iscTimeFormat.iscTimeFormat_H12_MM_SS_AMPM;
				case 1: return IndigoScreenLib2.iscTimeFormat.iscTimeFormat_H24_MM_SS;
				default: return (IndigoScreenLib2.iscTimeFormat)4;
			}
		}

		private void screenCtrl_CameraLClicked(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_CameraLClickedEvent e)
		{
			// The click is wrapped in ItemCheckEventArgs so it can share the handler shape used by
			// the button groups.
			CameraChanged(this, new ItemCheckEventArgs(e.camera, CheckState.Checked, CheckState.Unchecked));
		}

		/// <summary>
		/// Toggles between the single-camera view and the layout saved in _prevLayout, then checks
		/// the matching layout button. Starting in 3x3, one double-click saves 3x3 and shows 1x1,
		/// and the next returns to 3x3. It is ignored while the layout group is disabled.
		/// </summary>
		private void screenCtrl_CameraLDblClicked(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_CameraLDblClickedEvent e)
		{
			if (_layoutEnabled) {
				if (screenCtrl.ScreenLayout == IndigoScreenLib2.iscLayout.iscLayout1x1) {
					screenCtrl.ScreenLayout = _prevLayout;
				} else {
					_prevLayout = screenCtrl.ScreenLayout;
					screenCtrl.ScreenLayout = IndigoScreenLib2.iscLayout.iscLayout1x1;
				}

				_layoutButtonGroup.Select((int)screenCtrl.ScreenLayout);
			}
		}

		// Remote Setup button 다음과 같이 활성화
		// Live Mode 에서
		//   Disconnect로 선택된 camera가 Live connected 인 경우
		//   Disconnect로 선택된 camera의 Remote setup 권한 있는 경우
		private void screenCtrl_LiveConnected(object sender, System.EventArgs e)
		{
			_liveConnected = true;

			// The setup button follows the connection state of the currently selected camera.
			btnRemoteSetup.Enabled = screenCtrl.IsConnected(screenCtrl.SelectedCamera);
		}

		private void screenCtrl_PlaybackConnected(object sender, System.EventArgs e)
		{
			// A time-lapse panel asks for the recording calendar. An event-mode panel simulates a
			// click on the event query, which asks for the event calendar.
			_playbackConnected = true;

			if (_frmPlayback.PlaybackMode == PlaybackMode.TimeLapse) {
				// TimeLapse 모드이면 녹화시간 요청
				screenCtrl.RequestRecordingCalendar();
			}
			else {
				// Event 모드이면 Calendar 버튼 강제로 클릭해서 Calendar 자동 호출
				_frmPlayback.btnEventQuery.Enabled = true;
				btnEventQuery_Click(this, EventArgs.Empty);
			}
		}

		private void screenCtrl_SetupConnected(object sender, System.EventArgs e)
		{
			_setupConnected = true;
		}

		/// <summary>
		/// Fired when a live camera drops. Other cameras may still be connected or connecting, so
		/// every slot is checked before live is counted as down. With _willClose set and nothing
		/// left, the application exits without a message. While any camera is still live, only the
		/// message is shown and the buttons stay as they are.
		/// </summary>
		private void screenCtrl_LiveDisconnected(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_LiveDisconnectedEvent e)
		{
			_liveConnected = false;
			enableLayout(true);

			for (int i = 0; i < AppConstants.MaxCameraCount; ++i)
			{
				if (screenCtrl.IsConnecting((short)i) || screenCtrl.IsConnected((short)i))
				{
					_liveConnected = true;
					break;
				}
			}

			if (_willClose && !connectedAny()) {
				// 가지고 있던 UI를 자원을 Release 한 후 닫기
				Application.Exit();	
				return;
			}

			showDisconnectedMessage(e.siteName, e.reason);

			if (_liveConnected) {
				return;
			}

			btnConnect.Enabled = true;
			btnConnect.Visible = true;
			btnDisconnect.Visible = false;

			btnLive.Enabled = true;
			btnPlayback.Enabled = true;
			btnRemoteSetup.Enabled = true;
		}

		/// <summary>
		/// Clears all playback state: the cached slices, the calendar, the event list, the time
		/// table, the paging flags and the speed. It also hands the disconnect reason to whichever
		/// save dialog is open. With _willClose set and nothing left connected, the application
		/// exits before any of the user interface is touched.
		/// </summary>
		private void screenCtrl_PlaybackDisconnected(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackDisconnectedEvent e)
		{
			_playbackConnected = false;
			_recordingTimeSlices = null;
			enableLayout(true);

			if (_willClose && !connectedAny()) {
				// 가지고 있던 UI를 자원을 Release 한 후 닫기
				Application.Exit();	
				return;
			}

			showDisconnectedMessage(e.siteName, e.reason);

			btnConnect.Enabled = true;
			btnConnect.Visible = true;
			btnDisconnect.Visible = false;

			btnLive.Enabled = true;
			btnPlayback.Enabled = true;

			_frmPlayback.calendar.Clear();
			_frmPlayback.eventList.Clear();
			_frmTimeTable.timeTable.Clear();

			_frmPlayback.EnableControls(false, _frmPlayback.rdoTimeSearch, _frmPlayback.rdoEventSearch);
			_eventHasPrevious = _eventHasNext = false;
			_playbackSpeed = 1;

			if( _saveAVIMode ){
				_saveToAVI.PlaybackPlayDisconnected(e.reason);
			}else if( _saveBackupMode ){
				_saveToBackup.PlaybackPlayDisconnected(e.reason);
			}
			updateSaveButton(false);
		}

		/// <summary>
		/// Unchecking the setup button fires its handler again, which does nothing now that
		/// _setupConnected is false.
		/// </summary>
		private void screenCtrl_SetupDisconnected(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_SetupDisconnectedEvent e)
		{
			_setupConnected = false;

			if (_willClose && !connectedAny()) {
				// 가지고 있던 UI를 자원을 Release 한 후 닫기
				Application.Exit();	
				return;
			}

			showDisconnectedMessage(e.siteName, e.reason);

			btnRemoteSetup.Checked = false;
			btnFullScreen.Enabled = true;
			btnDisconnect.Enabled = true;
		}

		/// <summary>
		/// Copies the COM array of recording dates. With no dates, only search mode, reload and
		/// event query remain as options, and a message is shown. Otherwise the panel receives the
		/// dates. A Playback command line then selects the date matching _directDateTime, or shows
		/// "not found" if none matches, while a normal connection selects the last date in the
		/// reply.
		/// </summary>
		private void screenCtrl_RecordingCalendarReceived(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_RecordingCalendarReceivedEvent e)
		{
			DateTime[] recordingDates = new DateTime[e.dates.Length];
			for (int i = 0; i < e.dates.Length; i++) {
				recordingDates[i] = (DateTime)e.dates.GetValue(i);
			}

			if (recordingDates.Length == 0) {
				_frmPlayback.EnableControls(false, _frmPlayback.rdoTimeSearch,
					_frmPlayback.rdoEventSearch, _frmPlayback.btnReload, _frmPlayback.btnEventQuery);
				updateSaveButton(false);

				AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_NO_RECORDING_DATA"), 
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1);
			}
			else {
				_frmPlayback.AddRecordingDates(recordingDates);

				if( _connectMode == ConnectMode.AUTO_REMOTE_PLAYBACK ){
					// Stays -1 when no recording date has the same calendar day as the
					// command-line time. The time of day is ignored in this comparison.
					int j = -1;
					for( int i = 0; i < recordingDates.Length; ++i ){
						if( _directDateTime.Date == recordingDates[i].Date ){
							j = i;
							break;
						}
					}
					if( j != -1 ){
						_frmPlayback.SelectDate(recordingDates[j]);
						// 초기에 설정되어 있는 값을 SelectDate에 대신 지정
						_playbackTime = recordingDates[j];

						int dateFormatIndex = Setup.Instance.findInt32(SetupKey.DateFormat, SetupDefault.DateFormat);
						int timeFormatIndex = Setup.Instance.findInt32(SetupKey.TimeFormat, SetupDefault.TimeFormat);
						string dateFormat = AppConstants.DateFormat[dateFormatIndex];
						string timeFormat = AppConstants.TimeFormat[timeFormatIndex];
						if (timeFormatIndex == 0) {
							if (LanguageIdentifier.Instance.Id ==  LanguageIdentifier.LanguageId.Korean) {
								timeFormat = string.Format("{0} {1}", AppConstants.AmpmFormat, AppConstants.TimeFormat[timeFormatIndex]);
							}
							else {
								timeFormat = string.Format("{0} {1}", AppConstants.TimeFormat[timeFormatIndex], AppConstants.AmpmFormat);
							}
						}
					}else{
						_frmPlayback.EnableControls(false, _frmPlayback.rdoTimeSearch,
							_frmPlayback.rdoEventSearch, _frmPlayback.btnReload, _frmPlayback.btnEventQuery);
						updateSaveButton(false);

						AppBox.Show( this,
							LanguageIdentifier.Instance.String("IDS_NOT_FOUND"), 
							MessageBoxButtons.OK,
							MessageBoxIcon.Asterisk,
							MessageBoxDefaultButton.Button1);
					}
				}else{
                    // The last element of the reply is taken, whatever order the dates arrive in.
                    _frmPlayback.SelectDate(recordingDates[recordingDates.Length - 1]);
					// 초기에 설정되어 있는 값을 SelectDate에 대신 지정
					_playbackTime = recordingDates[recordingDates.Length-1];
				}
			}
		}

		/// <summary>
		/// Turns the recording slices of one day into 720 two-minute slots for the time table. A
		/// slice covers every slot from start to end, both inclusive, where slot = (hour * 60 +
		/// minute) / 2. A slice from 10:30 to 10:33 gives (630 / 2) = 315 to (633 / 2) = 316, so
		/// two slots. 23:59 gives slot 719, the last one. Dates are ignored, so the result depends
		/// on the time of day only.
		/// </summary>
		private Indigo.Controls.RecordingItem[] makeRecordingItems(IndigoScreenLib2.TimeSlice[] timeSlices)
		{
			int i, j, start, end;
			bool visible; // recording item is intersectable with visible cameras or not

			Indigo.Controls.RecordingItem[] items = new Indigo.Controls.RecordingItem[720];
			for (i = 0; i < 720; i++) {
				items[i] = new Indigo.Controls.RecordingItem();
			}

			for (i = 0; i < timeSlices.Length; i++) {
				start = (timeSlices[i].From.Hour * 60 + timeSlices[i].From.Minute) / 2;
				end  = (timeSlices[i].To.Hour * 60 + timeSlices[i].To.Minute) / 2;

				// Visibility is worked out once per slice, from the cameras currently on screen.
				// This is why a change of camera or layout rebuilds the slots.
				visible = isVisibleChannel(timeSlices[i].ChannelMask);

				for (j = start; j <= end; j++) {
					switch (items[j].type) {
						case Indigo.Controls.RecordingType.None:
						case Indigo.Controls.RecordingType.Unselectable:
							if (visible) {
								items[j].type = Indigo.Controls.RecordingType.Selectable;
								items[j].firstID = items[j].lastID = timeSlices[i].SectionID;
						}
							else {
								items[j].type = Indigo.Controls.RecordingType.Unselectable;
							}

							break;

						// Slot states only move one way: None or Unselectable becomes
						// Selectable once a slice covering a visible camera arrives; until then
						// it stays Unselectable. A second visible section in a Selectable slot
						// turns it into Overlapped and moves lastID while firstID keeps the first
						// one, so firstID != lastID marks a slot that holds more than one section.
						case Indigo.Controls.RecordingType.Overlapped:
						case Indigo.Controls.RecordingType.Selectable:
							if (visible &&  items[j].lastID != timeSlices[i].SectionID) {
								items[j].type = Indigo.Controls.RecordingType.Overlapped;
								items[j].lastID = timeSlices[i].SectionID;
							}

							break;
					}
				}
			}

			return items;
		}
		/// <summary>
		/// Bit i of the mask stands for recording channel i. The result is true as soon as a set
		/// bit belongs to a camera that is visible on screen. A mask of 0x6 stands for channels 1
		/// and 2, and gives true if either is visible.
		/// </summary>
		private bool isVisibleChannel (int channelMask) {
			int mask = 0x00000001;
			for (short i=0; i<IndigoScreenLib2.IndigoScreenCtrlClass2.MAX_NRECORDING_CHANS; i++) {
				if (screenCtrl.IsVisible(i) && (channelMask & mask) != 0) {
					return true;
				}
				mask <<= 1;
			}

			return false;
		}

		/// <summary>
		/// Caches the slices and fills the time table. When any recording exists, a Playback
		/// command line asks for the sections at _directDateTime, and the reply then starts play.
		/// Otherwise the last slot of the day plays backward from its last section, over the range
		/// from midnight to the next midnight. With no recording, the calendar and time table stay
		/// usable but nothing is selected.
		/// </summary>
		private void screenCtrl_RecordingTimeTableReceived(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEvent e)
		{
			_recordingTimeSlices = new IndigoScreenLib2.TimeSlice[e.timeSlices.Length];
			for(int i = 0; i < e.timeSlices.Length; i++) {
				_recordingTimeSlices[i] = (IndigoScreenLib2.TimeSlice)e.timeSlices.GetValue(i);
			}

			_frmTimeTable.timeTable.SetRecordingItems(makeRecordingItems(_recordingTimeSlices));

			// 녹화된 클립이 존재하는 경우
			if (_frmTimeTable.timeTable.LastRecordingMinutes() >= 0) {
				if( _connectMode == ConnectMode.AUTO_REMOTE_PLAYBACK ){
					_frmPlayback.EnableControls(false);
					_frmTimeTable.timeTable.Enabled = false;
					updateSaveButton(false);
					screenCtrl.RequestRecordingSectionList(_directDateTime, _directDateTime);
				}else{
					// 마지막 클립을 플레이
					_frmTimeTable.timeTable.MoveToLast();
					DateTime selectedDate = _frmPlayback.calendar.SelectedDate;
					DateTime from = selectedDate.Date;
					DateTime to = from.AddDays(1);

					RecordingItem ri = _frmTimeTable.timeTable.CurrentItem;
					// The play-type value 2 is passed as it stands, together with a section number
					// as the argument. The begin, end and time-table handlers use the same form.
					playbackPlay( (IndigoScreenLib2.iscPlayType)2, from, to,
						IndigoScreenLib2.iscPlayDirection.iscPlayDirectionBackward, ri.lastID );
				}
			}

			// 녹화된 클립이 존재하지 않는 경우
			else {
				_frmPlayback.EnableControls(false, _frmPlayback.rdoTimeSearch,
					_frmPlayback.rdoEventSearch, _frmPlayback.btnReload, _frmPlayback.btnEventQuery);
				_frmPlayback.calendar.Enabled = true;
				_frmTimeTable.timeTable.Enabled = true;
				_frmTimeTable.timeTable.CurrentMinutes = -1;
				updateSaveButton(false);
			}
		}

		/// <summary>
		/// Copies the COM array of section numbers. An open movie or backup dialog takes the list
		/// first. Otherwise no section means "not found" and the earlier position is restored. One
		/// section plays forward at once. Several sections open a chooser, and closing it without a
		/// choice, or with ID 0, restores the earlier position.
		/// </summary>
		private void screenCtrl_RecordingSectionListReceived(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_RecordingSectionListReceivedEvent e)
		{
			int[] sectionList = new int[e.sectionList.Length];
			for (int i = 0; i < e.sectionList.Length; i++) {
				sectionList[i] = (int)e.sectionList.GetValue(i);
			}

			enableLayout(true);
			
			if( _saveAVIMode ){
				_saveToAVI.setRecordingSectionList(sectionList);
				return;
			}else if( _saveBackupMode ){
				_saveToBackup.setRecordingSectionList(sectionList);
				return;
			}
				
			if (sectionList.Length == 0) {
				AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_NOT_FOUND"), 
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1);

				// Restores the time-table cursor to the last reported playback minute, since the
				// click that led here moved it.
				_frmTimeTable.timeTable.CurrentMinutes = _playbackMinutes;
				_frmTimeTable.timeTable.Enabled = true;
				_frmPlayback.EnableControls(true, _frmTimeTable.timeTable.CurrentMinutes >= 0 ?
					null : _frmPlayback.PlaybackButtons());
				updateSaveButton(true);
			}
			else if (sectionList.Length == 1) {
				playbackPlay((IndigoScreenLib2.iscPlayType)2, e.from, e.to,
					IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, sectionList[0]);
				_playbackPaused = false;
			}
			else {
				// Show Section List dialog
				FormSectionList sectionListDlg = new FormSectionList();

				for (int i = 0; i < sectionList.Length; i++) {
					sectionListDlg.AddSectionID(sectionList[i]);
				}

				sectionListDlg.Location = centerLocation(sectionListDlg.Width, sectionListDlg.Height);
				sectionListDlg.MaximizeBox = false;
				sectionListDlg.MinimizeBox = false;
				sectionListDlg.ShowIcon = false;

				if (sectionListDlg.ShowDialog() == DialogResult.OK && sectionListDlg.SelectedID != 0) {
					playbackPlay((IndigoScreenLib2.iscPlayType)2, e.from, e.to,
						IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, sectionListDlg.SelectedID);
				}
				else {
					_frmTimeTable.timeTable.CurrentMinutes = _playbackMinutes;
					_frmPlayback.EnableControls(true, _frmTimeTable.timeTable.CurrentMinutes >= 0 ?
						null : _frmPlayback.PlaybackButtons());
					_frmTimeTable.timeTable.Enabled = true;
					updateSaveButton(true);
				}
			}
		}

		/// <summary>
		/// Puts the form in its stopped state. The Stop button is checked without raising the
		/// group's event, so playButtonGroup_ItemCheck does not pause again. The speed returns to
		/// 1, the controls and layout are enabled, a message is shown for the not-found,
		/// overwritten and read-fail reasons, and the reason is forwarded to an open save dialog.
		/// The save buttons are enabled last.
		/// </summary>
		private void screenCtrl_PlaybackPlayStopped(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackPlayStoppedEvent e)
		{
			_frmPlayback.playButtonGroup.SelectWithoutEvent((int)PlayButtonID.Stop);
			_frmTimeTable.timeTable.Enabled = true;
			_playbackSpeed = 1;
			_playbackPaused = true;

			bool eventMode = _frmPlayback.PlaybackMode != PlaybackMode.TimeLapse;

			// Event search enables the controls together with Begin and End. Time search passes
			// the playback buttons only while the time table has no current minute.
			_frmPlayback.EnableControls(true, eventMode ?
				new Control[] { _frmPlayback.btnBegin, _frmPlayback.btnEnd } :
				(_frmTimeTable.timeTable.CurrentMinutes >= 0 ? null : _frmPlayback.PlaybackButtons()));
			enableLayout(true);

			if (e.reason == IndigoScreenLib2.iscPlayStopReason.iscPlayStopReasonNotFound)
			{
				AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_NOT_FOUND"), 
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1);
			}
			else if (e.reason == IndigoScreenLib2.iscPlayStopReason.iscPlayStopReasonOverwritten)
			{
				AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_DATA_HAS_BEEN_OVERWRITTEN"), 
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1);
			}
			else if (e.reason == IndigoScreenLib2.iscPlayStopReason.iscPlayStopReasonReadFail)
			{
				AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_DATA_READ_FAIL"), 
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation,
					MessageBoxDefaultButton.Button1);
			}
			else
			{
				// Event Mode 일 때 Event 네비게이션 버턴 상태 설정
				if (_frmPlayback.searchModeButtonGroup.CheckedIndex == 1) {
					_frmPlayback.btnEventQueryPrevious.Enabled = _eventHasPrevious;
					_frmPlayback.btnEventQueryNext.Enabled = _eventHasNext;
				}
			}

			if( _saveAVIMode ){
				_saveToAVI.PlaybackPlayStopped(e.reason);
			}else if( _saveBackupMode ){
				_saveToBackup.PlaybackPlayStopped(e.reason);
			}
			updateSaveButton(true);
		}

		/// <summary>
		/// Keeps every position field in step. At 13:45:20 the time table shows minute 825,
		/// _playbackMinutes becomes 825 and _playbackSeconds becomes 825 * 60 + 20 = 49520. Any
		/// time change also re-enables the layout group that a play request disabled.
		/// </summary>
		private void screenCtrl_PlaybackTimeChanged(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackTimeChangedEvent e)
		{
			_playbackTime = e.time;
			_frmTimeTable.timeTable.CurrentMinutes = e.time.Hour * 60 + e.time.Minute;
			_playbackMinutes = _frmTimeTable.timeTable.CurrentMinutes;
			_playbackSeconds = (_playbackMinutes * 60) + e.time.Second;
			enableLayout(true);

			if( _saveAVIMode ){
				_saveToAVI.PlaybackTimeChanged(e.time);
			}
		}

		/// <summary>
		/// With event dates available, a query dialog is shown. OK asks for the events of the
		/// chosen day, from 00:00:00 to 23:59:59, one list page at a time, filtered by the chosen
		/// channel and event masks. The method then returns with the controls still disabled until
		/// the list arrives. With no dates, or when the dialog is cancelled, the panel's controls
		/// are re-enabled below.
		/// </summary>
		private void screenCtrl_EventCalendarReceived(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_EventCalendarReceivedEvent e)
		{
			_frmPlayback.btnEventQuery.Enabled = true;

			DateTime[] eventDates = new DateTime[e.dates.Length];
			for (int i = 0; i < e.dates.Length; i++) {
				eventDates[i] = (DateTime)e.dates.GetValue(i);
			}

			if (eventDates.Length == 0) {
				AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_NO_EVENT"), 
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation,
					MessageBoxDefaultButton.Button1);

				_eventHasPrevious = _eventHasNext = false;
				updateSaveButton(false);
			}
			else {
				FormSimpleEventQuery formSimpleEventQuery = new FormSimpleEventQuery(eventDates, screenCtrl.VideoInCount);
				formSimpleEventQuery.Location = centerLocation(formSimpleEventQuery.Width, formSimpleEventQuery.Height);

				if (formSimpleEventQuery.ShowDialog() == DialogResult.OK) {
					DateTime from = new DateTime(formSimpleEventQuery.Date.Year,
						formSimpleEventQuery.Date.Month, formSimpleEventQuery.Date.Day);
					DateTime to = new DateTime(formSimpleEventQuery.Date.Year,
						formSimpleEventQuery.Date.Month, formSimpleEventQuery.Date.Day, 23, 59, 59);

					screenCtrl.RequestEventList(from, to, formSimpleEventQuery.ChannelMask, formSimpleEventQuery.EventMask,
						_frmPlayback.eventList.ItemCountPerPage);
					return;
				}
			}

			_frmPlayback.eventList.Unselect();

			_frmPlayback.btnReload.Enabled = true;
			_frmPlayback.btnGoToTime.Enabled = (_frmPlayback.calendar.SelectedDate != DateTime.MinValue);

			_frmPlayback.btnEventQuery.Enabled = true;
			_frmPlayback.rdoTimeSearch.Enabled = true;
			_frmPlayback.rdoEventSearch.Enabled = true;
			_frmPlayback.btnEventQueryPrevious.Enabled = _eventHasPrevious;
			_frmPlayback.btnEventQueryNext.Enabled = _eventHasNext;
			_frmPlayback.eventList.Enabled = true;
			_frmPlayback.calendar.Enabled = true;
		}

		/// <summary>
		/// Turns an event-list reply into list items. During a backup whose own event request is
		/// pending, only the has-next flag goes to the backup dialog. Otherwise the items replace
		/// the list, the paging flags are stored and the controls are re-enabled. An empty reply
		/// resets playback and shows "no event".
		/// </summary>
		private void screenCtrl_PlaybackEventListReceived(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_PlaybackEventListReceivedEvent e)
		{
			if( _saveBackupMode && _requestBackupEventList ){
				_saveToBackup.PlaybackEventListReceived(e.hasNext);
				return;
			}

			Indigo.Controls.EventList.EventItem[] eventItems = new Indigo.Controls.EventList.EventItem[e.events.Length];
			DateTime lastEventTime = DateTime.MinValue;
			for (int i = 0; i < e.events.Length; i++)
			{
				IndigoScreenLib2.IEventInfo eventInfo = (IndigoScreenLib2.IEventInfo)e.events.GetValue(i);
				// Unknown and unlisted event types keep the value 0, which is passed as the list's
				// event type.
				int alarmType = 0;
				switch (eventInfo.type)
				{
					case IndigoScreenLib2.iscEventType.iscEventTypeVideoLoss:
						alarmType = (int)Indigo.Controls.EventList.EventType.VideoLoss;
						break;

					case IndigoScreenLib2.iscEventType.iscEventTypeSensor:
						alarmType = (int)Indigo.Controls.EventList.EventType.Sensor;
						break;

					case IndigoScreenLib2.iscEventType.iscEventTypeMotion:
						alarmType = (int)Indigo.Controls.EventList.EventType.Motion;
						break;

					case IndigoScreenLib2.iscEventType.iscEventTypePanic:
						alarmType = (int)Indigo.Controls.EventList.EventType.Panic;
						break;
					case IndigoScreenLib2.iscEventType.iscEventTypeTextIn: 
						alarmType = (int)Indigo.Controls.EventList.EventType.TextIn;
						break;
					case IndigoScreenLib2.iscEventType.iscEventTypeUnknown:
						break;
				}

				// The list shows the event ID plus one, and keeps the COM event object as the
				// attachment that eventList_ItemCheck plays.
				eventItems[i] = new Indigo.Controls.EventList.EventItem((Indigo.Controls.EventList.EventType)alarmType,
					eventInfo.ID + 1, eventInfo.Time, eventInfo);
				lastEventTime = eventInfo.Time;
			}

			_eventHasPrevious = e.hasPrevious;
			_eventHasNext = e.hasNext;
			_frmPlayback.eventList.SetEvents(eventItems);

			// Enable or disable some controls
			_frmPlayback.btnReload.Enabled = true;
			_frmPlayback.btnGoToTime.Enabled = (_frmPlayback.calendar.SelectedDate != DateTime.MinValue);
			
			_frmPlayback.btnEventQuery.Enabled = true;
			_frmPlayback.rdoTimeSearch.Enabled = true;
			_frmPlayback.rdoEventSearch.Enabled = true;
			_frmPlayback.btnEventQueryPrevious.Enabled = _eventHasPrevious;
			_frmPlayback.btnEventQueryNext.Enabled = _eventHasNext;
			_frmPlayback.eventList.Enabled = e.events.Length > 0;
			_frmPlayback.calendar.Enabled = true;

			// No event
			if (eventItems.Length == 0) {
				_eventHasPrevious = _eventHasNext = false;
				_frmPlayback.eventList.Clear();
				_frmPlayback.btnEventQuery.Enabled = true;
				screenCtrl.ResetPlayback();

				AppBox.Show( this,
					LanguageIdentifier.Instance.String("IDS_NO_EVENT"), 
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation,
					MessageBoxDefaultButton.Button1);

				updateSaveButton(false);
			}
			else {
				// The time of the last event in reply order becomes the playback time, which the
				// save buttons need before they act.
				_playbackTime = lastEventTime;
			}
		}

		private void screenCtrl_SetupOsdReceived(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_SetupOsdReceivedEvent e)
		{
			// DirectCtap에서 값이 넘옴
			btnDisconnect.Enabled = true;
		}
		
		/// <summary>
		/// The movie-export events below are passed straight to the SaveToAVI dialog, which tracks
		/// the export state.
		/// </summary>
		private void screenCtrl_CloseToMovieCompleted(object sender, System.EventArgs e)
		{
			_saveToAVI.CloseAVICompleted();
		}

		private void screenCtrl_CancelToMovieCompleted(object sender, System.EventArgs e)
		{
			_saveToAVI.CancelAVICompleted();
		}

		private void screenCtrl_SaveToAVIFailed(object sender, System.EventArgs e)
		{
			_saveToAVI.SaveAVIFailed();
		}

		/// <summary>
		/// The backup events below are passed straight to the SaveToBackup dialog, which tracks the
		/// backup's progress and result.
		/// </summary>
		private void screenCtrl_BackupCompleted(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_BackupCompletedEvent e)
		{
			Console.WriteLine("screenCtrl_BackupCompleted");
			_saveToBackup.BackupCompleted(e.from, e.to, e.result);
		}

		private void screenCtrl_CancelToBackupCompleted(object sender, System.EventArgs e)
		{
			_saveToBackup.CancelBackupCompleted();
		}

		private void screenCtrl_BackupProgressChanged(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_BackupProgressChangedEvent e)
		{
			_saveToBackup.ProgressChanged(e.progress);
		}

		private void screenCtrl_BackupFailed(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_BackupFailedEvent e)
		{
			Console.WriteLine("screenCtrl_BackupFailed");
			_saveToBackup.BackupFailed(e.result);
		}

		/// <summary>
		/// The device has asked for an upgrade package. The chosen file goes back to the control
		/// together with the package code, the info length and the byte order from the event.
		/// Cancelling the file dialog sends nothing.
		/// </summary>
		private void screenCtrl_UpgradeReadyReceived(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_UpgradeReadyReceivedEvent e)
		{
			LanguageIdentifier lang = LanguageIdentifier.Instance;
			openFileDialog.Filter = lang.String("IDS_UPGRADE_PACKAGE_FILE") + "(*.pkg)|*.pkg|" + lang.String("IDS_ALL_FILES") + "(*.*)|*.*";
			if (openFileDialog.ShowDialog(this) == DialogResult.OK) {
				screenCtrl.Upgrade(openFileDialog.FileName, e.packageCode, e.packageInfoLength, e.littleEndian);
			}
		}

		private void screenCtrl_UpgradeCompleted(object sender, System.EventArgs e)
		{
			// Nothing
		}

		/// <summary>
		/// Builds a localized failure message: a heading line plus the reason. A cancelled upgrade
		/// replaces the whole message, and any reason not listed shows only the heading. The
		/// control's own message is hidden before the box appears.
		/// </summary>
		private void screenCtrl_UpgradeFailed(object sender, AxIndigoScreenLib2._IIndigoScreenCtrlEvents_UpgradeFailedEvent e)
		{
			LanguageIdentifier lang = LanguageIdentifier.Instance;
			string mesg = lang.String("IDS_UPGRADE_FAILED") + "\n";

			switch (e.reason) {
				case IndigoScreenLib2.iscUpgradeFailReason.iscUpgradeInvalidPackage :
					mesg += lang.String("IDS_UPGRADE_FAILED_INVALID_FILE");
					break;

				case IndigoScreenLib2.iscUpgradeFailReason.iscUpgradeDownloadFailed :
					mesg += lang.String("IDS_UPGRADE_FAILED_DOWNLOAD");
					break;

				case IndigoScreenLib2.iscUpgradeFailReason.iscUpgradeTmpMountFailed :
					mesg += lang.String("IDS_UPGRADE_FAILED_MOUNT");
					break;

				case IndigoScreenLib2.iscUpgradeFailReason.iscUpgradePackageOpenFailed :
					mesg += lang.String("IDS_UPGRADE_FAILED_PACKAGE_OPEN");
					break;

				case IndigoScreenLib2.iscUpgradeFailReason.iscUpgradePackageReadFailed :
					mesg += lang.String("IDS_UPGRADE_FAILED_PACKAGE_READ");
					break;

				case IndigoScreenLib2.iscUpgradeFailReason.iscUpgradePackageInstallFailed :
					mesg += lang.String("IDS_UPGRADE_FAILED_PACKAGE_INSTALL");
					break;

				case IndigoScreenLib2.iscUpgradeFailReason.iscUpgradeCancelled :
					mesg = lang.String("IDS_UPGRADE_CANCELLED");
					break;

				case IndigoScreenLib2.iscUpgradeFailReason.iscUpgradingAlready :
					mesg += lang.String("IDS_UPGRADE_FAILED_ALREADY_UPGRADING");
					break;
			}

			screenCtrl.HideMessage();
			AppBox.Show( this,
				mesg, 
				MessageBoxButtons.OK,
				MessageBoxIcon.Exclamation,
				MessageBoxDefaultButton.Button1);
		}

		/// <summary>
		/// Applies the mute state and stores it in Setup, so the next FormMain_Load restores it.
		/// </summary>
		private void muteCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			screenCtrl.MuteAudio = _frmVolume.muteCheckBox.Checked;
			Setup.Instance.updateBool(SetupKey.MuteAudio, _frmVolume.muteCheckBox.Checked);
		}

		private void volumeTrackBar_ValueChanged(object sender, System.EventArgs e)
		{
			screenCtrl.AudioVolume = (short)_frmVolume.volumeTrackBar.Value;
			Setup.Instance.updateInt32(SetupKey.AudioVolume, _frmVolume.volumeTrackBar.Value);
		}

		/// <summary>
		/// Everything stays disabled until the time table for the chosen day arrives.
		/// </summary>
		private void calendar_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			_frmPlayback.EnableControls(false);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			screenCtrl.RequestRecordingTimeTable(e.Start);
		}

		/// <summary>
		/// Plays the two-minute slot under the pointer. CurrentMinutes 825 gives a range from
		/// 13:45:00 to 13:46:59 on the selected date. A slot whose first and last section IDs
		/// differ holds several sections, so the section list is requested and the reply decides
		/// what plays. Otherwise the slot's section plays forward.
		/// </summary>
		private void timeTable_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int hour = _frmTimeTable.timeTable.CurrentMinutes / 60;
			int minute = _frmTimeTable.timeTable.CurrentMinutes - hour * 60;
			DateTime from = new DateTime(_frmPlayback.calendar.SelectedDate.Year, _frmPlayback.calendar.SelectedDate.Month,
				_frmPlayback.calendar.SelectedDate.Day, hour, minute, 0);
			DateTime to = new DateTime(_frmPlayback.calendar.SelectedDate.Year, _frmPlayback.calendar.SelectedDate.Month,
				_frmPlayback.calendar.SelectedDate.Day, hour, minute + 1, 59);

			_frmPlayback.EnableControls(false);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			RecordingItem ri = _frmTimeTable.timeTable.CurrentItem;
			int sectionID = ri.lastID;
			if (ri.firstID != ri.lastID) {
				screenCtrl.RequestRecordingSectionList(from, to);
			}
			else {
				playbackPlay((IndigoScreenLib2.iscPlayType)2, from, to,
					IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, sectionID);
			}
		}

		private void eventList_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			_frmPlayback.EnableControls(false);
			updateSaveButton(false);

			// The selected list item carries the COM event object, and the control plays that
			// object directly.
			IndigoScreenLib2.ComEventInfo eventInfo = (IndigoScreenLib2.ComEventInfo)_frmPlayback.eventList.SelectedEvent.Attachment;
			int mask = 1;

			for (int i = 0; i < screenCtrl.CameraCount; i++)
			{
				if ((eventInfo.ChannelMask & mask) != 0)
				{
					break;
				}
				mask <<= 1;
			}

			enableLayout(false);
			screenCtrl.PlayEvent(eventInfo);
		}

		/// <summary>
		/// Range that limits play and step requests. Time search uses the selected date from its
		/// start to 23:59:59, while event search leaves the range open from DateTime.MinValue to
		/// DateTime.MaxValue.
		/// </summary>
		private DateTime[] createInterval()
		{
			DateTime[] result = new DateTime[2];

			if (_frmPlayback.PlaybackMode == PlaybackMode.TimeLapse) {
				result[0] = _frmPlayback.calendar.SelectedDate;
				result[1] = new DateTime(result[0].Year, result[0].Month, result[0].Day, 23, 59, 59);
			}
			else {
				result[0] = DateTime.MinValue;
				result[1] = DateTime.MaxValue;
			}

			return result;
		}

		/// <summary>
		/// Play and Rewind both start at speed 1 and show the matching sign on screen. Stop pauses
		/// playback, and the control's stop event later restores the controls.
		/// </summary>
		private void playButtonGroup_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			_frmTimeTable.timeTable.Enabled = false;
			DateTime[] from_to = createInterval();
			PlayButtonID buttonID = (PlayButtonID)e.Index;

			switch (buttonID)
			{
				case PlayButtonID.Play:				
					_playbackSpeed = 1;
					_frmPlayback.EnableControls(false, _frmPlayback.rdoStop, _frmPlayback.rdoPlay, _frmPlayback.btnFastForward);
					playbackPlay( IndigoScreenLib2.iscPlayType.iscPlayTypePlay, from_to[0], from_to[1],
						IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, 1 );
					screenCtrl.ShowPlaybackSign(LanguageIdentifier.Instance.String("IDS_PLAY_B"), 700);
					updateSaveButton(false);
					break;

				case PlayButtonID.Rewind:
					_playbackSpeed = 1;
					_frmPlayback.EnableControls(false, _frmPlayback.rdoStop, _frmPlayback.rdoRewind, _frmPlayback.btnFastBackward);
					playbackPlay( IndigoScreenLib2.iscPlayType.iscPlayTypePlay, from_to[0], from_to[1],
						IndigoScreenLib2.iscPlayDirection.iscPlayDirectionBackward, 1 );
					screenCtrl.ShowPlaybackSign(LanguageIdentifier.Instance.String("IDS_REVERSE_PLAY_B"), 700);
					updateSaveButton(false);
					break;

				case PlayButtonID.Stop:
					playbackPause();
					break;
			}
		}

		/// <summary>
		/// Switching search mode while connected drops the other mode's data and starts afresh.
		/// Time search clears the cached slices, the calendar and the time table, then asks for the
		/// recording calendar. Event search clears the event list and paging flags, then asks for
		/// the event calendar.
		/// </summary>
		private void searchModeButtonGroup_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			switch ((PlaybackMode)e.Index)
			{
				// Time search
				case PlaybackMode.TimeLapse:
					_frmTimeTable.OpenDrawer();

					if (_playbackConnected)
					{
						_recordingTimeSlices = null;
						
						_frmPlayback.calendar.Clear();
						_frmTimeTable.timeTable.Clear();
						_playbackSpeed = 1;
						
						screenCtrl.ResetPlayback();
						screenCtrl.RequestRecordingCalendar();
					}
					break;

				// Event search
				case PlaybackMode.Event:
					_frmTimeTable.CloseDrawer();

					if (_playbackConnected)
					{
						_eventHasPrevious = _eventHasNext = false;
						_frmPlayback.eventList.Clear();
						_frmPlayback.btnEventQuery.Enabled = true;
						screenCtrl.ResetPlayback();

						btnEventQuery_Click(this, EventArgs.Empty);
					}
					break;
			}
		}

		/// <summary>
		/// Moves the time table to its first slot and plays forward from that slot's first section,
		/// up to 23:59:59 of the selected date.
		/// </summary>
		private void btnBegin_Click(object sender, System.EventArgs e)
		{
			_frmTimeTable.timeTable.MoveToFirst();

			DateTime from = _frmPlayback.calendar.SelectedDate;
			DateTime to = new DateTime(from.Year, from.Month, from.Day, 23, 59, 59);

			_frmPlayback.EnableControls(false);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			RecordingItem ri = _frmTimeTable.timeTable.CurrentItem;
			playbackPlay( (IndigoScreenLib2.iscPlayType)2, from, to,
				IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, ri.firstID );

		}

		/// <summary>
		/// Moves the time table to its last slot and plays backward from that slot's last section.
		/// The range runs from midnight of the selected date to the next midnight.
		/// </summary>
		private void btnEnd_Click(object sender, System.EventArgs e)
		{
			_frmTimeTable.timeTable.MoveToLast();

			DateTime selectedDate = _frmPlayback.calendar.SelectedDate;
			DateTime from = selectedDate.Date;
			DateTime to = from.AddDays(1);
			
			_frmPlayback.EnableControls(false);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			RecordingItem ri = _frmTimeTable.timeTable.CurrentItem;
			playbackPlay( (IndigoScreenLib2.iscPlayType)2, from, to,
				IndigoScreenLib2.iscPlayDirection.iscPlayDirectionBackward, ri.lastID );

		}

		/// <summary>
		/// Steps one frame backward within createInterval's range. btnNext_Click below steps
		/// forward the same way.
		/// </summary>
		private void btnPrevious_Click(object sender, System.EventArgs e)
		{			
			_frmPlayback.EnableControls(false);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			DateTime[] from_to = createInterval();
			playbackPlay( IndigoScreenLib2.iscPlayType.iscPlayTypeStep, from_to[0], from_to[1],
				IndigoScreenLib2.iscPlayDirection.iscPlayDirectionBackward, 1 );
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{	
			_frmPlayback.EnableControls(false);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			DateTime[] from_to = createInterval();
			playbackPlay( IndigoScreenLib2.iscPlayType.iscPlayTypeStep, from_to[0], from_to[1],
				IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, 1 );
		}

		/// <summary>
		/// Keeps the Rewind button checked without raising its event, doubles the backward speed
		/// and wraps it to 1 past MAX_PLAYBACK_SPEED. The sign reads reverse play at speed 1 and
		/// rewind with the factor above 1. At speed 4 it gets "x4", and Korean puts the factor on a
		/// new line.
		/// </summary>
		private void btnFastBackward_Click(object sender, System.EventArgs e)
		{	
			_frmPlayback.playButtonGroup.SelectWithoutEvent((int)PlayButtonID.Rewind);
			_frmPlayback.EnableControls(false, _frmPlayback.rdoStop, _frmPlayback.rdoRewind, _frmPlayback.btnFastBackward);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			DateTime[] from_to = createInterval();

			_playbackSpeed *= 2;
			if( _playbackSpeed > MAX_PLAYBACK_SPEED ){
				_playbackSpeed = 1;
			}
			playbackPlay( IndigoScreenLib2.iscPlayType.iscPlayTypePlay, from_to[0], from_to[1],
				IndigoScreenLib2.iscPlayDirection.iscPlayDirectionBackward, _playbackSpeed );

			LanguageIdentifier lang = LanguageIdentifier.Instance;
			string speedText = _playbackSpeed == 1 ?
				lang.String("IDS_REVERSE_PLAY_B") : lang.String("IDS_RW_B");
			if( 1 < _playbackSpeed ){
				speedText += lang.Id == LanguageIdentifier.LanguageId.Korean ? "\nx" : "x";
				speedText += _playbackSpeed.ToString();
			}
			screenCtrl.ShowPlaybackSign(speedText, 700);
		}

		/// <summary>
		/// The forward twin of btnFastBackward_Click, with the same speed cycle and sign. It also
		/// marks playback as not paused.
		/// </summary>
		private void btnFastForward_Click(object sender, System.EventArgs e)
		{
			_frmPlayback.playButtonGroup.SelectWithoutEvent((int)PlayButtonID.Play);
			_frmPlayback.EnableControls(false, _frmPlayback.rdoStop, _frmPlayback.rdoPlay, _frmPlayback.btnFastForward);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			DateTime[] from_to = createInterval();

			_playbackSpeed *= 2;
			if( _playbackSpeed > MAX_PLAYBACK_SPEED ){
				_playbackSpeed = 1;
			}
			playbackPlay( IndigoScreenLib2.iscPlayType.iscPlayTypePlay, from_to[0], from_to[1],
				IndigoScreenLib2.iscPlayDirection.iscPlayDirectionForward, _playbackSpeed );
			_playbackPaused = false;

			LanguageIdentifier lang = LanguageIdentifier.Instance;
			string speedText = _playbackSpeed == 1 ?
				lang.String("IDS_PLAY_B") : lang.String("IDS_FF_B");
			if( 1 < _playbackSpeed ){
				speedText += lang.Id == LanguageIdentifier.LanguageId.Korean ? "\nx" : "x";
				speedText += _playbackSpeed.ToString();
			}
			screenCtrl.ShowPlaybackSign(speedText, 700);
		}

		/// <summary>
		/// Clears the calendar and the time table and asks for the recording calendar again. The
		/// reply selects a date, as after a fresh connection.
		/// </summary>
		private void btnReload_Click(object sender, System.EventArgs e)
		{
			_frmPlayback.calendar.Clear();
			_frmTimeTable.timeTable.Clear();
			_frmPlayback.EnableControls(false);
			_frmTimeTable.timeTable.Enabled = false;
			updateSaveButton(false);

			screenCtrl.RequestRecordingCalendar();
		}

		/// <summary>
		/// The jump dialog starts at the last playback position on the selected date, rebuilt from
		/// the minute and second counters. OK asks for the sections at that exact time, and the
		/// section-list reply decides what plays.
		/// </summary>
		private void btnGoToTime_Click(object sender, System.EventArgs e)
		{
			FormJumpToTime formJumpToTime = new FormJumpToTime();

			formJumpToTime.Value = new DateTime(_frmPlayback.calendar.SelectedDate.Year, _frmPlayback.calendar.SelectedDate.Month,
				_frmPlayback.calendar.SelectedDate.Day, _playbackMinutes / 60, _playbackMinutes % 60, _playbackSeconds % 60);

			formJumpToTime.Location = centerLocation(formJumpToTime.Width, formJumpToTime.Height);

			if (formJumpToTime.ShowDialog() == DialogResult.OK)
			{
				_frmPlayback.EnableControls(false);
				_frmTimeTable.timeTable.Enabled = false;
				updateSaveButton(false);

				screenCtrl.RequestRecordingSectionList(formJumpToTime.Value, formJumpToTime.Value);
				_playbackPaused = false;
			}
		}

		private void btnEventQuery_Click(object sender, System.EventArgs e)
		{
			_frmPlayback.EnableControls(false);
			updateSaveButton(false);

			screenCtrl.RequestEventCalendar();
		}

		/// <summary>
		/// Asks for the page before the current one, using the list's page size.
		/// btnEventQueryNext_Click asks for the page after it.
		/// </summary>
		private void btnEventQueryPrevious_Click(object sender, System.EventArgs e)
		{
			_frmPlayback.EnableControls(false);
			updateSaveButton(false);

			screenCtrl.RequestEventListContinue(_frmPlayback.eventList.ItemCountPerPage, false);
		}

		private void btnEventQueryNext_Click(object sender, System.EventArgs e)
		{
			_frmPlayback.EnableControls(false);
			updateSaveButton(false);

			screenCtrl.RequestEventListContinue(_frmPlayback.eventList.ItemCountPerPage, true);
		}

		/// <summary>
		/// Shows a localized disconnect message, prefixed with "site: " when a site name is given.
		/// Some reasons show nothing: the network channel exception, the unknown and
		/// no-connecting-channel reasons, and any reason not listed. Messages under 50 characters
		/// are shown for 3500, longer ones for 5000.
		/// </summary>
		private void showDisconnectedMessage(string siteName, IndigoScreenLib2.iscDisconnect reason)
		{
			string mesg = string.Empty;

			if (0 < siteName.Length)
				mesg = siteName + ": ";

			switch (reason)
			{
				case IndigoScreenLib2.iscDisconnect.iscDisconnectUserRequest:
					mesg += LanguageIdentifier.Instance.String("IDS_DISCONNECTED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectNetworkDown:
					mesg += LanguageIdentifier.Instance.String("IDS_NETWORK_DOWN");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectNetworkUnreachable:
					mesg += LanguageIdentifier.Instance.String("IDS_NETWORK_UNREACHABLE");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectHostDown:
					mesg += LanguageIdentifier.Instance.String("IDS_REMOTE_SITE_DOWN");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectHostUnreachable:
					mesg += LanguageIdentifier.Instance.String("IDS_REMOTE_SITE_UNREACHABLE");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectHostNotFound:
					mesg += LanguageIdentifier.Instance.String("IDS_REMOTE_SITE_NOT_FOUND");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectNoServerRunning:
					mesg += LanguageIdentifier.Instance.String("IDS_NO_REMOTE_SITE_RUNNING");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectResetByPeer:
					mesg += LanguageIdentifier.Instance.String("IDS_REMOTE_SITE_RESET_CONNECTION");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectTimeout:
					mesg += LanguageIdentifier.Instance.String("IDS_CONNECTION_TIMEOUT");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectSessionClosed:
				case IndigoScreenLib2.iscDisconnect.iscDisconnectSessionException:
					mesg += LanguageIdentifier.Instance.String("IDS_DISCONNECTED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectSessionNoResponse:
					mesg += LanguageIdentifier.Instance.String("IDS_REMOTE_SITE_NO_RESPONSE");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectNetworkChannelException:
					// vsEMmsg.dll 에서 메시지 표시 없이 값만 넘어옴
					// 표시되는 메시지와는 상관없음.
					return;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectProtocolMismatch:
				case IndigoScreenLib2.iscDisconnect.iscDisconnectProfileNotSupported:
				case IndigoScreenLib2.iscDisconnect.iscDisconnectProductNotSupported:
					mesg += LanguageIdentifier.Instance.String("IDS_PROTOCOL_NOT_SUPPORTED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectOemNotSupported:
					mesg += LanguageIdentifier.Instance.String("IDS_OEM_NOT_SUPPORTED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectLoginFailed:
					mesg += LanguageIdentifier.Instance.String("IDS_LOGIN_FAILED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectUnknownUser:
					mesg += LanguageIdentifier.Instance.String("IDS_UNKNOWN_USER");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectInvalidPassword:
					mesg += LanguageIdentifier.Instance.String("IDS_INVALID_PASSWORD");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectPermissionDenied:
					mesg += LanguageIdentifier.Instance.String("IDS_PERMISSION_DENIED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectNetworkAddressChanged:
					mesg += LanguageIdentifier.Instance.String("IDS_NETWORK_ADDRESS_CHANGED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectNetworkPortChanged:
					mesg += LanguageIdentifier.Instance.String("IDS_NETWORK_PORT_CHANGED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectSystemReboot:
					mesg += LanguageIdentifier.Instance.String("IDS_REMOTE_SITE_REBOOTING");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectSystemShutdown:
					mesg += LanguageIdentifier.Instance.String("IDS_REMOTE_SITE_SHUTDOWN");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectStorageFormatted:
					mesg += LanguageIdentifier.Instance.String("IDS_STORAGE_FORMMATED");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectChannelFull:
					// For DirectCTap
					// Channel 초과
					mesg += LanguageIdentifier.Instance.String("IDS_REMOTE_SITE_CHANNEL_FULL");
					break;

				case IndigoScreenLib2.iscDisconnect.iscDisconnectMediaReadFail:
					mesg += LanguageIdentifier.Instance.String("IDS_DATA_READ_FAIL");
					break;

				// DirectCTap에서 offline message가 addRef를 두번할경우 addComment으로 온다
				case IndigoScreenLib2.iscDisconnect.iscDisconnectUnknown:
				case IndigoScreenLib2.iscDisconnect.iscDisconnectNoConnectingChannel:
					return;

				default:
					return;
			}

			screenCtrl.ShowMessage(mesg, (uint)(mesg.Length < 50 ? 3500 : 5000));
		}

		/// <summary>
		/// Site behind a camera slot. The site page gives the same selected site for every slot.
		/// The favorites page looks up the slot's site by its Guid. Any other page gives null.
		/// </summary>
		private Site selectedSite(int camera) {
			if (_frmConnect.SelectedPage == FormConnect.Page.SitePage) {
				return _frmConnect.SelectedSite;
			}
			else if (_frmConnect.SelectedPage == FormConnect.Page.FavoritePage) {
				Guid siteGuid = _frmConnect.SelectedFavorite.GetSiteGuid(camera);
				return _frmConnect.SiteFromGuid(siteGuid);
			}

			return null;
		}

		/// <summary>
		/// Camera number on the site for a slot. On the site page this is the slot number itself,
		/// and on the favorites page it is the favorite's mapping. Any other page gives
		/// InvalidCamera, which connect skips.
		/// </summary>
		private int selectedSiteCamera(int camera) {
			if (_frmConnect.SelectedPage == FormConnect.Page.SitePage) {
				return camera;
			}
			else if (_frmConnect.SelectedPage == FormConnect.Page.FavoritePage) {
				return _frmConnect.SelectedFavorite.GetSiteCamera(camera);
			}

			return AppConstants.InvalidCamera;
		}

		private bool connectedAny() {
			return _liveConnected || _playbackConnected || _setupConnected;
		}

		/// <summary>
		/// Called at load and again after local setup, since that dialog can change the language.
		/// The layout labels are fixed, and the other tips are looked up in the current language.
		/// </summary>
		private void updateToolTip() {
			LanguageIdentifier idlang = LanguageIdentifier.Instance;
			toolTip.ShowAlways = true;
			toolTip.SetToolTip(btnLayout1, "1x1");
			toolTip.SetToolTip(btnLayout4, "2x2");
			toolTip.SetToolTip(btnLayout9, "3x3");
			toolTip.SetToolTip(btnLayout16, "4x4");
			toolTip.SetToolTip(btnLayout25, "5x5");
			toolTip.SetToolTip(btnLayout36, "6x6");
			toolTip.SetToolTip(btnLayout49, "7x7");
			toolTip.SetToolTip(btnLayout64, "8x8");

			toolTip.SetToolTip(btnLive, idlang.String("IDS_REMOTE_LIVE"));
			toolTip.SetToolTip(btnPlayback, idlang.String("IDS_REMOTE_PLAYBACK"));
			toolTip.SetToolTip(btnClose, idlang.String("IDS_CLOSE"));
			toolTip.SetToolTip(btnConnect, idlang.String("IDS_CONNECT"));
			toolTip.SetToolTip(btnDisconnect, idlang.String("IDS_DISCONNECT"));
			toolTip.SetToolTip(btnRemoteSetup, idlang.String("IDS_SETUP"));
			toolTip.SetToolTip(btnFullScreen, idlang.String("IDS_FULL_SCREEN"));
			toolTip.SetToolTip(btnSaveToImage, idlang.String("IDS_SAVE_IMAGE"));
			toolTip.SetToolTip(btnSaveToMovie, idlang.String("IDS_SAVE_AVI"));
			toolTip.SetToolTip(btnSaveToBackup, idlang.String("IDS_SAVE_BACKUP"));
			toolTip.SetToolTip(btnVolume, idlang.String("IDS_VOLUME"));
			toolTip.SetToolTip(btnLayoutPrevious, idlang.String("IDS_PREVIOUS_PAGE"));
			toolTip.SetToolTip(btnLayoutNext, idlang.String("IDS_NEXT_PAGE"));
		}

		/// <summary>
		/// Refreshes both the disk list and the dialog's storage information while the connect
		/// dialog is open.
		/// </summary>
		private void frmConnect_reloadButton_Click(object sender, EventArgs e)
		{
			Console.WriteLine("before frmConnect_reloadButton");
			loadPhysicalDiskInfo();
			_frmConnect.loadStorageInfo();
			Console.WriteLine("after frmConnect_reloadButton");
		}

		/// <summary>
		/// Saves the current frame. It acts only in playback, while connected, paused and with a
		/// known playback time. FilterIndex is 1-based, so 1, 2 and 3 ask for JPEG, BMP and PNG.
		/// The result is only written to the console.
		/// </summary>
		private void btnSaveToImage_CheckedChanged(object sender, System.EventArgs e)
		{
			if( _viewMode != ViewMode.Playback ||
				!_playbackConnected ||
				!_playbackPaused ){
				return;
			}
			if (_playbackTime == DateTime.MinValue)
			{
				return;
			}
							
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.DefaultExt = "jpg";
			saveFileDialog1.Filter = "JPEG file (*.jpg)|*.jpg|BMP file (*.bmp)|*.bmp|PNG file (*.png)|*.png" ;
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.RestoreDirectory = true; 
			if( saveFileDialog1.ShowDialog() == DialogResult.OK ){
				// image를 저장한 경우 데이터가 손상되었습니다 표시 되도록
				// Event처리 되도록 수정함
				if( screenCtrl.SaveToImage( saveFileDialog1.FileName, saveFileDialog1.FilterIndex ) ){
					System.Console.WriteLine("SaveToImage success");	
				}else{
					System.Console.WriteLine("SaveToImage fail");
				}
			}
		}

		/// <summary>
		/// Opens the movie export dialog at the current position. At 13:45:20 on a given day, both
		/// the start and the end are set to that moment. Camera and audio take the control's input
		/// counts, and every codec the control lists is offered. _saveAVIMode is set only while the
		/// modal dialog is open, so replies route to it only then.
		/// </summary>
		private void btnSaveToMovie_CheckedChanged(object sender, System.EventArgs e)
		{
			if( _viewMode != ViewMode.Playback ||
				!_playbackConnected ||
				!_playbackPaused ){
				return;
			}
			if (_playbackTime == DateTime.MinValue) {
				return;
			}

			DateTime fromTime = new DateTime(_playbackTime.Year, _playbackTime.Month, _playbackTime.Day,
				_playbackMinutes / 60, _playbackMinutes % 60, _playbackSeconds % 60);

			_saveToAVI.reset();
			_saveToAVI.SetDate(fromTime);
			_saveToAVI.FromTimeValue = fromTime;
			_saveToAVI.ToTimeValue = fromTime;
			_saveToAVI.Camera = screenCtrl.VideoInCount;
			_saveToAVI.Audio = screenCtrl.AudioInCount;

			Array comCodecInfo = screenCtrl.GetCodecList();
			for( int i = 0; i < comCodecInfo.Length; ++i ){
				IndigoScreenLib2.IComCodecInfo comCodec = (IndigoScreenLib2.IComCodecInfo)comCodecInfo.GetValue(i);
				_saveToAVI.addCodecInfo(comCodec);
				System.Console.WriteLine(comCodec.Description);
			}

			_saveAVIMode = true;
			_saveToAVI.Location = centerLocation(_saveToAVI.Width, _saveToAVI.Height);
			_saveToAVI.ShowDialog();
			_saveAVIMode = false;
		}

		/// <summary>
		/// Called by the movie dialog to start an export. The view is forced to one camera, with
		/// the old layout saved in _prevLayout, and the layout buttons are synchronized. If
		/// SaveToMovie succeeds, the section list for the range is requested, and while
		/// _saveAVIMode is set the reply goes to the dialog. A false result requests nothing.
		/// </summary>
		public bool setAVIInfo(	string filename,
								DateTime from,
								DateTime to,
								int audio,
								int camera,
								IndigoScreenLib2.IComCodecInfo codec)
		{
			if( screenCtrl.ScreenLayout != IndigoScreenLib2.iscLayout.iscLayout1x1 ){
				// 일단 _layoutEnabled 값은 일단 제어하지 않음
				_prevLayout = screenCtrl.ScreenLayout;
				screenCtrl.ScreenLayoutOnly = IndigoScreenLib2.iscLayout.iscLayout1x1;
			}
			_layoutButtonGroup.Select((int)screenCtrl.ScreenLayout);

			screenCtrl.SelectedCameraOnly = (short)camera;

			// save to movie
			if( !screenCtrl.SaveToMovie(filename, from, to, audio, (IndigoScreenLib2.ComCodecInfo)codec) ){
				return false;
			}
			// 레이아웃 데이터 Request
			screenCtrl.RequestRecordingSectionList(from, to); 	
			
			return true;
		}

		/// <summary>
		/// These wrappers let the movie dialog cancel or finish the export. The control confirms
		/// through CancelToMovieCompleted or CloseToMovieCompleted.
		/// </summary>
		public void cancelAVI()
		{
			screenCtrl.RequestCancelToMovie();
		}

		public void closeAVI(bool success){
			screenCtrl.RequestCloseToMovie(success);
		}

		/// <summary>
		/// Opens the backup dialog at the current position, like the movie export, but without a
		/// codec list. After the modal dialog closes, both backup flags are cleared, so later event
		/// lists go to the playback panel again.
		/// </summary>
		private void btnSaveToBackup_CheckedChanged(object sender, System.EventArgs e)
		{
			if( _viewMode != ViewMode.Playback ||
				!_playbackConnected ||
				!_playbackPaused ){
				return;
			}
			if (_playbackTime == DateTime.MinValue) {
				return;
			}

			DateTime fromTime = new DateTime(_playbackTime.Year, _playbackTime.Month, _playbackTime.Day,
				_playbackMinutes / 60, _playbackMinutes % 60, _playbackSeconds % 60);

			_saveToBackup.reset();
			_saveToBackup.SetDate(fromTime);
			_saveToBackup.FromTimeValue = fromTime;
			_saveToBackup.ToTimeValue = fromTime;
			_saveToBackup.Camera = screenCtrl.VideoInCount;
			_saveToBackup.Audio = screenCtrl.AudioInCount;
			_saveBackupMode = true;
			_saveToBackup.Location = centerLocation(_saveToBackup.Width, _saveToBackup.Height);
			_saveToBackup.ShowDialog();
			_saveBackupMode = false;
			_requestBackupEventList = false;
		}

		/// <summary>
		/// Called by the backup dialog to start a backup. Bit i of cameraMask stands for camera i.
		/// One set bit shows that camera alone in 1x1. More bits, or none, switch to 2x2 and select
		/// the lowest chosen camera, or -1 when none is chosen. A mask of 0x5 counts cameras 0 and
		/// 2, selects camera 0 and uses 2x2.
		/// </summary>
		public bool setBackupInfo(	string filename,
									DateTime from,
									DateTime to,
									int audioMask,
									int cameraMask)
		{
			// view single camera if backing up single camera only
			int count = 0;
			int singleCamera = -1;
			int cameraBit = 0x00000001;
			for (int i = 0; i < screenCtrl.CameraCount; i++) {
				if ((cameraMask & cameraBit) != 0) {
					if (count == 0) {
						singleCamera = i;
					}
					++count;
				}
				cameraBit <<= 1;
			}

			// 싱글 채널인 경우인 경우
			if( count == 1 ){
				// 일단 _layoutEnabled 값은 일단 제어하지 않음
				_prevLayout = screenCtrl.ScreenLayout;
				screenCtrl.ScreenLayoutOnly = IndigoScreenLib2.iscLayout.iscLayout1x1;
			// 멀티 채널인 경우인 경우
			}else{
				// 일단 _layoutEnabled 값은 일단 제어하지 않음
				_prevLayout = screenCtrl.ScreenLayout;
				screenCtrl.ScreenLayoutOnly = IndigoScreenLib2.iscLayout.iscLayout2x2;
			}
			_layoutButtonGroup.Select((int)screenCtrl.ScreenLayout);
			screenCtrl.SelectedCameraOnly = (short)singleCamera;

			int eventChannelMask = 0;
			int eventMask = 0;

			// 존재 하지 않는 이벤트 마스크를 추가시키면 원하지 않는 결과값이 나올수 있음.
			eventMask |= IndigoScreenLib2.IndigoScreenCtrlClass2.ISCSEARCHEVENT_ABNORMAL;
			eventMask |= IndigoScreenLib2.IndigoScreenCtrlClass2.ISCSEARCHEVENT_ALARM;
			eventMask |= IndigoScreenLib2.IndigoScreenCtrlClass2.ISCSEARCHEVENT_MOTION;
			eventMask |= IndigoScreenLib2.IndigoScreenCtrlClass2.ISCSEARCHEVENT_SHOCKSENSOR;
			eventMask |= IndigoScreenLib2.IndigoScreenCtrlClass2.ISCSEARCHEVENT_REPORT;

			// Start backup with or without event
			if( !screenCtrl.SaveToBackup(filename, from, to, cameraMask, audioMask)) {
				return false;
			}
			_requestBackupEventList = true;

			eventChannelMask = cameraMask;

			screenCtrl.RequestEventList(from, to, eventChannelMask, eventMask, _maxEventCount);

			return true;
		}

		/// <summary>
		/// Control requests for the backup dialog. The outcome arrives through the backup events
		/// above.
		/// </summary>
		public void cancelBackup(){
			screenCtrl.RequestCancelToBackup();
		}

		public void closeBackup(){
			screenCtrl.RequestCloseToBackup();
		}

		public void pauseBackup(){
			screenCtrl.RequestPauseToBackup();
		}

		public void resumeBackup(){
			screenCtrl.RequestResumeToBackup();
		}
		/// <summary>
		/// Playback 컨트롤
		/// </summary>
		public void Play(IndigoScreenLib2.iscPlayType type, System.DateTime from, System.DateTime to,
			IndigoScreenLib2.iscPlayDirection direction, int argument)
		{
			screenCtrl.Play(type, from, to, direction, argument);
			_playbackPaused = false;
		}

		public void Pause()
		{
			screenCtrl.Pause();
		}

		/// <summary>
		/// Passes the current search mode's range, from createInterval, to the control.
		/// </summary>
		public void PlaybackInterval()
		{
			DateTime[] from_to = createInterval();
			screenCtrl.PlaybackInterval(from_to[0], from_to[1]);
		}

		public void RequestRecordingSectionList(System.DateTime from, System.DateTime to)
		{
			screenCtrl.RequestRecordingSectionList(from, to);
		}

		/// <summary>
		/// Asks for the next page of events in pages of _maxEventCount, the same size as the
		/// backup's first request.
		/// </summary>
		public void RequestEventListContinue()
		{
			screenCtrl.RequestEventListContinue(_maxEventCount, true);
		}

		/// <summary>
		/// Image, movie and backup are always enabled or disabled together.
		/// </summary>
		private void updateSaveButton(bool enable)
		{
			btnSaveToImage.Enabled = enable;
			btnSaveToBackup.Enabled = enable;
			btnSaveToMovie.Enabled = enable;
		}

		/// <summary>
		/// Places the volume popup directly above the volume button, left-aligned with it, using
		/// the button's position in this form's client area.
		/// </summary>
		private void btnVolume_Click(object sender, System.EventArgs e)
		{
			Point location;
			Point tmp = btnVolume.Location;
			location = new Point(tmp.X, btnVolume.Location.Y - _frmVolume.Size.Height);
			_frmVolume.Show(this, location);
		}

		/// <summary>
		/// Moves the selection back one page. In 4x4 with camera 20 selected, the page starts at
		/// 16, so camera 0 is selected. btnLayoutNext_Click would select 16 + 16 = 32.
		/// </summary>
		private void btnLayoutPrevious_Click(object sender, System.EventArgs e)
		{
			// NOTE : int로 나누는 것이므로 자연스럽게 반올림 처리됨
			screenCtrl.SelectedCamera = (short)(firstCameraInLayout() - cameraCountInLayout());
			enableLayoutPrevNext();
		}

		private void btnLayoutNext_Click(object sender, System.EventArgs e)
		{
			screenCtrl.SelectedCamera = (short)(firstCameraInLayout() + cameraCountInLayout());
			enableLayoutPrevNext();
		}

		/// <summary>
		/// Previous is enabled when the page does not start at camera 0, and Next when the page
		/// ends before the last camera. With 16 cameras in 4x4 the page covers 0 to 15, so both are
		/// disabled.
		/// </summary>
		private void enableLayoutPrevNext()
		{
			btnLayoutPrevious.Enabled = firstCameraInLayout() > 0;
			btnLayoutNext.Enabled = lastCameraInLayout() < screenCtrl.CameraCount - 1;
		}

		/// <summary>
		/// Integer division rounds down to the start of the page. Camera 20 in 4x4 gives 20 / 16 *
		/// 16 = 16.
		/// </summary>
		private int firstCameraInLayout()
		{
			return (screenCtrl.SelectedCamera / cameraCountInLayout()) * cameraCountInLayout();
		}

		/// <summary>
		/// The last page can be partly empty, so the result is clamped to the last camera. With 9
		/// cameras in 2x2 and camera 8 selected, 8 + 4 - 1 = 11 is clamped to 8.
		/// </summary>
		private int lastCameraInLayout()
		{
			int lastCamera = firstCameraInLayout() + cameraCountInLayout() - 1;

			if (lastCamera >= screenCtrl.CameraCount) {
				return screenCtrl.CameraCount - 1;
			}

			return lastCamera;
		}

		/// <summary>
		/// An n x n layout holds n * n cameras. A layout not listed gives 0.
		/// </summary>
		private int cameraCountInLayout()
		{
			switch (screenCtrl.ScreenLayout)
			{
				case IndigoScreenLib2.iscLayout.iscLayout1x1 : return 1;
				case IndigoScreenLib2.iscLayout.iscLayout2x2 : return 4;
				case IndigoScreenLib2.iscLayout.iscLayout3x3 : return 9;
				case IndigoScreenLib2.iscLayout.iscLayout4x4 : return 16;
				case IndigoScreenLib2.iscLayout.iscLayout5x5 : return 25;
				case IndigoScreenLib2.iscLayout.iscLayout6x6 : return 36;
				case IndigoScreenLib2.iscLayout.iscLayout7x7 : return 49;
				case IndigoScreenLib2.iscLayout.iscLayout8x8 : return 64;
				default : return 0;
			}
		}
	}
}
