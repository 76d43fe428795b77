/*
 * Forwards events that arrive through the _IIndigoScreenCtrlEvents interface to .NET delegates.
 * The sealed sink class implements that interface and keeps one public delegate field for each
 * event. Each interface method checks its own field and, when it is set, calls it with the
 * arguments unchanged; an event whose field is still null is dropped without error. Code in the
 * same assembly creates the sink, because the constructor is internal, and assigns the delegate
 * fields it needs before events arrive. The only other state is the integer m_dwCookie, which this
 * class sets to zero and never reads.
 */
namespace IndigoScreenLib2
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients see
    /// this object only through the interfaces it implements. FHidden marks the type as hidden in
    /// type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IIndigoScreenCtrlEvents_SinkHelper : _IIndigoScreenCtrlEvents
    {
        /// <summary>
        /// Each field backs the event method of the same name below, and a null field means that
        /// event is ignored. A field may hold a combined delegate, in which case every handler in
        /// its invocation list runs in order on a single call.
        /// </summary>
        public _IIndigoScreenCtrlEvents_CameraLClickedEventHandler m_CameraLClickedDelegate;
        public _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler m_CameraLDblClickedDelegate;
        public _IIndigoScreenCtrlEvents_CameraRClickedEventHandler m_CameraRClickedDelegate;
        public _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler m_CameraRDblClickedDelegate;
        public _IIndigoScreenCtrlEvents_LiveConnectedEventHandler m_LiveConnectedDelegate;
        public _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler m_LiveDisconnectedDelegate;
        public _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler m_PlaybackConnectedDelegate;
        public _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler m_PlaybackDisconnectedDelegate;
        public _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler m_RecordingCalendarReceivedDelegate;
        public _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler m_RecordingTimeTableReceivedDelegate;
        public _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler m_PlaybackPlayStartedDelegate;
        public _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler m_PlaybackPlayStoppedDelegate;
        public _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler m_PlaybackTimeChangedDelegate;
        public _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler m_PlaybackEventListReceivedDelegate;
        public _IIndigoScreenCtrlEvents_SetupConnectedEventHandler m_SetupConnectedDelegate;
        public _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler m_SetupDisconnectedDelegate;
        public _IIndigoScreenCtrlEvents_SetupBusyEventHandler m_SetupBusyDelegate;
        public _IIndigoScreenCtrlEvents_SetupCompletedEventHandler m_SetupCompletedDelegate;
        public _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler m_SetupOsdReceivedDelegate;
        public _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler m_SetupOsdSizeReceivedDelegate;
        public _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler m_RecordingSectionListReceivedDelegate;
        public _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler m_EventCalendarReceivedDelegate;
        public _IIndigoScreenCtrlEvents_CloseToMovieCompletedEventHandler m_CloseToMovieCompletedDelegate;
        public _IIndigoScreenCtrlEvents_CancelToMovieCompletedEventHandler m_CancelToMovieCompletedDelegate;
        public _IIndigoScreenCtrlEvents_BackupCompletedEventHandler m_BackupCompletedDelegate;
        public _IIndigoScreenCtrlEvents_CancelToBackupCompletedEventHandler m_CancelToBackupCompletedDelegate;
        public _IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler m_BackupProgressChangedDelegate;
        public _IIndigoScreenCtrlEvents_BackupFailedEventHandler m_BackupFailedDelegate;
        public _IIndigoScreenCtrlEvents_SaveToAVIFailedEventHandler m_SaveToAVIFailedDelegate;
        public _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler m_UpgradeReadyReceivedDelegate;
        public _IIndigoScreenCtrlEvents_UpgradeCompletedEventHandler m_UpgradeCompletedDelegate;
        public _IIndigoScreenCtrlEvents_UpgradeFailedEventHandler m_UpgradeFailedDelegate;
        /// <summary>
        /// The constructor sets this to zero and nothing in this class touches it again. Because
        /// the field is public, any other code can set and read it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Only code in this assembly can build a sink. The constructor sets every field to zero or
        /// null, the same values the runtime gives by default, so all events are ignored until a
        /// delegate field is assigned.
        /// </summary>
        internal _IIndigoScreenCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CameraLClickedDelegate = null;
            this.m_CameraLDblClickedDelegate = null;
            this.m_CameraRClickedDelegate = null;
            this.m_CameraRDblClickedDelegate = null;
            this.m_LiveConnectedDelegate = null;
            this.m_LiveDisconnectedDelegate = null;
            this.m_PlaybackConnectedDelegate = null;
            this.m_PlaybackDisconnectedDelegate = null;
            this.m_RecordingCalendarReceivedDelegate = null;
            this.m_RecordingTimeTableReceivedDelegate = null;
            this.m_PlaybackPlayStartedDelegate = null;
            this.m_PlaybackPlayStoppedDelegate = null;
            this.m_PlaybackTimeChangedDelegate = null;
            this.m_PlaybackEventListReceivedDelegate = null;
            this.m_SetupConnectedDelegate = null;
            this.m_SetupDisconnectedDelegate = null;
            this.m_SetupBusyDelegate = null;
            this.m_SetupCompletedDelegate = null;
            this.m_SetupOsdReceivedDelegate = null;
            this.m_SetupOsdSizeReceivedDelegate = null;
            this.m_RecordingSectionListReceivedDelegate = null;
            this.m_EventCalendarReceivedDelegate = null;
            this.m_CloseToMovieCompletedDelegate = null;
            this.m_CancelToMovieCompletedDelegate = null;
            this.m_BackupCompletedDelegate = null;
            this.m_CancelToBackupCompletedDelegate = null;
            this.m_BackupProgressChangedDelegate = null;
            this.m_BackupFailedDelegate = null;
            this.m_SaveToAVIFailedDelegate = null;
            this.m_UpgradeReadyReceivedDelegate = null;
            this.m_UpgradeCompletedDelegate = null;
            this.m_UpgradeFailedDelegate = null;
        }

        /// <summary>
        /// Every event method has the same shape: it tests the matching field for null, then calls
        /// it with the arguments in their original order. Nothing here catches exceptions. If a
        /// handler throws, the exception leaves this method and reaches whoever raised the event,
        /// and any later handlers in a combined delegate do not run.
        /// </summary>
        public void CameraLClicked(short a, int b, int c)
        {
            if (this.m_CameraLClickedDelegate != null)
            {
                this.m_CameraLClickedDelegate(a, b, c);
            }
        }

        public void CameraLDblClicked(short a, int b, int c)
        {
            if (this.m_CameraLDblClickedDelegate != null)
            {
                this.m_CameraLDblClickedDelegate(a, b, c);
            }
        }

        public void CameraRClicked(short a, int b, int c)
        {
            if (this.m_CameraRClickedDelegate != null)
            {
                this.m_CameraRClickedDelegate(a, b, c);
            }
        }

        public void CameraRDblClicked(short a, int b, int c)
        {
            if (this.m_CameraRDblClickedDelegate != null)
            {
                this.m_CameraRDblClickedDelegate(a, b, c);
            }
        }

        /// <summary>
        /// Events without arguments, like this one, only signal that something happened. No value
        /// goes back to the caller.
        /// </summary>
        public void LiveConnected()
        {
            if (this.m_LiveConnectedDelegate != null)
            {
                this.m_LiveConnectedDelegate();
            }
        }

        /// <summary>
        /// The iscDisconnect value b is passed through untouched; the sink does not inspect, map or
        /// validate it.
        /// </summary>
        public void LiveDisconnected(string a, iscDisconnect b, int c)
        {
            if (this.m_LiveDisconnectedDelegate != null)
            {
                this.m_LiveDisconnectedDelegate(a, b, c);
            }
        }

        public void PlaybackConnected()
        {
            if (this.m_PlaybackConnectedDelegate != null)
            {
                this.m_PlaybackConnectedDelegate();
            }
        }

        public void PlaybackDisconnected(string a, iscDisconnect b, int c)
        {
            if (this.m_PlaybackDisconnectedDelegate != null)
            {
                this.m_PlaybackDisconnectedDelegate(a, b, c);
            }
        }

        /// <summary>
        /// The same Array reference this method received goes to the handler. The handler therefore
        /// sees whatever element type, rank and bounds the caller supplied, and a null array is
        /// forwarded as null.
        /// </summary>
        public void RecordingCalendarReceived(Array a)
        {
            if (this.m_RecordingCalendarReceivedDelegate != null)
            {
                this.m_RecordingCalendarReceivedDelegate(a);
            }
        }

        public void RecordingTimeTableReceived(Array a)
        {
            if (this.m_RecordingTimeTableReceivedDelegate != null)
            {
                this.m_RecordingTimeTableReceivedDelegate(a);
            }
        }

        public void PlaybackPlayStarted()
        {
            if (this.m_PlaybackPlayStartedDelegate != null)
            {
                this.m_PlaybackPlayStartedDelegate();
            }
        }

        /// <summary>
        /// The stop reason is forwarded as given, including enum values that have no named member.
        /// </summary>
        public void PlaybackPlayStopped(iscPlayStopReason a)
        {
            if (this.m_PlaybackPlayStoppedDelegate != null)
            {
                this.m_PlaybackPlayStoppedDelegate(a);
            }
        }

        /// <summary>
        /// The DateTime is forwarded as it arrives. The sink does not change its Kind or shift it
        /// between time zones.
        /// </summary>
        public void PlaybackTimeChanged(DateTime a)
        {
            if (this.m_PlaybackTimeChangedDelegate != null)
            {
                this.m_PlaybackTimeChangedDelegate(a);
            }
        }

        /// <summary>
        /// The two flags and the array keep their positions a, b and c when passed on. A delegate
        /// type with the parameters in a different order would not compile against this call.
        /// </summary>
        public void PlaybackEventListReceived(bool a, bool b, Array c)
        {
            if (this.m_PlaybackEventListReceivedDelegate != null)
            {
                this.m_PlaybackEventListReceivedDelegate(a, b, c);
            }
        }

        public void SetupConnected()
        {
            if (this.m_SetupConnectedDelegate != null)
            {
                this.m_SetupConnectedDelegate();
            }
        }

        public void SetupDisconnected(string a, iscDisconnect b, int c)
        {
            if (this.m_SetupDisconnectedDelegate != null)
            {
                this.m_SetupDisconnectedDelegate(a, b, c);
            }
        }

        public void SetupBusy()
        {
            if (this.m_SetupBusyDelegate != null)
            {
                this.m_SetupBusyDelegate();
            }
        }

        public void SetupCompleted()
        {
            if (this.m_SetupCompletedDelegate != null)
            {
                this.m_SetupCompletedDelegate();
            }
        }

        /// <summary>
        /// The IStream c is handed to the handler by reference. The sink neither reads from it nor
        /// releases it, so the handler and the caller decide what happens to it.
        /// </summary>
        public void SetupOsdReceived(int a, int b, IStream c)
        {
            if (this.m_SetupOsdReceivedDelegate != null)
            {
                this.m_SetupOsdReceivedDelegate(a, b, c);
            }
        }

        /// <summary>
        /// All six int values go through in order from a to f with no range checks. Zero or
        /// negative values therefore reach the handler unchanged.
        /// </summary>
        public void SetupOsdSizeReceived(int a, int b, int c, int d, int e, int f)
        {
            if (this.m_SetupOsdSizeReceivedDelegate != null)
            {
                this.m_SetupOsdSizeReceivedDelegate(a, b, c, d, e, f);
            }
        }

        /// <summary>
        /// The two DateTime values and the array pass on in the same order, and nothing checks
        /// whether a comes before b.
        /// </summary>
        public void RecordingSectionListReceived(DateTime a, DateTime b, Array c)
        {
            if (this.m_RecordingSectionListReceivedDelegate != null)
            {
                this.m_RecordingSectionListReceivedDelegate(a, b, c);
            }
        }

        public void EventCalendarReceived(Array a)
        {
            if (this.m_EventCalendarReceivedDelegate != null)
            {
                this.m_EventCalendarReceivedDelegate(a);
            }
        }

        public void CloseToMovieCompleted()
        {
            if (this.m_CloseToMovieCompletedDelegate != null)
            {
                this.m_CloseToMovieCompletedDelegate();
            }
        }

        public void CancelToMovieCompleted()
        {
            if (this.m_CancelToMovieCompletedDelegate != null)
            {
                this.m_CancelToMovieCompletedDelegate();
            }
        }

        /// <summary>
        /// BackupFailed uses the same iscBackupResult type. Here the result is the third argument,
        /// after the two DateTime values.
        /// </summary>
        public void BackupCompleted(DateTime a, DateTime b, iscBackupResult c)
        {
            if (this.m_BackupCompletedDelegate != null)
            {
                this.m_BackupCompletedDelegate(a, b, c);
            }
        }

        public void CancelToBackupCompleted()
        {
            if (this.m_CancelToBackupCompletedDelegate != null)
            {
                this.m_CancelToBackupCompletedDelegate();
            }
        }

        /// <summary>
        /// The int is forwarded without clamping, so a handler should not assume it lies in any
        /// particular range.
        /// </summary>
        public void BackupProgressChanged(int a)
        {
            if (this.m_BackupProgressChangedDelegate != null)
            {
                this.m_BackupProgressChangedDelegate(a);
            }
        }

        public void BackupFailed(iscBackupResult a)
        {
            if (this.m_BackupFailedDelegate != null)
            {
                this.m_BackupFailedDelegate(a);
            }
        }

        /// <summary>
        /// As with the other argument-free events, the call is simply dropped when no delegate is
        /// assigned.
        /// </summary>
        public void SaveToAVIFailed()
        {
            if (this.m_SaveToAVIFailedDelegate != null)
            {
                this.m_SaveToAVIFailedDelegate();
            }
        }

        /// <summary>
        /// The string, int and bool go to the handler unchanged; a null string is forwarded as
        /// null.
        /// </summary>
        public void UpgradeReadyReceived(string a, int b, bool c)
        {
            if (this.m_UpgradeReadyReceivedDelegate != null)
            {
                this.m_UpgradeReadyReceivedDelegate(a, b, c);
            }
        }

        public void UpgradeCompleted()
        {
            if (this.m_UpgradeCompletedDelegate != null)
            {
                this.m_UpgradeCompletedDelegate();
            }
        }

        /// <summary>
        /// Like every method above, this returns nothing and does nothing when
        /// m_UpgradeFailedDelegate is null. Both arguments pass through in their original order.
        /// </summary>
        public void UpgradeFailed(iscUpgradeFailReason a, int b)
        {
            if (this.m_UpgradeFailedDelegate != null)
            {
                this.m_UpgradeFailedDelegate(a, b);
            }
        }
    }
}
