/*
 * Declares the managed face of a COM screen control, so .NET code can create it, call into it and
 * receive its notifications. IndigoScreenCtrlClass is a ComImport class whose members are all
 * extern: the runtime routes each call to the COM object created from the class GUID. It forwards
 * each event subscription to the COM side. The object reports back through
 * _IIndigoScreenCtrlEvents, a dispatch-only interface it calls by DispId, and the delegate types
 * at the end mirror those members one for one so handlers can be attached with +=. Strings cross
 * as BSTR, DateTime as OLE Automation dates and System.Array as SAFEARRAY, so each signature must
 * match the COM type library exactly.
 */
namespace IndigoScreenLib
{
    using IndigoScreenLib2;

    /// <summary>
    /// IndigoScreenCtrlClass.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_IIndigoScreenCtrlEvents)), System.Runtime.InteropServices.GuidAttribute("669F3B6A-4DDA-4EEA-9FC1-6EEA7FDF0DE9"), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport]
    public class IndigoScreenCtrlClass : IIndigoScreenCtrl, IndigoScreenCtrl, _IIndigoScreenCtrlEvents_Event
    {

        /// <summary>
        /// Asks the COM object about one camera, identified by a 16-bit signed index, so valid
        /// values lie in -32768 to 32767. The method has no managed body; InternalCall with an
        /// extern declaration hands the call to the runtime's COM bridge, and the object's answer
        /// comes back as the bool. The DispId values on this class must equal the numbers the COM
        /// object assigns, because a late-bound caller resolves members by these numbers and not by
        /// name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern bool IsVisible([System.Runtime.InteropServices.InAttribute] short camera);

        /// <summary>
        /// Same calling pattern as IsVisible: a camera index goes in and a bool state comes back
        /// straight from the COM object. Nothing is cached on the managed side, so two calls in a
        /// row may return different answers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern bool IsConnecting([System.Runtime.InteropServices.InAttribute] short camera);

        /// <summary>
        /// Reports a per-camera state as a bool, like the two methods above. Passing an index that
        /// is out of range for the object is handled by the COM side, and its reaction is not
        /// defined here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern bool IsConnected([System.Runtime.InteropServices.InAttribute] short camera);

        /// <summary>
        /// Passes three 32-bit integers through unchanged. The managed side does no checking or
        /// translation, so the values must already be what the COM object expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void SendWindowMessage([System.Runtime.InteropServices.InAttribute] int msg, [System.Runtime.InteropServices.InAttribute] int wParam, [System.Runtime.InteropServices.InAttribute] int lParam);

        /// <summary>
        /// Takes the same three integers as SendWindowMessage and also returns nothing. Any
        /// difference in timing between the two is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void PostWindowMessage([System.Runtime.InteropServices.InAttribute] int msg, [System.Runtime.InteropServices.InAttribute] int wParam, [System.Runtime.InteropServices.InAttribute] int lParam);

        /// <summary>
        /// Alpha is a byte, so the caller can only pass 0 to 255. A larger int must be narrowed
        /// before the call, and an unchecked cast keeps only the low 8 bits: (byte)300 becomes 44.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern void SetAlphaBlending([System.Runtime.InteropServices.InAttribute] byte alpha);

        /// <summary>
        /// Msg is marshaled as a BSTR, so the runtime makes a COM string for the duration of the
        /// call. The object is handed a string it does not own past the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void ShowLoading([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg);

        /// <summary>
        /// Takes no arguments. The call is forwarded as is, so calling it when nothing is showing
        /// is left to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern void HideLoading();

        /// <summary>
        /// Sends a BSTR message and an unsigned 32-bit waitTime. Because waitTime is uint, negative
        /// values cannot be passed, and the largest value is 4294967295.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void ShowMessage([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [System.Runtime.InteropServices.InAttribute] uint waitTime);

        /// <summary>
        /// Parameterless counterpart call; like HideLoading, its effect when called out of turn is
        /// up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern void HideMessage();

        /// <summary>
        /// Has the same shape as ShowMessage, a BSTR followed by an unsigned wait value. This lets
        /// callers share one helper for both when building arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void ShowPlaybackSign([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [System.Runtime.InteropServices.InAttribute] uint waitTime);

        /// <summary>
        /// Forwarded with no arguments and no result, so the caller cannot tell from the call
        /// itself whether anything changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void HidePlaybackSign();

        /// <summary>
        /// No arguments and no result. Any visible effect or failure is reported, if at all, by the
        /// COM object and not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern void ShowPtz();

