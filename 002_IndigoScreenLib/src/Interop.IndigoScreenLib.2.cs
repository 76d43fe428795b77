/*
 * Declares the managed side of a COM screen control so .NET code can call into a native component
 * through runtime-generated wrappers instead of method bodies. Two enums carry playback mode and
 * direction into the control's Play call as plain integers. IIndigoScreenCtrl is the control's
 * command surface, and each member is bound to the native object by its DispId and its position.
 * ISequentialStream and IStream mirror the standard COM stream interfaces; IStream repeats its
 * base's members first so its slot order matches the native vtable. The parameter types chosen
 * here fix how strings, dates, booleans and object references are marshaled across that boundary.
 */
namespace IndigoScreenLib
{
  using IndigoScreenLib2;

  /// <summary>
  /// Passed by value as the first argument of Play, so the explicit numbers are what the native
  /// side receives; renumbering a member changes the request sent.
  /// </summary>
  public enum iscPlayType
  {
    
    /// <summary>
    /// Value 0, also the default of an uninitialised iscPlayType field, so a zeroed value selects
    /// this mode.
    /// </summary>
    Normal = 0,
    
    /// <summary>
    /// Value 1; the meaning of Play's Argument for this mode is decided by the native control, not
    /// here.
    /// </summary>
    StepByStep = 1,
    
    /// <summary>
    /// Value 2; kept explicit so adding members above it cannot shift it.
    /// </summary>
    Event = 2,
  }

  /// <summary>
  /// Members carry no explicit values, so they number from 0 in declaration order; inserting or
  /// reordering members changes what Play's Direction parameter sends.
  /// </summary>
  public enum iscPlayDirection
  {
    
    /// <summary>
    /// Implicitly 0, so a default or zeroed iscPlayDirection means this direction.
    /// </summary>
    Forward,
    
    /// <summary>
    /// Implicitly 1, the only other value; Play's signature accepts any int cast to this enum.
    /// </summary>
    Backward,
  }

  /// <summary>
  /// The Guid must equal the native interface identifier or casting the COM object to this
  /// interface fails. Because the interface is imported, members are matched by declaration order
  /// as well as by DispId, so new members must be added in the native order and existing ones never
  /// moved.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("2DA41EAB-B59D-43B9-B365-CD95E21EBA9F")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
  public interface IIndigoScreenCtrl
  {
    
    /// <summary>
    /// Boolean results on COM interop interfaces marshal by default as VARIANT_BOOL, so the native
    /// side returns its true/false form and the runtime converts it. The camera argument is a
    /// 16-bit short, limiting indices to -32768..32767.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool IsVisible([System.Runtime.InteropServices.InAttribute()] short camera);
    
    /// <summary>
    /// Same camera-index convention as IsVisible; DispIds 20, 21 and 22 are consecutive, so these
    /// three occupy adjacent dispatch numbers.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool IsConnecting([System.Runtime.InteropServices.InAttribute()] short camera);
    
    /// <summary>
    /// Returns a per-camera status like the two members above, taking the same short camera index.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool IsConnected([System.Runtime.InteropServices.InAttribute()] short camera);
    
    /// <summary>
    /// Message and both arguments are 32-bit ints, so pointer-sized values cannot be passed intact
    /// through wParam or lParam in a 64-bit process; only values that fit in 32 bits survive.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SendWindowMessage([System.Runtime.InteropServices.InAttribute()] int msg, [System.Runtime.InteropServices.InAttribute()] int wParam, [System.Runtime.InteropServices.InAttribute()] int lParam);
    
    /// <summary>
    /// Shares SendWindowMessage's signature, with the same 32-bit limit on every argument.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void PostWindowMessage([System.Runtime.InteropServices.InAttribute()] int msg, [System.Runtime.InteropServices.InAttribute()] int wParam, [System.Runtime.InteropServices.InAttribute()] int lParam);
    
    /// <summary>
    /// Alpha is a byte, so callers can only pass 0..255; a larger int must be cast first and wraps,
    /// for example 300 becomes 44.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetAlphaBlending([System.Runtime.InteropServices.InAttribute()] byte alpha);
    
    /// <summary>
    /// The string is marshaled as a BSTR that the interop layer allocates for the call and frees
    /// after it returns.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ShowLoading([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg);
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void HideLoading();
    
    /// <summary>
    /// Message text goes as a BSTR; waitTime is unsigned 32-bit, so negative values cannot be
    /// expressed and uint.MaxValue is the largest.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(28)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ShowMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [System.Runtime.InteropServices.InAttribute()] uint waitTime);
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(29)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void HideMessage();
    
    /// <summary>
    /// Same shape as ShowMessage: BSTR text plus an unsigned 32-bit wait value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(30)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ShowPlaybackSign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [System.Runtime.InteropServices.InAttribute()] uint waitTime);
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(31)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void HidePlaybackSign();
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(32)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ShowPtz();
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(33)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void HidePtz();
    
