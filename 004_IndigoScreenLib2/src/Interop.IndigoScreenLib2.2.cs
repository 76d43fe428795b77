#pragma warning disable CS0108

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IndigoScreenLib2
{
    /// <summary>
    /// The runtime uses this GUID in QueryInterface when a COM object is cast to this type, so it
    /// must match the control's interface ID exactly or the cast fails with InvalidCastException.
    /// </summary>
    [ComImport, Guid("9F1FB3ED-C51C-4218-943A-23E3C4676B70")]
    [TypeLibType((short)4288)]
    public interface IIndigoScreenCtrl
    {
        /// <summary>
        /// The runtime picks a vtable slot by declaration position, while late-bound callers use
        /// the DispId numbers. Adding, removing or reordering members therefore misroutes
        /// early-bound calls. Without PreserveSig, a failing HRESULT is raised as an exception, and
        /// a bool result is read from the method's retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        bool IsVisible([In] short camera);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        bool IsConnecting([In] short camera);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        bool IsConnected([In] short camera);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void SendWindowMessage([In] int msg, [In] int wParam, [In] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        void PostWindowMessage([In] int msg, [In] int wParam, [In] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void SetAlphaBlending([In] byte alpha);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        void ShowLoading([In, MarshalAs(UnmanagedType.BStr)] string msg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        void HideLoading();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        void ShowMessage([In, MarshalAs(UnmanagedType.BStr)] string msg, [In] uint waitTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        void HideMessage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void ShowPlaybackSign([In, MarshalAs(UnmanagedType.BStr)] string msg, [In] uint waitTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        void HidePlaybackSign();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        void ShowPtz();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        void HidePtz();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        void FullScreen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        void RestoreScreen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        void PrepareClose();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        void InitWindow(bool overlay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        bool SyncDisconnect([In] uint timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        void BlockingSleep([In] uint Time);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        void NonBlockingSleep([In] uint Time);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        bool SyncDisconnectLive([In] uint timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        bool SyncDisconnectPlayback([In] uint timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
        bool SyncDisconnectSetup([In] uint timeout);
        /// <summary>
        /// DispIds jump from 44 to 50 here, and later from 52 to 70, 85 to 90 and 92 to 100. Gaps
        /// are allowed, but each DispId must stay unique within the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void InitLiveConnectionInfo();
        /// <summary>
        /// Port is a short here, unlike the int ports of ConnectPlayback and ConnectSetup. For
        /// example, port 37777 held as an int must be narrowed with an unchecked cast, which yields
        /// -27759, because a checked cast overflows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        void SetLiveConnectionInfo(
            [In] short camera,
            [In, MarshalAs(UnmanagedType.BStr)] string Name,
            [In, MarshalAs(UnmanagedType.BStr)] string Addr,
            [In] short Port,
            [In, MarshalAs(UnmanagedType.BStr)] string User,
            [In, MarshalAs(UnmanagedType.BStr)] string Passwd,
            [In] short SiteCamera);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        void ConnectLive();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(70)]
        void ConnectPlayback(
            [In, MarshalAs(UnmanagedType.BStr)] string Name,
            [In, MarshalAs(UnmanagedType.BStr)] string Addr,
            [In] int Port,
            [In, MarshalAs(UnmanagedType.BStr)] string User,
            [In, MarshalAs(UnmanagedType.BStr)] string Passwd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(71)]
        void RequestRecordingCalendar();
        /// <summary>
        /// DateTime arguments cross as OLE Automation DATE values, which carry no DateTimeKind and
        /// keep only millisecond precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(72)]
        void RequestRecordingTimeTable([In] DateTime Date);
        /// <summary>
        /// Both enum arguments travel as their underlying integer values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(73)]
        void Play(
            [In] iscPlayType type,
            [In] DateTime From,
            [In] DateTime To,
            [In] iscPlayDirection Direction,
            [In] int Argument);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(74)]
        void Pause();
        /// <summary>
        /// MarshalAs Interface passes the event object as a COM interface pointer rather than as a
        /// variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(75)]
        void PlayEvent([In, MarshalAs(UnmanagedType.Interface)] ComEventInfo Event);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(76)]
        void RequestEventCalendar();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(77)]
        void RequestEventList(
            [In] DateTime From,
            [In] DateTime To,
            [In] int ChannelMask,
            [In] int EventMask,
            [In] int MaxItemCount);
        /// <summary>
        /// Only a count and a direction are passed here, so any paging position must be kept by the
        /// control from the preceding RequestEventList call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(78)]
        void RequestEventListContinue([In] int MaxItemCount, [In] bool Forward);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(79)]
        void RequestRecordingSectionList([In] DateTime From, [In] DateTime To);
        /// <summary>
        /// The result is an untyped System.Array, so callers must cast each element themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        Array GetPhysicalDiskInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(81)]
        void ConnectPlaybackPhysical([In, MarshalAs(UnmanagedType.Interface)] ComPhysicalDiskInfo Info);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(82)]
        void ResetPlayback();
        /// <summary>
        /// Dates is an untyped Array, so the element type is not checked on the managed side before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(83)]
        bool QueryEvent([In] Array Dates, [In] int MaxItemCount);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(84)]
        bool GotoTime([In] DateTime Date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(85)]
        bool SelectSectionID([In] DateTime From, [In] DateTime To, [In] Array SectionList);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(90)]
        bool ConnectSetup(
            [In, MarshalAs(UnmanagedType.BStr)] string Name,
            [In, MarshalAs(UnmanagedType.BStr)] string Addr,
            [In] int Port,
            [In, MarshalAs(UnmanagedType.BStr)] string User,
            [In, MarshalAs(UnmanagedType.BStr)] string Passwd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(91)]
        void DisconnectSetup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(92)]
        bool Upgrade(
            [In, MarshalAs(UnmanagedType.BStr)] string FileName,
            [In, MarshalAs(UnmanagedType.BStr)] string PackageCode,
            [In] int PackageInfoLength,
            [In] bool LittleEndian);
        /// <summary>
        /// SaveFormat is a plain int rather than an enum, so no managed range check applies to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        bool SaveToImage([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int SaveFormat);
        /// <summary>
        /// The codec is passed as a COM interface pointer; the DateTime bounds are converted the
        /// same way as in the playback methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(101)]
        bool SaveToMovie([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] DateTime From, [In] DateTime To, [In] int AudioMask, [In, MarshalAs(UnmanagedType.Interface)] ComCodecInfo Codec);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
        Array GetCodecList();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
        bool RequestCloseToMovie([In] bool Success);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
        bool RequestCancelToMovie();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(105)]
        bool SaveToBackup([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] DateTime From, [In] DateTime To, [In] int VideoMask, [In] int AudioMask);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(106)]
        bool RequestCancelToBackup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(107)]
        bool RequestPauseToBackup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(108)]
        bool RequestResumeToBackup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(109)]
        bool RequestCloseToBackup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        void PlaybackInterval([In] DateTime From, [In] DateTime To);
    }

    /// <summary>
    /// This is the standard OLE ISequentialStream interface ID. The two methods must keep this
    /// order because the order fixes their vtable slots.
    /// </summary>
    [ComImport, Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), InterfaceType((short)1)]
    public interface ISequentialStream
    {
        /// <summary>
        /// Standard Read: reads up to cb bytes into the buffer starting at pv, and pcbRead receives
        /// the count actually read, which can be smaller than cb near the end of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        /// <summary>
        /// Standard Write: writes cb bytes starting at pv, and pcbWritten receives the count
        /// actually written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// The runtime builds a ComImport interface's vtable only from members declared on that
    /// interface. RemoteRead and RemoteWrite are therefore repeated first here; without them,
    /// RemoteSeek and every later member would shift onto the wrong slots.
    /// </summary>
    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType((short)1)]
    public interface IStream : ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// dwOrigin uses the standard seek origins: 0 for the start, 1 for the current position and
        /// 2 for the end. dlibMove is signed, so a move can go backward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// Copies cb bytes from this stream's current position into pstm. The two out values report
        /// the bytes actually read and written, which can fall short at the end of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo(
            [In, MarshalAs(UnmanagedType.Interface)] IStream pstm,
            [In] _ULARGE_INTEGER cb,
            out _ULARGE_INTEGER pcbRead,
            out _ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// In transacted mode, Commit makes pending changes visible and Revert discards changes
        /// made since the last Commit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        /// <summary>
        /// UnlockRegion must be called with the same offset, length and lock type that were given
        /// to LockRegion for that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        /// <summary>
        /// grfStatFlag chooses whether the name is returned. When it is, the caller owns the name
        /// string in tagSTATSTG and must free it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        /// <summary>
        /// The clone shares the same bytes but has its own seek pointer, which starts at the
        /// source's current position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }
}