        /// <summary>
        /// Parameterless call paired by signature with ShowPtz; both return void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern void HidePtz();

        /// <summary>
        /// Returns void, so completion is not signalled by the call itself. SyncDisconnect below
        /// takes a timeout and returns a bool for callers that need a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern void Disconnect();

        /// <summary>
        /// No arguments and no result. The screen state after the call is owned by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        public virtual extern void FullScreen();

        /// <summary>
        /// Parameterless; forwarded directly to the COM object with nothing tracked on the managed
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern void RestoreScreen();

        /// <summary>
        /// No arguments. Whatever order the object needs between this call and releasing it is
        /// enforced by the COM side, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern void PrepareClose();

        /// <summary>
        /// No arguments and no return value. Because the managed wrapper keeps no state, calling it
        /// more than once is passed through each time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern void InitWindow();

        /// <summary>
        /// Takes an unsigned timeout and returns a bool. That lets the caller find out whether the
        /// COM object finished within the limit, unlike Disconnect, which returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern bool SyncDisconnect([System.Runtime.InteropServices.InAttribute] uint timeout);

        /// <summary>
        /// Time is unsigned, so 0 is the smallest value. The wrapper does no clamping, and the COM
        /// object decides what any value means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern void BlockingSleep([System.Runtime.InteropServices.InAttribute] uint Time);

        /// <summary>
        /// Same parameter type as BlockingSleep; the two differ only in DispId and name, and their
        /// behaviour is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern void NonBlockingSleep([System.Runtime.InteropServices.InAttribute] uint Time);

        /// <summary>
        /// Same shape as SyncDisconnect: an unsigned timeout in, a bool result out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual extern bool SyncDisconnectLive([System.Runtime.InteropServices.InAttribute] uint timeout);

        /// <summary>
        /// Follows the SyncDisconnect pattern with its own DispId, so the caller gets a bool back
        /// for this kind of connection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        public virtual extern bool SyncDisconnectPlayback([System.Runtime.InteropServices.InAttribute] uint timeout);

        /// <summary>
        /// Same bool-returning timeout pattern as the other SyncDisconnect calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual extern bool SyncDisconnectSetup([System.Runtime.InteropServices.InAttribute] uint timeout);

        /// <summary>
        /// No parameters; any connection details held for later calls live in the COM object, since
        /// this class declares no fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern void InitLiveConnectionInfo();

        /// <summary>
        /// Passes one camera's details in a single call: four BSTR strings plus Port and SiteCamera
        /// as 16-bit signed shorts. Port can therefore only be -32768 to 32767 as declared, and an
        /// unchecked (short)40000 carries the same 16 bits as -25536. ConnectPlayback and
        /// ConnectSetup take Port as int, so values cannot be moved between them without
        /// conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern void SetLiveConnectionInfo([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Addr, [System.Runtime.InteropServices.InAttribute] short Port, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string User, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Passwd, [System.Runtime.InteropServices.InAttribute] short SiteCamera);

        /// <summary>
        /// Takes no arguments, so it can only act on details the COM object already holds, such as
        /// those passed in by SetLiveConnectionInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        public virtual extern void ConnectLive();