    /// <summary>
    /// Unlike the SyncDisconnect members it returns nothing, so a caller gets no success flag from
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(34)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Disconnect();
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(35)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FullScreen();
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(36)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RestoreScreen();
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(37)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void PrepareClose();
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(38)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void InitWindow();
    
    /// <summary>
    /// The timeout is unsigned 32-bit and the bool result is converted from VARIANT_BOOL; what the
    /// native side does at the limit is not fixed by this declaration.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(39)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool SyncDisconnect([System.Runtime.InteropServices.InAttribute()] uint timeout);
    
    /// <summary>
    /// Time is unsigned 32-bit; the unit is fixed by the native control, not by this declaration.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(40)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void BlockingSleep([System.Runtime.InteropServices.InAttribute()] uint Time);
    
    /// <summary>
    /// Same signature as BlockingSleep.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(41)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void NonBlockingSleep([System.Runtime.InteropServices.InAttribute()] uint Time);
    
    /// <summary>
    /// DispIds 42 to 44 are the three per-area variants of SyncDisconnect, each taking a uint
    /// timeout and returning a bool.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(42)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool SyncDisconnectLive([System.Runtime.InteropServices.InAttribute()] uint timeout);
    
    /// <summary>
    /// Same signature as SyncDisconnectLive.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(43)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool SyncDisconnectPlayback([System.Runtime.InteropServices.InAttribute()] uint timeout);
    
    /// <summary>
    /// Same signature as SyncDisconnectLive.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(44)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool SyncDisconnectSetup([System.Runtime.InteropServices.InAttribute()] uint timeout);
    
    /// <summary>
    /// DispIds jump from 44 to 50 here; numbers need not be contiguous, but each must equal the
    /// native member's number.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(50)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void InitLiveConnectionInfo();
    
    /// <summary>
    /// Port and SiteCamera are signed 16-bit shorts, unlike the int Port of ConnectPlayback and
    /// ConnectSetup, so a port above 32767 must be passed as its wrapped value, for example 50000
    /// becomes -15536 through an unchecked cast. The four strings each become a separate BSTR for
    /// the call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(51)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetLiveConnectionInfo([System.Runtime.InteropServices.InAttribute()] short camera, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Addr, [System.Runtime.InteropServices.InAttribute()] short Port, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string User, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Passwd, [System.Runtime.InteropServices.InAttribute()] short SiteCamera);
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(52)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ConnectLive();
    
    /// <summary>
    /// DispIds jump from 52 to 70. Port here is a full 32-bit int, so any port number passes
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(70)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ConnectPlayback([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Addr, [System.Runtime.InteropServices.InAttribute()] int Port, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string User, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Passwd);
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(71)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RequestRecordingCalendar();
    
    /// <summary>
    /// DateTime parameters marshal by default as an OLE Automation DATE, a double counting days
    /// from 30 December 1899. DateTime.MinValue cannot be represented that way, so the conversion
    /// fails.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(72)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RequestRecordingTimeTable([System.Runtime.InteropServices.InAttribute()] System.DateTime Date);
    
    /// <summary>
    /// Both DateTime values become OLE DATEs, and the two enums travel as their integer values, so
    /// an int cast to iscPlayType or iscPlayDirection outside the declared members still reaches
    /// the native side unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(73)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Play([System.Runtime.InteropServices.InAttribute()] IndigoScreenLib.iscPlayType type, [System.Runtime.InteropServices.InAttribute()] System.DateTime From, [System.Runtime.InteropServices.InAttribute()] System.DateTime To, [System.Runtime.InteropServices.InAttribute()] IndigoScreenLib.iscPlayDirection Direction, [System.Runtime.InteropServices.InAttribute()] int Argument);
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(74)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Pause();
    
    /// <summary>
    /// MarshalAs Interface passes the object's COM interface pointer directly, not wrapped in a
    /// VARIANT; the argument must be a COM object that exposes the ComEventInfo interface.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(75)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void PlayEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ComEventInfo Event);
    
    /// <summary>
    /// DispId 76 is skipped between PlayEvent and this member.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(77)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RequestEventCalendar();
    
    /// <summary>
    /// Both bounds become OLE DATEs; the two masks and MaxItemCount are 32-bit ints whose meaning
    /// is decided by the native control.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(78)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RequestEventList([System.Runtime.InteropServices.InAttribute()] System.DateTime From, [System.Runtime.InteropServices.InAttribute()] System.DateTime To, [System.Runtime.InteropServices.InAttribute()] int ChannelMask, [System.Runtime.InteropServices.InAttribute()] int EventMask, [System.Runtime.InteropServices.InAttribute()] int MaxItemCount);
    
    /// <summary>
    /// Takes only a count and a bool direction, with no time range.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(79)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RequestEventListContinue([System.Runtime.InteropServices.InAttribute()] int MaxItemCount, [System.Runtime.InteropServices.InAttribute()] bool Forward);
    
    /// <summary>
    /// DispIds 80 and 81 are skipped before this member; both bounds marshal as OLE DATEs.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(82)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RequestRecordingSectionList([System.Runtime.InteropServices.InAttribute()] System.DateTime From, [System.Runtime.InteropServices.InAttribute()] System.DateTime To);
    
    /// <summary>
    /// Returns a weakly typed System.Array, so the element type is not fixed here and callers must
    /// cast each element before use.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(83)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    System.Array GetPhysicalDiskInfo();
    
    /// <summary>
    /// Takes a ComPhysicalDiskInfo passed as a raw interface pointer, like PlayEvent's argument.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(84)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ConnectPlaybackPhysical([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ComPhysicalDiskInfo Info);
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(85)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ResetPlayback();
    
    /// <summary>
    /// Dates is an untyped System.Array, so the element type the native side expects is not checked
    /// at compile time.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(86)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool QueryEvent([System.Runtime.InteropServices.InAttribute()] System.Array Dates, [System.Runtime.InteropServices.InAttribute()] int MaxItemCount);
    
    /// <summary>
    /// Takes one DateTime, marshaled as an OLE DATE, and returns a VARIANT_BOOL converted to bool.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(87)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool GotoTime([System.Runtime.InteropServices.InAttribute()] System.DateTime Date);
    
    /// <summary>
    /// Combines an OLE DATE range with an untyped array; as with QueryEvent, a wrong element type
    /// is only caught at run time.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(88)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool SelectSectionID([System.Runtime.InteropServices.InAttribute()] System.DateTime From, [System.Runtime.InteropServices.InAttribute()] System.DateTime To, [System.Runtime.InteropServices.InAttribute()] System.Array SectionList);
    
    /// <summary>
    /// Same argument list as ConnectPlayback, but returns a bool where ConnectPlayback returns
    /// nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(90)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool ConnectSetup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Addr, [System.Runtime.InteropServices.InAttribute()] int Port, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string User, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Passwd);
    
    /// <summary>
    /// DispId 89 is skipped between ConnectSetup and this member; it is the last member, so new
    /// native members after it can be appended here without moving any existing slot.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(91)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void DisconnectSetup();
  }
  
