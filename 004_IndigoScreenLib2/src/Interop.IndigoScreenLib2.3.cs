/*
 * Declares a managed class through which .NET code creates and drives a COM screen control, and
 * every method and event in it is extern, with no managed body. Constructing an instance makes the
 * runtime activate the COM class by its Guid. Each method call is forwarded to that COM object,
 * and each event subscription is attached to the control's outgoing event interface. The void
 * Request methods return no data, and the class declares Received events next to them, such as
 * RecordingCalendarReceived beside RequestRecordingCalendar.
 */
namespace IndigoScreenLib2
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Guid is the CLSID the runtime hands to COM activation when the class is constructed.
	/// ComSourceInterfaces names the event interface by full name in a null-terminated list, here
	/// with one entry. ClassInterface 0 is ClassInterfaceType.None, so no class interface is
	/// generated and the implemented interfaces are the only COM views. TypeLibType 2 is the
	/// FCanCreate flag. ComImport marks the type as defined by COM rather than by managed code.
	/// </summary>
	[Guid("6C9B3550-8DF6-415D-9B8F-4B1E74D08355")]
	[ComSourceInterfaces("IndigoScreenLib2._IIndigoScreenCtrlEvents\0\0")]
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	[ComImport]
	public class IndigoScreenCtrlClass : IIndigoScreenCtrl, IndigoScreenCtrl, _IIndigoScreenCtrlEvents_Event
	{
		/// <summary>
		/// InternalCall with extern leaves the body to the runtime, which dispatches the call into
		/// the COM object. DispId is the member's dispatch identifier, and each id here has to keep
		/// matching the COM definition, because late-bound callers look members up by it. camera is
		/// a signed 16-bit value, from -32768 to 32767. In COM interop a bool result is marshaled
		/// as a VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern bool IsVisible([In] short camera);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern bool IsConnecting([In] short camera);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern bool IsConnected([In] short camera);

		/// <summary>
		/// SendWindowMessage and PostWindowMessage differ here only in name and DispId (23 and 24).
		/// Both take the same three 32-bit signed ints and return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void SendWindowMessage([In] int msg, [In] int wParam, [In] int lParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void PostWindowMessage([In] int msg, [In] int wParam, [In] int lParam);

		/// <summary>
		/// alpha is a single byte, so only 0 through 255 can be passed, and a wider integer has to
		/// be cast or range-checked first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void SetAlphaBlending([In] byte alpha);

		/// <summary>
		/// The string is marshaled as a BSTR. The runtime allocates it for the call and, because
		/// the parameter is [In], frees it when the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void ShowLoading([In][MarshalAs(UnmanagedType.BStr)] string msg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern void HideLoading();

		/// <summary>
		/// waitTime is unsigned 32-bit, from 0 to 4294967295, and nothing in this declaration fixes
		/// its unit. ShowPlaybackSign takes the same string and uint pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void ShowMessage([In][MarshalAs(UnmanagedType.BStr)] string msg, [In] uint waitTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void HideMessage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void ShowPlaybackSign([In][MarshalAs(UnmanagedType.BStr)] string msg, [In] uint waitTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void HidePlaybackSign();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern void ShowPtz();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern void HidePtz();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern void Disconnect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void FullScreen();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern void RestoreScreen();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern void PrepareClose();

		/// <summary>
		/// overlay has no [In] attribute, but a by-value bool still only flows into the call, and
		/// it is marshaled as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern void InitWindow(bool overlay);

		/// <summary>
		/// timeout goes in as a uint and the outcome comes back only as a bool. SyncDisconnectLive,
		/// SyncDisconnectPlayback and SyncDisconnectSetup (42 to 44) share this shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern bool SyncDisconnect([In] uint timeout);

		/// <summary>
		/// BlockingSleep and NonBlockingSleep have identical signatures, so their difference lies
		/// entirely in the control, not in these declarations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern void BlockingSleep([In] uint Time);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern void NonBlockingSleep([In] uint Time);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern bool SyncDisconnectLive([In] uint timeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern bool SyncDisconnectPlayback([In] uint timeout);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern bool SyncDisconnectSetup([In] uint timeout);

		/// <summary>
		/// DispIds 50 to 52 make up the live block: an initializer taking nothing, a per-camera
		/// setter, and ConnectLive, which takes no address or credentials of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern void InitLiveConnectionInfo();

		/// <summary>
		/// Port is a short here, unlike the int Port of ConnectPlayback and ConnectSetup. A port
		/// above 32767 therefore has to be passed with its 16 bits kept, so 50000 becomes
		/// unchecked((short)50000) = -15536. SiteCamera is also a short, and the name, address and
		/// credentials travel as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern void SetLiveConnectionInfo([In] short camera, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Addr, [In] short Port, [In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string Passwd, [In] short SiteCamera);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void ConnectLive();

		/// <summary>
		/// Playback takes its address, int Port and credentials in this single call, unlike the
		/// live block's separate setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(70)]
		public virtual extern void ConnectPlayback([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Addr, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string Passwd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(71)]
		public virtual extern void RequestRecordingCalendar();

		/// <summary>
		/// DateTime is marshaled as a COM DATE, a double, so any part of the value finer than a
		/// millisecond is not carried.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		public virtual extern void RequestRecordingTimeTable([In] DateTime Date);

		/// <summary>
		/// The two enums cross as their underlying integers, From and To as DATEs, and Argument as
		/// a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(73)]
		public virtual extern void Play([In] iscPlayType type, [In] DateTime From, [In] DateTime To, [In] iscPlayDirection Direction, [In] int Argument);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(74)]
		public virtual extern void Pause();

		/// <summary>
		/// The event object is passed as a COM interface pointer, as MarshalAs Interface directs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		public virtual extern void PlayEvent([In][MarshalAs(UnmanagedType.Interface)] ComEventInfo Event);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(76)]
		public virtual extern void RequestEventCalendar();

		/// <summary>
		/// Both masks and MaxItemCount are 32-bit ints, so each mask carries at most 32 bits.
		/// RequestEventListContinue takes no range or masks, only a count and a Forward flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(77)]
		public virtual extern void RequestEventList([In] DateTime From, [In] DateTime To, [In] int ChannelMask, [In] int EventMask, [In] int MaxItemCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(78)]
		public virtual extern void RequestEventListContinue([In] int MaxItemCount, [In] bool Forward);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(79)]
		public virtual extern void RequestRecordingSectionList([In] DateTime From, [In] DateTime To);

		/// <summary>
		/// The result comes back as a SAFEARRAY converted to System.Array. No element type appears
		/// in the signature, so callers must cast each element themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		public virtual extern Array GetPhysicalDiskInfo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern void ConnectPlaybackPhysical([In][MarshalAs(UnmanagedType.Interface)] ComPhysicalDiskInfo Info);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(82)]
		public virtual extern void ResetPlayback();

		/// <summary>
		/// Dates goes out as a SAFEARRAY built from the managed Array, and this signature does not
		/// fix its element type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(83)]
		public virtual extern bool QueryEvent([In] Array Dates, [In] int MaxItemCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(84)]
		public virtual extern bool GotoTime([In] DateTime Date);

		/// <summary>
		/// SectionList is passed the same way as Dates in QueryEvent, as an untyped SAFEARRAY,
		/// alongside a DATE range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(85)]
		public virtual extern bool SelectSectionID([In] DateTime From, [In] DateTime To, [In] Array SectionList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(90)]
		public virtual extern bool ConnectSetup([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Addr, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string Passwd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(91)]
		public virtual extern void DisconnectSetup();

		/// <summary>
		/// PackageInfoLength and LittleEndian are passed through as an int and a VARIANT_BOOL.
		/// UpgradeReadyReceived, UpgradeCompleted and UpgradeFailed are declared among the events.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(92)]
		public virtual extern bool Upgrade([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string PackageCode, [In] int PackageInfoLength, [In] bool LittleEndian);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		public virtual extern bool SaveToImage([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int SaveFormat);

		/// <summary>
		/// Codec is a ComCodecInfo interface pointer, and GetCodecList (102) returns an untyped
		/// Array. The close and cancel requests 103 and 104 each return bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		public virtual extern bool SaveToMovie([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] DateTime From, [In] DateTime To, [In] int AudioMask, [In][MarshalAs(UnmanagedType.Interface)] ComCodecInfo Codec);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		public virtual extern Array GetCodecList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		public virtual extern bool RequestCloseToMovie([In] bool Success);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		public virtual extern bool RequestCancelToMovie();

		/// <summary>
		/// After SaveToBackup come cancel, pause, resume and close requests (106 to 109), each
		/// returning bool. BackupProgressChanged, BackupCompleted and BackupFailed appear among the
		/// events.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		public virtual extern bool SaveToBackup([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] DateTime From, [In] DateTime To, [In] int VideoMask, [In] int AudioMask);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		public virtual extern bool RequestCancelToBackup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		public virtual extern bool RequestPauseToBackup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		public virtual extern bool RequestResumeToBackup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		public virtual extern bool RequestCloseToBackup();

		/// <summary>
		/// PlaybackInterval has the highest DispId, 110, and takes its From and To as DATEs like
		/// the other range calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		public virtual extern void PlaybackInterval([In] DateTime From, [In] DateTime To);

		/// <summary>
		/// For each extern event the runtime supplies add and remove, hooking handlers to the COM
		/// connection point of the source interface named in ComSourceInterfaces. The events are
		/// listed alphabetically rather than grouped by feature.
		/// </summary>
		public virtual extern event _IIndigoScreenCtrlEvents_BackupCompletedEventHandler BackupCompleted;

		public virtual extern event _IIndigoScreenCtrlEvents_BackupFailedEventHandler BackupFailed;

		public virtual extern event _IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler BackupProgressChanged;

		public virtual extern event _IIndigoScreenCtrlEvents_CameraLClickedEventHandler CameraLClicked;

		public virtual extern event _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler CameraLDblClicked;

		public virtual extern event _IIndigoScreenCtrlEvents_CameraRClickedEventHandler CameraRClicked;

		public virtual extern event _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler CameraRDblClicked;

		public virtual extern event _IIndigoScreenCtrlEvents_CancelToBackupCompletedEventHandler CancelToBackupCompleted;

		public virtual extern event _IIndigoScreenCtrlEvents_CancelToMovieCompletedEventHandler CancelToMovieCompleted;

		public virtual extern event _IIndigoScreenCtrlEvents_CloseToMovieCompletedEventHandler CloseToMovieCompleted;

		public virtual extern event _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler EventCalendarReceived;

		public virtual extern event _IIndigoScreenCtrlEvents_LiveConnectedEventHandler LiveConnected;

		public virtual extern event _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler LiveDisconnected;

		public virtual extern event _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler PlaybackConnected;

		public virtual extern event _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler PlaybackDisconnected;

		public virtual extern event _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler PlaybackEventListReceived;

		public virtual extern event _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler PlaybackPlayStarted;

		public virtual extern event _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler PlaybackPlayStopped;

		public virtual extern event _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler PlaybackTimeChanged;

		public virtual extern event _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler RecordingCalendarReceived;

		public virtual extern event _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler RecordingSectionListReceived;

		public virtual extern event _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler RecordingTimeTableReceived;

		/// <summary>
		/// SaveToAVIFailed is the only failure event declared next to the movie methods, and
		/// CloseToMovieCompleted and CancelToMovieCompleted cover the other outcomes.
		/// </summary>
		public virtual extern event _IIndigoScreenCtrlEvents_SaveToAVIFailedEventHandler SaveToAVIFailed;

		public virtual extern event _IIndigoScreenCtrlEvents_SetupBusyEventHandler SetupBusy;

		public virtual extern event _IIndigoScreenCtrlEvents_SetupCompletedEventHandler SetupCompleted;

		public virtual extern event _IIndigoScreenCtrlEvents_SetupConnectedEventHandler SetupConnected;

		public virtual extern event _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler SetupDisconnected;

		public virtual extern event _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler SetupOsdReceived;

		public virtual extern event _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler SetupOsdSizeReceived;

		public virtual extern event _IIndigoScreenCtrlEvents_UpgradeCompletedEventHandler UpgradeCompleted;

		public virtual extern event _IIndigoScreenCtrlEvents_UpgradeFailedEventHandler UpgradeFailed;

		public virtual extern event _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler UpgradeReadyReceived;
	}
}