        /// <summary>
        /// Takes all connection details in one call, with Port as a 32-bit int and the four strings
        /// as BSTRs. No value is stored on the managed side between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(70)]
        public virtual extern void ConnectPlayback([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Addr, [System.Runtime.InteropServices.InAttribute] int Port, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string User, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Passwd);

        /// <summary>
        /// Returns void, so nothing about the request's result comes back from this call. The event
        /// interface has a RecordingCalendarReceived member that delivers an Array of Dates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(71)]
        public virtual extern void RequestRecordingCalendar();

        /// <summary>
        /// Date crosses as an OLE Automation DATE, a double counting days from midnight 30 December
        /// 1899. For example, midnight on 1 January 1900 is 2.0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(72)]
        public virtual extern void RequestRecordingTimeTable([System.Runtime.InteropServices.InAttribute] System.DateTime Date);

        /// <summary>
        /// Takes two enums and two dates. Both enums cross as their integral values. From and To
        /// are converted to OLE dates, and Argument is an int passed unchanged. The wrapper does
        /// not check that From comes before To.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(73)]
        public virtual extern void Play([System.Runtime.InteropServices.InAttribute] iscPlayType type, [System.Runtime.InteropServices.InAttribute] System.DateTime From, [System.Runtime.InteropServices.InAttribute] System.DateTime To, [System.Runtime.InteropServices.InAttribute] iscPlayDirection Direction, [System.Runtime.InteropServices.InAttribute] int Argument);

        /// <summary>
        /// Parameterless; forwarded directly to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(74)]
        public virtual extern void Pause();

        /// <summary>
        /// Event is marshaled as a COM interface pointer (UnmanagedType.Interface). The caller must
        /// pass an object that implements ComEventInfo for the runtime to hand it over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(75)]
        public virtual extern void PlayEvent([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ComEventInfo Event);

        /// <summary>
        /// Returns void; the event interface's EventCalendarReceived member delivers an Array of
        /// Dates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        public virtual extern void RequestEventCalendar();

        /// <summary>
        /// Takes a time range, two 32-bit masks and an item cap. The masks pass through unchanged,
        /// so their bit meanings are set by the COM object. MaxItemCount is signed, so a negative
        /// value reaches the object as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(78)]
        public virtual extern void RequestEventList([System.Runtime.InteropServices.InAttribute] System.DateTime From, [System.Runtime.InteropServices.InAttribute] System.DateTime To, [System.Runtime.InteropServices.InAttribute] int ChannelMask, [System.Runtime.InteropServices.InAttribute] int EventMask, [System.Runtime.InteropServices.InAttribute] int MaxItemCount);

        /// <summary>
        /// Takes a count and a direction flag. PlaybackEventListReceived carries HasPrevious and
        /// HasNext flags, which a caller can check before asking to continue forward or back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(79)]
        public virtual extern void RequestEventListContinue([System.Runtime.InteropServices.InAttribute] int MaxItemCount, [System.Runtime.InteropServices.InAttribute] bool Forward);

        /// <summary>
        /// Sends a date range as two OLE dates. The event interface's RecordingSectionListReceived
        /// returns a From, a To and a SectionList array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(82)]
        public virtual extern void RequestRecordingSectionList([System.Runtime.InteropServices.InAttribute] System.DateTime From, [System.Runtime.InteropServices.InAttribute] System.DateTime To);

        /// <summary>
        /// Returns an untyped System.Array, marshaled from a SAFEARRAY. The element type is not
        /// declared, so callers must cast each element and cannot rely on compile-time checking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(83)]
        public virtual extern System.Array GetPhysicalDiskInfo();

        /// <summary>
        /// Info is passed as a COM interface pointer, so it must be an object that implements
        /// ComPhysicalDiskInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(84)]
        public virtual extern void ConnectPlaybackPhysical([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ComPhysicalDiskInfo Info);

        /// <summary>
        /// No arguments and no result; forwarded as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(85)]
        public virtual extern void ResetPlayback();

        /// <summary>
        /// Dates is an untyped Array marshaled as a SAFEARRAY, so the element type the object
        /// accepts is fixed by the COM side. The bool result is the only feedback the call gives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(86)]
        public virtual extern bool QueryEvent([System.Runtime.InteropServices.InAttribute] System.Array Dates, [System.Runtime.InteropServices.InAttribute] int MaxItemCount);

        /// <summary>
        /// Date is converted to an OLE date on the way in. The bool result is the caller's only
        /// in-call signal of how the request went.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(87)]
        public virtual extern bool GotoTime([System.Runtime.InteropServices.InAttribute] System.DateTime Date);

        /// <summary>
        /// Takes a date range and an untyped Array. Its parameter list matches
        /// RecordingSectionListReceived, so a list received there can be passed back here with the
        /// same range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(88)]
        public virtual extern bool SelectSectionID([System.Runtime.InteropServices.InAttribute] System.DateTime From, [System.Runtime.InteropServices.InAttribute] System.DateTime To, [System.Runtime.InteropServices.InAttribute] System.Array SectionList);

        /// <summary>
        /// Unlike ConnectPlayback, this returns a bool, so the call itself reports a result. Port
        /// is an int here as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(90)]
        public virtual extern bool ConnectSetup([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Addr, [System.Runtime.InteropServices.InAttribute] int Port, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string User, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Passwd);

        /// <summary>
        /// Parameterless and void; the bool-returning SyncDisconnectSetup exists for callers that
        /// need a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(91)]
        public virtual extern void DisconnectSetup();

        /// <summary>
        /// Each event below is extern. Adding or removing a handler is forwarded through the
        /// _IIndigoScreenCtrlEvents_Event interface the class implements, and handlers run when the
        /// COM object calls the matching member of _IIndigoScreenCtrlEvents.
        /// </summary>
        public virtual extern event _IIndigoScreenCtrlEvents_CameraLClickedEventHandler CameraLClicked;

        public virtual extern event _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler CameraLDblClicked;

        public virtual extern event _IIndigoScreenCtrlEvents_CameraRClickedEventHandler CameraRClicked;

        public virtual extern event _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler CameraRDblClicked;

        /// <summary>
        /// Carries no arguments; a handler learns only that the notification fired.
        /// </summary>
        public virtual extern event _IIndigoScreenCtrlEvents_LiveConnectedEventHandler LiveConnected;

        /// <summary>
        /// Delivers a site name, an iscDisconnect reason and a raw int ErrorCode, using the
        /// delegate that mirrors _IIndigoScreenCtrlEvents.LiveDisconnected.
        /// </summary>
        public virtual extern event _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler LiveDisconnected;

        public virtual extern event _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler PlaybackConnected;

        public virtual extern event _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler PlaybackDisconnected;

        public virtual extern event _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler RecordingCalendarReceived;

        /// <summary>
        /// Receives the TimeSlices array as an untyped System.Array, so handlers must cast its
        /// elements themselves.
        /// </summary>
        public virtual extern event _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler RecordingTimeTableReceived;

        public virtual extern event _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler PlaybackPlayStarted;

        public virtual extern event _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler PlaybackPlayStopped;

        /// <summary>
        /// Handlers get the time as a DateTime converted from the OLE date the COM object sends.
        /// </summary>
        public virtual extern event _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler PlaybackTimeChanged;

        /// <summary>
        /// Handlers receive HasPrevious, HasNext and an untyped Events array in one call.
        /// </summary>
        public virtual extern event _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler PlaybackEventListReceived;

        public virtual extern event _IIndigoScreenCtrlEvents_SetupConnectedEventHandler SetupConnected;

        public virtual extern event _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler SetupDisconnected;

        public virtual extern event _IIndigoScreenCtrlEvents_SetupBusyEventHandler SetupBusy;

        public virtual extern event _IIndigoScreenCtrlEvents_SetupCompletedEventHandler SetupCompleted;

        /// <summary>
        /// The Stream argument is a COM IStream interface pointer owned by the COM object; handlers
        /// read from it through that interface.
        /// </summary>
        public virtual extern event _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler SetupOsdReceived;

        /// <summary>
        /// Delivers six ints describing screen and dialog geometry, passed through unchanged.
        /// </summary>
        public virtual extern event _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler SetupOsdSizeReceived;

        public virtual extern event _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler RecordingSectionListReceived;

        public virtual extern event _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler EventCalendarReceived;
    }
    
    /// <summary>
    /// Pack = 4 with two uint fields gives a sequential 8-byte layout with no padding, matching the
    /// Win32 FILETIME memory layout.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct _FILETIME
    {
        /// <summary>
        /// Low 32 bits of the 64-bit FILETIME count of 100-nanosecond intervals since 1 January
        /// 1601 UTC.
        /// </summary>
        public uint dwLowDateTime;
        /// <summary>
        /// High 32 bits; the full value is ((ulong)dwHighDateTime &lt;&lt; 32) | dwLowDateTime. For
        /// example, high 1 and low 0 give 4294967296 intervals, about 429.5 seconds.
        /// </summary>
        public uint dwHighDateTime;
    }
    
    /// <summary>
    /// Dispatch-only event interface: the COM object raises each notification through IDispatch by
    /// DispId. These DispIds number separately from the control's method DispIds, so 20 to 22 here
    /// do not clash with IsVisible and its neighbours. Renaming a member is harmless, but changing
    /// a DispId or parameter list breaks delivery.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.GuidAttribute("47B59F7D-27CE-4F5E-9BB9-DE07C0C3E803"), System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport]
    public interface _IIndigoScreenCtrlEvents
    {
        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, without the runtime adding
        /// HRESULT-to-exception translation. Camera is a 16-bit index, and x and y are 32-bit ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void CameraLClicked([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute] int x, [System.Runtime.InteropServices.InAttribute] int y);

        /// <summary>
        /// Same three arguments as CameraLClicked, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void CameraLDblClicked([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute] int x, [System.Runtime.InteropServices.InAttribute] int y);

        /// <summary>
        /// Same argument shape as the left-click members; only the DispId distinguishes it on the
        /// COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void CameraRClicked([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute] int x, [System.Runtime.InteropServices.InAttribute] int y);

        /// <summary>
        /// Fourth camera-click member with the identical camera, x, y signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void CameraRDblClicked([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute] int x, [System.Runtime.InteropServices.InAttribute] int y);

        /// <summary>
        /// Carries no arguments; the DispId alone identifies the notification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void LiveConnected();

        /// <summary>
        /// SiteName crosses as a BSTR, Reason as the iscDisconnect enum's integral value, and
        /// ErrorCode as a raw int that is not decoded here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void LiveDisconnected([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.InAttribute] iscDisconnect Reason, [System.Runtime.InteropServices.InAttribute] int ErrorCode);

        /// <summary>
        /// No arguments; identified only by DispId 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void PlaybackConnected();

        /// <summary>
        /// Same siteName, Reason, ErrorCode shape as LiveDisconnected, so one handler body can
        /// serve both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void PlaybackDisconnected([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.InAttribute] iscDisconnect Reason, [System.Runtime.InteropServices.InAttribute] int ErrorCode);

        /// <summary>
        /// Dates arrives as a SAFEARRAY surfaced as an untyped System.Array; its element type is
        /// set by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void RecordingCalendarReceived([System.Runtime.InteropServices.InAttribute] System.Array Dates);

        /// <summary>
        /// TimeSlices is an untyped array as well; handlers must cast elements themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void RecordingTimeTableReceived([System.Runtime.InteropServices.InAttribute] System.Array TimeSlices);

        /// <summary>
        /// Parameterless notification under DispId 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void PlaybackPlayStarted();

        /// <summary>
        /// The reason crosses as the iscPlayStopReason enum's integral value; a number with no
        /// named member still arrives as that enum type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void PlaybackPlayStopped([System.Runtime.InteropServices.InAttribute] iscPlayStopReason Reason);

        /// <summary>
        /// Time is converted from an OLE date to DateTime before the handler sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        void PlaybackTimeChanged([System.Runtime.InteropServices.InAttribute] System.DateTime Time);

        /// <summary>
        /// The two flags arrive alongside the Events array. RequestEventListContinue's Forward flag
        /// can be chosen from them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void PlaybackEventListReceived([System.Runtime.InteropServices.InAttribute] bool HasPrevious, [System.Runtime.InteropServices.InAttribute] bool HasNext, [System.Runtime.InteropServices.InAttribute] System.Array Events);

        /// <summary>
        /// Parameterless; identified by DispId 15.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        void SetupConnected();

        /// <summary>
        /// Same three-argument disconnect shape as LiveDisconnected and PlaybackDisconnected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        void SetupDisconnected([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.InAttribute] iscDisconnect Reason, [System.Runtime.InteropServices.InAttribute] int ErrorCode);

        /// <summary>
        /// No arguments; its meaning is carried by the DispId alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        void SetupBusy();

        /// <summary>
        /// Parameterless notification under DispId 18.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        void SetupCompleted();

        /// <summary>
        /// The stream is passed as a COM interface pointer, with OffsetX and OffsetY as plain ints
        /// alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        void SetupOsdReceived([System.Runtime.InteropServices.InAttribute] int OffsetX, [System.Runtime.InteropServices.InAttribute] int OffsetY, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream Stream);

        /// <summary>
        /// Six ints in a fixed order: screen width and height, then dialog left, top, width and
        /// height. Reordering them would shift every value into the wrong parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        void SetupOsdSizeReceived([System.Runtime.InteropServices.InAttribute] int ScreenWidth, [System.Runtime.InteropServices.InAttribute] int ScreenHeight, [System.Runtime.InteropServices.InAttribute] int DialogLeft, [System.Runtime.InteropServices.InAttribute] int DialogTop, [System.Runtime.InteropServices.InAttribute] int DialogWidth, [System.Runtime.InteropServices.InAttribute] int DialogHeight);

        /// <summary>
        /// Same parameter list as SelectSectionID, so a received range and list can be passed back
        /// there unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        void RecordingSectionListReceived([System.Runtime.InteropServices.InAttribute] System.DateTime From, [System.Runtime.InteropServices.InAttribute] System.DateTime To, [System.Runtime.InteropServices.InAttribute] System.Array SectionList);

        /// <summary>
        /// Dates arrives as an untyped array, in the same way as RecordingCalendarReceived.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        void EventCalendarReceived([System.Runtime.InteropServices.InAttribute] System.Array Dates);
    }
    
    /// <summary>
    /// Each delegate below matches one _IIndigoScreenCtrlEvents member parameter for parameter,
    /// including the marshaling attributes, so handlers get the same values the COM object sent.
    /// ComVisible(false) keeps the delegate types out of COM's view.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CameraLClickedEventHandler([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute] int x, [System.Runtime.InteropServices.InAttribute] int y);
    
    /// <summary>
    /// Mirrors CameraLDblClicked: camera, x and y.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute] int x, [System.Runtime.InteropServices.InAttribute] int y);
    
    /// <summary>
    /// Mirrors CameraRClicked with the same three parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CameraRClickedEventHandler([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute] int x, [System.Runtime.InteropServices.InAttribute] int y);
    
    /// <summary>
    /// Mirrors CameraRDblClicked with the same three parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler([System.Runtime.InteropServices.InAttribute] short camera, [System.Runtime.InteropServices.InAttribute] int x, [System.Runtime.InteropServices.InAttribute] int y);
    
    /// <summary>
    /// Mirrors EventCalendarReceived; the Dates array stays untyped.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler([System.Runtime.InteropServices.InAttribute] System.Array Dates);
    
    /// <summary>
    /// Mirrors the parameterless LiveConnected notification.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_LiveConnectedEventHandler();
    
    /// <summary>
    /// Mirrors LiveDisconnected, keeping siteName marshaled as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.InAttribute] iscDisconnect Reason, [System.Runtime.InteropServices.InAttribute] int ErrorCode);
    
    /// <summary>
    /// Mirrors the parameterless PlaybackConnected notification.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler();
    
    /// <summary>
    /// Mirrors PlaybackDisconnected, with the same three parameters as the live variant.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.InAttribute] iscDisconnect Reason, [System.Runtime.InteropServices.InAttribute] int ErrorCode);
    
    /// <summary>
    /// Mirrors PlaybackEventListReceived: two flags followed by the untyped Events array.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler([System.Runtime.InteropServices.InAttribute] bool HasPrevious, [System.Runtime.InteropServices.InAttribute] bool HasNext, [System.Runtime.InteropServices.InAttribute] System.Array Events);
    
    /// <summary>
    /// Mirrors the parameterless PlaybackPlayStarted notification.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler();
    
    /// <summary>
    /// Mirrors PlaybackPlayStopped with its single enum reason.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler([System.Runtime.InteropServices.InAttribute] iscPlayStopReason Reason);
    
    /// <summary>
    /// Mirrors PlaybackTimeChanged; the handler receives a DateTime.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler([System.Runtime.InteropServices.InAttribute] System.DateTime Time);
    
    /// <summary>
    /// Mirrors RecordingCalendarReceived with an untyped Dates array.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler([System.Runtime.InteropServices.InAttribute] System.Array Dates);
    
    /// <summary>
    /// Mirrors RecordingSectionListReceived: From, To and SectionList in that order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler([System.Runtime.InteropServices.InAttribute] System.DateTime From, [System.Runtime.InteropServices.InAttribute] System.DateTime To, [System.Runtime.InteropServices.InAttribute] System.Array SectionList);
    
    /// <summary>
    /// Mirrors RecordingTimeTableReceived with an untyped TimeSlices array.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler([System.Runtime.InteropServices.InAttribute] System.Array TimeSlices);
    
    /// <summary>
    /// Mirrors the parameterless SetupBusy notification.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupBusyEventHandler();
    
    /// <summary>
    /// Mirrors the parameterless SetupCompleted notification.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupCompletedEventHandler();
    
    /// <summary>
    /// Mirrors the parameterless SetupConnected notification.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupConnectedEventHandler();
    
    /// <summary>
    /// Mirrors SetupDisconnected with siteName, Reason and ErrorCode.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.InAttribute] iscDisconnect Reason, [System.Runtime.InteropServices.InAttribute] int ErrorCode);
    
    /// <summary>
    /// Mirrors SetupOsdReceived, keeping Stream marshaled as a COM interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler([System.Runtime.InteropServices.InAttribute] int OffsetX, [System.Runtime.InteropServices.InAttribute] int OffsetY, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream Stream);
    
    /// <summary>
    /// Mirrors SetupOsdSizeReceived; the six ints must stay in this order to line up with the COM
    /// member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler([System.Runtime.InteropServices.InAttribute] int ScreenWidth, [System.Runtime.InteropServices.InAttribute] int ScreenHeight, [System.Runtime.InteropServices.InAttribute] int DialogLeft, [System.Runtime.InteropServices.InAttribute] int DialogTop, [System.Runtime.InteropServices.InAttribute] int DialogWidth, [System.Runtime.InteropServices.InAttribute] int DialogHeight);
}
