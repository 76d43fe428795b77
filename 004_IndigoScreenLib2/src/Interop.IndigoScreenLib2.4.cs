/*
 * Declares the managed side of a COM control's outgoing notification contract: an IDispatch-only
 * callback interface with 32 members, a delegate type for most of those members, and the enums and
 * structs of the same type library. When a notification fires, the native side calls the sink
 * member whose DispId matches, with BSTR text marshalled to string, COM arrays to System.Array and
 * COM DATE values to DateTime. The delegates repeat the sink signatures, so .NET handlers can
 * receive the same arguments. The enums are plain integer codes, and the numbers, not the names,
 * are what cross the COM boundary. No type here holds state, and each must stay in step with the
 * native type library.
 */
namespace IndigoScreenLib2 {
    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so these members are reached only through
    /// IDispatch::Invoke with their DispId and never through a vtable slot. TypeLibType 4096 is the
    /// FDispatchable flag. The Guid is the interface identity used when a sink is connected, so
    /// changing it breaks that match.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DC008E9D-81A2-43F1-A1A2-0CD8DDA49252")]
    [System.Runtime.InteropServices.InterfaceType((short)2)]
    [System.Runtime.InteropServices.TypeLibType((short)4096)]
    public interface _IIndigoScreenCtrlEvents {
        /// <summary>
        /// Dispatch matches the DispId, not the member's name or position, so DispIds 1 to 32 must
        /// stay unique and unchanged. InternalCall with MethodCodeType.Runtime means there is no
        /// managed body and the runtime supplies the COM binding. This member reports a left click,
        /// with the camera as a 16-bit short and the point as two 32-bit ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.InteropServices.PreserveSig]
        void CameraLClicked([System.Runtime.InteropServices.In] short camera, [System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
            
        /// <summary>
        /// Uses the same camera, x and y layout as CameraLClicked, under DispId 2, so one routine
        /// keyed on which member fired can serve all four click notifications.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.InteropServices.PreserveSig]
        void CameraLDblClicked([System.Runtime.InteropServices.In] short camera, [System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
            
        /// <summary>
        /// The right-button counterpart under DispId 3. Keep the argument order camera, x, y,
        /// because dispatch arguments are bound by position and not by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.InteropServices.PreserveSig]
        void CameraRClicked([System.Runtime.InteropServices.In] short camera, [System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.InteropServices.PreserveSig]
        void CameraRDblClicked([System.Runtime.InteropServices.In] short camera, [System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
            
        /// <summary>
        /// Live, playback and setup each have a parameterless connected member and a disconnected
        /// member with three arguments, at DispIds 5/6, 7/8 and 15/16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.InteropServices.PreserveSig]
        void LiveConnected();
            
        /// <summary>
        /// siteName arrives as a BSTR and is marshalled to a .NET string. Reason is an
        /// iscDisconnect code, and ErrorCode is a separate int that the enum does not encode, so a
        /// handler needs both to report the cause fully.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.InteropServices.PreserveSig]
        void LiveDisconnected([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.In] IndigoScreenLib2.iscDisconnect Reason, [System.Runtime.InteropServices.In] int ErrorCode);
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.InteropServices.PreserveSig]
        void PlaybackConnected();
            
        /// <summary>
        /// Has the same three arguments as LiveDisconnected and shares the iscDisconnect type, so
        /// one reason-to-text routine can serve all three disconnect members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.InteropServices.PreserveSig]
        void PlaybackDisconnected([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.In] IndigoScreenLib2.iscDisconnect Reason, [System.Runtime.InteropServices.In] int ErrorCode);
            
        /// <summary>
        /// Typed as System.Array, so the signature fixes neither element type nor rank. A handler
        /// must check Rank, bounds and item types before casting, and should index from
        /// GetLowerBound, because COM arrays need not start at zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.InteropServices.PreserveSig]
        void RecordingCalendarReceived([System.Runtime.InteropServices.In] System.Array Dates);
            
        /// <summary>
        /// TimeSlices needs the same untyped-array checks as RecordingCalendarReceived.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.InteropServices.PreserveSig]
        void RecordingTimeTableReceived([System.Runtime.InteropServices.In] System.Array TimeSlices);
            
        /// <summary>
        /// Pairs with PlaybackPlayStopped under DispId 12, which carries the reason play ended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.InteropServices.PreserveSig]
        void PlaybackPlayStarted();
            
        /// <summary>
        /// Reason is an iscPlayStopReason, so a handler can tell cases apart by number: 1 is
        /// iscPlayStopReasonUserRequest and 3 is iscPlayStopReasonEndOfData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.InteropServices.PreserveSig]
        void PlaybackPlayStopped([System.Runtime.InteropServices.In] IndigoScreenLib2.iscPlayStopReason Reason);
            
        /// <summary>
        /// Time is a COM DATE marshalled to System.DateTime. The COM value carries no time zone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.InteropServices.PreserveSig]
        void PlaybackTimeChanged([System.Runtime.InteropServices.In] System.DateTime Time);
            
        /// <summary>
        /// HasPrevious and HasNext arrive as COM booleans alongside the list. Events is an untyped
        /// System.Array like the other list members, so check its items before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.InteropServices.PreserveSig]
        void PlaybackEventListReceived([System.Runtime.InteropServices.In] bool HasPrevious, [System.Runtime.InteropServices.In] bool HasNext, [System.Runtime.InteropServices.In] System.Array Events);
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.InteropServices.PreserveSig]
        void SetupConnected();
            
        /// <summary>
        /// The third disconnect member, with the same siteName, Reason and ErrorCode layout as
        /// LiveDisconnected and PlaybackDisconnected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.InteropServices.PreserveSig]
        void SetupDisconnected([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.In] IndigoScreenLib2.iscDisconnect Reason, [System.Runtime.InteropServices.In] int ErrorCode);
            
        /// <summary>
        /// SetupBusy and SetupCompleted, at DispIds 17 and 18, take no arguments, so any context
        /// about the setup request must be kept by the handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.InteropServices.PreserveSig]
        void SetupBusy();
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.InteropServices.PreserveSig]
        void SetupCompleted();
            
        /// <summary>
        /// Stream is passed as a COM interface pointer (UnmanagedType.Interface) rather than as
        /// copied data, together with two int offsets. This signature does not fix the stream's
        /// content format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.InteropServices.PreserveSig]
        void SetupOsdReceived([System.Runtime.InteropServices.In] int OffsetX, [System.Runtime.InteropServices.In] int OffsetY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream Stream);
            
        /// <summary>
        /// Six ints give the screen size and then a dialog rectangle as left, top, width and
        /// height. The far edges are derived, for example DialogLeft 100 with DialogWidth 300 puts
        /// the right edge at 400.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.InteropServices.PreserveSig]
        void SetupOsdSizeReceived([System.Runtime.InteropServices.In] int ScreenWidth, [System.Runtime.InteropServices.In] int ScreenHeight, [System.Runtime.InteropServices.In] int DialogLeft, [System.Runtime.InteropServices.In] int DialogTop, [System.Runtime.InteropServices.In] int DialogWidth, [System.Runtime.InteropServices.In] int DialogHeight);
            
        /// <summary>
        /// From and To bound the reported span, and SectionList is an untyped System.Array, so the
        /// same element checks as the calendar members apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.InteropServices.PreserveSig]
        void RecordingSectionListReceived([System.Runtime.InteropServices.In] System.DateTime From, [System.Runtime.InteropServices.In] System.DateTime To, [System.Runtime.InteropServices.In] System.Array SectionList);
            
        /// <summary>
        /// Has the same argument shape as RecordingCalendarReceived but a different DispId (22
        /// against 9), so wiring a handler to the wrong one still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.InteropServices.PreserveSig]
        void EventCalendarReceived([System.Runtime.InteropServices.In] System.Array Dates);
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.InteropServices.PreserveSig]
        void CloseToMovieCompleted();
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.InteropServices.PreserveSig]
        void CancelToMovieCompleted();
            
        /// <summary>
        /// BackupCompleted also carries an iscBackupResult, so a handler should compare Result with
        /// iscBackupSuccess (0) rather than infer success from the member's name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.InteropServices.PreserveSig]
        void BackupCompleted([System.Runtime.InteropServices.In] System.DateTime From, [System.Runtime.InteropServices.In] System.DateTime To, [System.Runtime.InteropServices.In] IndigoScreenLib2.iscBackupResult Result);
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.InteropServices.PreserveSig]
        void CancelToBackupCompleted();
            
        /// <summary>
        /// The signature sets no range on Progress, so a handler should not assume one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.InteropServices.PreserveSig]
        void BackupProgressChanged([System.Runtime.InteropServices.In] int Progress);
            
        /// <summary>
        /// Uses the same iscBackupResult codes as BackupCompleted. Here Result is expected to be
        /// one of 1 to 6, for example 1, iscBackupStorageFull.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.InteropServices.PreserveSig]
        void BackupFailed([System.Runtime.InteropServices.In] IndigoScreenLib2.iscBackupResult Result);
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.InteropServices.PreserveSig]
        void SaveToAVIFailed();
            
