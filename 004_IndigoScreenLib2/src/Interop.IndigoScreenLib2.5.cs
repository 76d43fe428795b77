using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IndigoScreenLib2
{
    /// <summary>
    /// Coclass interface of the screen control: the default interface and the managed event
    /// interface under one name, with the default interface's GUID.
    /// </summary>
    [ComImport, Guid("9F1FB3ED-C51C-4218-943A-23E3C4676B70")]
    [CoClass(typeof(IndigoScreenCtrlClass))]
    public interface IndigoScreenCtrl : IIndigoScreenCtrl, _IIndigoScreenCtrlEvents_Event
    {
    }

    /// <summary>
    /// One event found by RequestEventList. ChannelMask has a bit for each camera the event
    /// touched; ID numbers the event within the site.
    /// </summary>
    [ComImport, Guid("30F8AAA9-4498-4636-83FB-C86F772ABCA1")]
    [TypeLibType((short)4288)]
    public interface IEventInfo
    {
        [DispId(1)]
        iscEventType type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        DateTime Time { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        int ChannelMask { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Coclass interface of an event; PlayEvent takes it back.
    /// </summary>
    [ComImport, Guid("30F8AAA9-4498-4636-83FB-C86F772ABCA1")]
    public interface ComEventInfo : IEventInfo
    {
    }

    /// <summary>
    /// A storage disk that GetPhysicalDiskInfo lists and ConnectPlaybackPhysical plays.
    /// </summary>
    [ComImport, Guid("B0919A36-704B-4CCB-8F13-4DE91656E529")]
    [TypeLibType((short)4288)]
    public interface IPhysicalDiskInfo
    {
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("B0919A36-704B-4CCB-8F13-4DE91656E529")]
    public interface ComPhysicalDiskInfo : IPhysicalDiskInfo
    {
    }

    /// <summary>
    /// A codec that GetCodecList offers and SaveToMovie writes with.
    /// </summary>
    [ComImport, Guid("5906B224-33E4-4FC5-AB0E-56AB95A88E4E")]
    [TypeLibType((short)4288)]
    public interface IComCodecInfo
    {
        [DispId(1)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("5906B224-33E4-4FC5-AB0E-56AB95A88E4E")]
    public interface ComCodecInfo : IComCodecInfo
    {
    }

    /// <summary>
    /// One recorded section of a day, as RecordingTimeTableReceived sends them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct TimeSlice
    {
        public DateTime From;
        public DateTime To;
        public int ChannelMask;
        public int SectionID;
    }

    /// <summary>
    /// What IStream.Stat reports; the layout of the native STATSTG.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagSTATSTG
    {
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        public uint type;
        public _ULARGE_INTEGER cbSize;
        public _FILETIME mtime;
        public _FILETIME ctime;
        public _FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }

    /// <summary>
    /// Constants of the control's type library. The search-event bits are the iscEventType
    /// values; channel masks are 32-bit ints, one bit a recording channel.
    /// </summary>
    public static class IndigoScreenCtrlClass2
    {
        public const int ISCSEARCHEVENT_MOTION = (int)iscEventType.iscEventTypeMotion;
        public const int ISCSEARCHEVENT_ALARM = (int)iscEventType.iscEventTypeSensor;
        public const int ISCSEARCHEVENT_ABNORMAL = (int)iscEventType.iscEventTypeVideoLoss;
        public const int ISCSEARCHEVENT_REPORT = (int)iscEventType.iscEventTypeTextIn;
        public const int ISCSEARCHEVENT_SHOCKSENSOR = (int)iscEventType.iscEventTypePanic;
        public const int MAX_NRECORDING_CHANS = 32;
    }
}