  /// <summary>
  /// The interface type value marks it as IUnknown-based, so its methods follow directly after the
  /// three IUnknown slots, and calls go through the vtable by position. Swapping the two methods
  /// would make each call the other.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
  public interface ISequentialStream
  {
    
    /// <summary>
    /// pv is declared as a single out byte, so the marshaler passes a pointer to one byte; cb is
    /// the requested byte count and pcbRead receives how many bytes were actually read.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoteRead(out byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbRead);
    
    /// <summary>
    /// pv is passed by reference as a single byte location, with cb as the count and pcbWritten
    /// returning how many were written.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoteWrite([System.Runtime.InteropServices.InAttribute()] ref byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbWritten);
  }
  
  /// <summary>
  /// Uses the standard COM stream interface identifier. Imported interfaces do not inherit base
  /// slots at run time, so the base methods are declared again first to reserve the first two
  /// vtable positions.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("0000000C-0000-0000-C000-000000000046")]
  [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
  public interface IStream : ISequentialStream
  {
    
    /// <summary>
    /// The new modifier hides ISequentialStream's member of the same signature, which the language
    /// requires when redeclaring it; this slot must stay first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void RemoteRead(out byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbRead);
    
    /// <summary>
    /// Second slot, mirroring the base declaration, so the methods below line up with IStream's
    /// native order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    new void RemoteWrite([System.Runtime.InteropServices.InAttribute()] ref byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbWritten);
    
    /// <summary>
    /// The move distance is a signed large integer and the resulting position an unsigned one.
    /// dwOrigin follows the standard stream seek origins: 0 from the start, 1 from the current
    /// position, 2 from the end.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoteSeek([System.Runtime.InteropServices.InAttribute()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.InAttribute()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
    
    /// <summary>
    /// The new size is an unsigned large integer, so it cannot be negative.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetSize([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libNewSize);
    
    /// <summary>
    /// Takes a second IStream as the destination; cb bounds the copy, and the two out values report
    /// bytes read and bytes written, which can differ.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoteCopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
    
    /// <summary>
    /// grfCommitFlags takes the standard storage commit flags as a uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Commit([System.Runtime.InteropServices.InAttribute()] uint grfCommitFlags);
    
    /// <summary>
    /// Takes no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Revert();
    
    /// <summary>
    /// Offset and length are unsigned large integers; dwLockType selects the kind of lock.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void LockRegion([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
    
    /// <summary>
    /// To release a lock, offset, length and lock type must equal those given to the matching
    /// LockRegion call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void UnlockRegion([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);
    
    /// <summary>
    /// Fills a tagSTATSTG structure; grfStatFlag controls which fields are filled, including
    /// whether the name is returned.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Stat(out tagSTATSTG pstatstg, [System.Runtime.InteropServices.InAttribute()] uint grfStatFlag);
    
    /// <summary>
    /// Returns a new stream object through an interface pointer, so the caller receives a separate
    /// runtime wrapper for the clone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
  }
}