        /// <summary>
        /// PackageCode is marshalled from BSTR to string. PackageInfoLength is an int and
        /// LittleEndian a COM boolean, and all three are passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.InteropServices.PreserveSig]
        void UpgradeReadyReceived([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PackageCode, [System.Runtime.InteropServices.In] int PackageInfoLength, [System.Runtime.InteropServices.In] bool LittleEndian);
            
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.InteropServices.PreserveSig]
        void UpgradeCompleted();
            
        /// <summary>
        /// ComAliasName only records the type-library alias of the Reason type and does not change
        /// marshalling. Reason is iscUpgradeFailReason, not the similarly spelled
        /// iscUpgradeFailResaon further down, and ErrorCode is a separate int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.InteropServices.PreserveSig]
        void UpgradeFailed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("IndigoScreenLib2.iscUpgradeFailReason")] IndigoScreenLib2.iscUpgradeFailReason Reason, [System.Runtime.InteropServices.In] int ErrorCode);
    }

    /// <summary>
    /// Each delegate repeats the parameter list of the sink member with the matching name, so it
    /// can be invoked with exactly the arguments that member receives. ComVisible(false) keeps
    /// these types out of what COM sees. They are ordered by name, not by DispId, so their
    /// placement carries no meaning.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_BackupCompletedEventHandler([System.Runtime.InteropServices.In] System.DateTime From, 
                [System.Runtime.InteropServices.In] System.DateTime To, 
                [System.Runtime.InteropServices.In] IndigoScreenLib2.iscBackupResult Result);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_BackupFailedEventHandler([System.Runtime.InteropServices.In] IndigoScreenLib2.iscBackupResult Result);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler([System.Runtime.InteropServices.In] int Progress);

    /// <summary>
    /// The four camera click delegates share the short, int, int shape. Changing one here without
    /// its sink member would make the two signatures differ.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CameraLClickedEventHandler([System.Runtime.InteropServices.In] short camera, 
                [System.Runtime.InteropServices.In] int x, 
                [System.Runtime.InteropServices.In] int y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler([System.Runtime.InteropServices.In] short camera, 
                [System.Runtime.InteropServices.In] int x, 
                [System.Runtime.InteropServices.In] int y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CameraRClickedEventHandler([System.Runtime.InteropServices.In] short camera, 
                [System.Runtime.InteropServices.In] int x, 
                [System.Runtime.InteropServices.In] int y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler([System.Runtime.InteropServices.In] short camera, 
                [System.Runtime.InteropServices.In] int x, 
                [System.Runtime.InteropServices.In] int y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CancelToBackupCompletedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CancelToMovieCompletedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_CloseToMovieCompletedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler([System.Runtime.InteropServices.In] System.Array Dates);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_LiveConnectedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler();

    /// <summary>
    /// Keeps the sink's order of two booleans before the array, so positional arguments line up.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler([System.Runtime.InteropServices.In] bool HasPrevious, [System.Runtime.InteropServices.In] bool HasNext, [System.Runtime.InteropServices.In] System.Array Events);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler([System.Runtime.InteropServices.In] IndigoScreenLib2.iscPlayStopReason Reason);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler([System.Runtime.InteropServices.In] System.DateTime Time);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler([System.Runtime.InteropServices.In] System.Array Dates);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler([System.Runtime.InteropServices.In] System.DateTime From, 
                [System.Runtime.InteropServices.In] System.DateTime To, 
                [System.Runtime.InteropServices.In] System.Array SectionList);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler([System.Runtime.InteropServices.In] System.Array TimeSlices);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SaveToAVIFailedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupBusyEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupCompletedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupConnectedEventHandler();

    /// <summary>
    /// Mirrors the six int arguments of SetupOsdSizeReceived in the same order: screen width and
    /// height, then the dialog's left, top, width and height.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler([System.Runtime.InteropServices.In] int ScreenWidth, 
                [System.Runtime.InteropServices.In] int ScreenHeight, 
                [System.Runtime.InteropServices.In] int DialogLeft, 
                [System.Runtime.InteropServices.In] int DialogTop, 
                [System.Runtime.InteropServices.In] int DialogWidth, 
                [System.Runtime.InteropServices.In] int DialogHeight);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_UpgradeCompletedEventHandler();

    /// <summary>
    /// Carries the same ComAliasName as the sink member, so the alias metadata matches on both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_UpgradeFailedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("IndigoScreenLib2.iscUpgradeFailReason")] IndigoScreenLib2.iscUpgradeFailReason Reason, [System.Runtime.InteropServices.In] int ErrorCode);

    /// <summary>
    /// Sequential layout with Pack=8 and a single 64-bit signed field makes this struct eight
    /// bytes, the same size as the Win32 LARGE_INTEGER, which exposes its whole value as QuadPart.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER {
        
        /// <summary>
        /// Holds the whole value. For example, 4294967296 (2^32) would be high part 1 and low part
        /// 0 in the Win32 split view, which this struct does not expose.
        /// </summary>
        public long QuadPart;
    }

    /// <summary>
    /// The unsigned counterpart, with the same eight-byte layout and one ulong field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER {
        
        public ulong QuadPart;
    }

    /// <summary>
    /// Backup outcome codes passed by BackupCompleted and BackupFailed. The Guid gives the enum its
    /// type-library identity, and because the numbers cross the COM boundary, no member may be
    /// renumbered.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2355BA66-76ED-4737-80D2-F17BD88BEB18")]
    public enum iscBackupResult {
        
        /// <summary>
        /// Zero is the only success value, and 1 through 6 each name a failure.
        /// </summary>
        iscBackupSuccess = 0,
        
        iscBackupStorageFull = 1,
        
        iscBackupOverLimit = 2,
        
        iscBackupOverwritten = 3,
        
        iscBackupWriteFail = 4,
        
        iscBackupCannotInit = 5,
        
        iscBackupNotfoundData = 6,
    }

    /// <summary>
    /// The 18 codes follow a pattern: value = 9 × (two-digit year ? 1 : 0) + 3 × order + separator.
    /// Order is year-month-day 0, month-day-year 1, day-month-year 2, and the separator is hyphen
    /// 0, dot 1, slash 2. For example, 7 = 3 × 2 + 1 gives DD_MM_YYYY_DOT.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4F71A9AC-65A2-4513-97BB-6E7629C010BF")]
    public enum iscDateFormat {
        
        iscDateFormat_YYYY_MM_DD_HYPHEN = 0,
        
        iscDateFormat_YYYY_MM_DD_DOT = 1,
        
        iscDateFormat_YYYY_MM_DD_SLASH = 2,
        
        iscDateFormat_MM_DD_YYYY_HYPHEN = 3,
        
        iscDateFormat_MM_DD_YYYY_DOT = 4,
        
        iscDateFormat_MM_DD_YYYY_SLASH = 5,
        
        iscDateFormat_DD_MM_YYYY_HYPHEN = 6,
        
        iscDateFormat_DD_MM_YYYY_DOT = 7,
        
        iscDateFormat_DD_MM_YYYY_SLASH = 8,
        
        /// <summary>
        /// From 9 onward the same nine patterns repeat with a two-digit year, so 16 = 9 + 3 × 2 + 1
        /// gives DD_MM_YY_DOT.
        /// </summary>
        iscDateFormat_YY_MM_DD_HYPHEN = 9,
        
        iscDateFormat_YY_MM_DD_DOT = 10,
        
        iscDateFormat_YY_MM_DD_SLASH = 11,
        
        iscDateFormat_MM_DD_YY_HYPHEN = 12,
        
        iscDateFormat_MM_DD_YY_DOT = 13,
        
        iscDateFormat_MM_DD_YY_SLASH = 14,
        
        iscDateFormat_DD_MM_YY_HYPHEN = 15,
        
        iscDateFormat_DD_MM_YY_DOT = 16,
        
        iscDateFormat_DD_MM_YY_SLASH = 17,
    }

    /// <summary>
    /// Thirty-one contiguous codes from 0 to 30, passed as Reason by the three disconnect members
    /// alongside a separate ErrorCode.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2A602943-BE62-4E77-8782-145793823EA2")]
    public enum iscDisconnect {
        
        /// <summary>
        /// Zero is the fallback code that names no specific cause.
        /// </summary>
        iscDisconnectUnknown = 0,
        
        iscDisconnectNetworkChannelException = 1,
        
        iscDisconnectNetworkChannelClosed = 2,
        
        iscDisconnectNetworkDown = 3,
        
        iscDisconnectNetworkUnreachable = 4,
        
        iscDisconnectHostDown = 5,
        
        iscDisconnectHostUnreachable = 6,
        
        iscDisconnectHostNotFound = 7,
        
        iscDisconnectNoServerRunning = 8,
        
        iscDisconnectResetByPeer = 9,
        
        iscDisconnectTimeout = 10,
        
        iscDisconnectSessionClosed = 11,
        
        iscDisconnectSessionException = 12,
        
        iscDisconnectSessionNoResponse = 13,
        
        /// <summary>
        /// This is the only value that names a disconnect made at the user's request. The others
        /// name network, host, session, login, compatibility, system or storage causes.
        /// </summary>
        iscDisconnectUserRequest = 14,
        
        iscDisconnectProtocolMismatch = 15,
        
        iscDisconnectProfileNotSupported = 16,
        
        iscDisconnectProductNotSupported = 17,
        
        iscDisconnectOemNotSupported = 18,
        
        iscDisconnectLoginFailed = 19,
        
        iscDisconnectUnknownUser = 20,
        
        iscDisconnectInvalidPassword = 21,
        
        iscDisconnectPermissionDenied = 22,
        
        iscDisconnectNetworkAddressChanged = 23,
        
        iscDisconnectNetworkPortChanged = 24,
        
        iscDisconnectSystemReboot = 25,
        
        iscDisconnectSystemShutdown = 26,
        
        iscDisconnectNoConnectingChannel = 27,
        
        iscDisconnectStorageFormatted = 28,
        
        iscDisconnectChannelFull = 29,
        
        iscDisconnectMediaReadFail = 30,
    }

    /// <summary>
    /// The nonzero values are distinct powers of two, so they can be combined as bits: Motion |
    /// Sensor is 3. Without a Flags attribute, ToString on 3 prints "3" rather than both names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BDE72021-9DE0-4BD4-8AB6-DF7577E6A8FA")]
    public enum iscEventType {
        
        /// <summary>
        /// Zero sets no bit, so a test such as (value &amp; iscEventTypeMotion) != 0 is false for
        /// it.
        /// </summary>
        iscEventTypeUnknown = 0,
        
        iscEventTypeMotion = 1,
        
        iscEventTypeSensor = 2,
        
        iscEventTypeVideoLoss = 4,
        
        iscEventTypeTextIn = 8,
        
        iscEventTypePanic = 16,
    }

    /// <summary>
    /// Each value is one less than the grid side in its name, so the cell count is (value + 1)
    /// squared. For example, iscLayout4x4 is 3 and gives 16 cells.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("50723189-F1FA-4611-81B7-CBF7C7A54C82")]
    public enum iscLayout {
        
        iscLayout1x1 = 0,
        
        iscLayout2x2 = 1,
        
        iscLayout3x3 = 2,
        
        iscLayout4x4 = 3,
        
        iscLayout5x5 = 4,
        
        iscLayout6x6 = 5,
        
        iscLayout7x7 = 6,
        
        iscLayout8x8 = 7,
    }

    /// <summary>
    /// Only two directions exist, and 0 is forward.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("86406C52-51BC-4667-86B2-15F7421FEA28")]
    public enum iscPlayDirection {
        
        iscPlayDirectionForward = 0,
        
        iscPlayDirectionBackward = 1,
    }

    /// <summary>
    /// The stop reasons passed by PlaybackPlayStopped, contiguous from 0 to 10. Zero names no
    /// specific cause.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("42C8179B-9B60-404A-85BB-14D30C024FAA")]
    public enum iscPlayStopReason {
        
        iscPlayStopReasonUnknown = 0,
        
        iscPlayStopReasonUserRequest = 1,
        
        iscPlayStopReasonNotFound = 2,
        
        iscPlayStopReasonEndOfData = 3,
        
        iscPlayStopReasonStep = 4,
        
        iscPlayStopReasonOverwritten = 5,
        
        iscPlayStopReasonReadFail = 6,
        
        iscPlayStopReasonCancelAVI = 7,
        
        iscPlayStopReasonCancelBackup = 8,
        
        iscPlayStopReasonNexRequest = 9,
        
        iscPlayStopReasonEndofRequest = 10,
    }

    /// <summary>
    /// Four contiguous play modes from 0 to 3. Play and PlayWithAudio are separate codes rather
    /// than a combinable audio bit.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BA319996-CF9F-4E56-9B41-CC1B5FA8DBD4")]
    public enum iscPlayType {
        
        iscPlayTypePlay = 0,
        
        iscPlayTypeStep = 1,
        
        iscPlayTypeJump = 2,
        
        iscPlayTypePlayWithAudio = 3,
    }

    /// <summary>
    /// Values 0 and 1 are 24-hour formats and 2 to 7 are 12-hour formats. Every odd value adds
    /// seconds, so 5 is H12_MM_SS_AMPM. Values 4 and 5 put the AM/PM marker after the time, and 6
    /// and 7 put it before.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("AAB4D776-3414-4CEC-AF62-D759A32D4574")]
    public enum iscTimeFormat {
        
        iscTimeFormat_H24_MM = 0,
        
        iscTimeFormat_H24_MM_SS = 1,
        
        iscTimeFormat_H12_MM = 2,
        
        iscTimeFormat_H12_MM_SS = 3,
        
        iscTimeFormat_H12_MM_AMPM = 4,
        
        iscTimeFormat_H12_MM_SS_AMPM = 5,
        
        iscTimeFormat_AMPM_H12_MM = 6,
        
        iscTimeFormat_AMPM_H12_MM_SS = 7,
    }

    /// <summary>
    /// The Reason type of UpgradeFailed and its delegate, with its own Guid for type-library
    /// identity.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B91F678B-F844-49E6-B717-54F3096C3C72")]
    public enum iscUpgradeFailReason {
        
        /// <summary>
        /// Zero is named iscUpgradeCompleted, and 1 through 8 name failures, cancellation or an
        /// upgrade already running.
        /// </summary>
        iscUpgradeCompleted = 0,
        
        iscUpgradeInvalidPackage = 1,
        
        iscUpgradeDownloadFailed = 2,
        
        iscUpgradeTmpMountFailed = 3,
        
        iscUpgradePackageOpenFailed = 4,
        
        iscUpgradePackageReadFailed = 5,
        
        iscUpgradePackageInstallFailed = 6,
        
        iscUpgradeCancelled = 7,
        
        iscUpgradingAlready = 8,
    }

    /// <summary>
    /// Has the same member names and values as iscUpgradeFailReason but no Guid. The UpgradeFailed
    /// members take iscUpgradeFailReason, so a value of this type needs a cast to be passed there.
    /// </summary>
    public enum iscUpgradeFailResaon {
        
        iscUpgradeCompleted = 0,
        
        iscUpgradeInvalidPackage = 1,
        
        iscUpgradeDownloadFailed = 2,
        
        iscUpgradeTmpMountFailed = 3,
        
        iscUpgradePackageOpenFailed = 4,
        
        iscUpgradePackageReadFailed = 5,
        
        iscUpgradePackageInstallFailed = 6,
        
        iscUpgradeCancelled = 7,
        
        iscUpgradingAlready = 8,
    }
}
