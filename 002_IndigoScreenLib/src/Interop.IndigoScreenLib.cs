/*
 * Receives calls on the _IIndigoScreenCtrlEvents interface and relays each one to a matching
 * public delegate field, so managed code can handle these events by assigning those fields. Each
 * interface method checks only its own field. When the field is set, it invokes it with the
 * arguments unchanged. When the field is null, the call does nothing. The fields and the cookie
 * are public and start out null and zero, so whoever creates the helper must fill in the delegates
 * it wants before any call can reach a handler.
 */
using System;
using System.Runtime.InteropServices;

namespace IndigoScreenLib
{
    using IndigoScreenLib2;
    /// <summary>
    /// ClassInterfaceType.None keeps COM interop from generating a class interface, so COM callers
    /// reach this object only through _IIndigoScreenCtrlEvents. FHidden marks the type as hidden in
    /// the type library, so type browsers do not list it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IIndigoScreenCtrlEvents_SinkHelper : _IIndigoScreenCtrlEvents
    {
        /// <summary>
        /// There is one delegate field per interface method, each named after the method it serves.
        /// A field may hold a combined delegate. Invoking it then runs every handler in the order
        /// they were added, and an exception from one handler stops the rest and propagates back to
        /// the caller of the interface method.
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

        /// <summary>
        /// This is a public integer set to zero by the constructor. Nothing else in this class
        /// reads or writes it, so its value is whatever the owner stores there.
        /// </summary>
        public int m_dwCookie;

        #region Implementation of _IIndigoScreenCtrlEvents

        /// <summary>
        /// The four click methods pass a short and two ints straight to the delegate in the same
        /// order. No validation or translation happens here, so handlers see the values as they
        /// were marshalled.
        /// </summary>
        public void CameraLClicked(short a, int b, int c)
        {
            if (m_CameraLClickedDelegate != null)
            {
                m_CameraLClickedDelegate(a, b, c);
                return;
            }
        }

        public void CameraLDblClicked(short a, int b, int c)
        {
            if (m_CameraLDblClickedDelegate != null)
            {
                m_CameraLDblClickedDelegate(a, b, c);
                return;
            }
        }

        public void CameraRClicked(short a, int b, int c)
        {
            if (m_CameraRClickedDelegate != null)
            {
                m_CameraRClickedDelegate(a, b, c);
                return;
            }
        }

        public void CameraRDblClicked(short a, int b, int c)
        {
            if (m_CameraRDblClickedDelegate != null)
            {
                m_CameraRDblClickedDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Parameterless notifications like this one simply fire the delegate. With no delegate
        /// assigned, the call is dropped rather than queued, so a handler attached afterwards never
        /// sees it.
        /// </summary>
        public void LiveConnected()
        {
            if (m_LiveConnectedDelegate != null)
            {
                m_LiveConnectedDelegate();
                return;
            }
        }

        /// <summary>
        /// The three Disconnected methods share one shape: a string, an iscDisconnect value and an
        /// int, forwarded as a, b, c.
        /// </summary>
        public void LiveDisconnected(string a, iscDisconnect b, int c)
        {
            if (m_LiveDisconnectedDelegate != null)
            {
                m_LiveDisconnectedDelegate(a, b, c);
                return;
            }
        }

        public void PlaybackConnected()
        {
            if (m_PlaybackConnectedDelegate != null)
            {
                m_PlaybackConnectedDelegate();
                return;
            }
        }

        public void PlaybackDisconnected(string a, iscDisconnect b, int c)
        {
            if (m_PlaybackDisconnectedDelegate != null)
            {
                m_PlaybackDisconnectedDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// The Array argument is handed over as received. Its element type and length are not
        /// checked here, so the handler gets whatever array arrived, including an empty one.
        /// </summary>
        public void RecordingCalendarReceived(Array a)
        {
            if (m_RecordingCalendarReceivedDelegate != null)
            {
                m_RecordingCalendarReceivedDelegate(a);
                return;
            }
        }

        public void RecordingTimeTableReceived(Array a)
        {
            if (m_RecordingTimeTableReceivedDelegate != null)
            {
                m_RecordingTimeTableReceivedDelegate(a);
                return;
            }
        }

        public void PlaybackPlayStarted()
        {
            if (m_PlaybackPlayStartedDelegate != null)
            {
                m_PlaybackPlayStartedDelegate();
                return;
            }
        }

        public void PlaybackPlayStopped(iscPlayStopReason a)
        {
            if (m_PlaybackPlayStoppedDelegate != null)
            {
                m_PlaybackPlayStoppedDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The DateTime is passed through with no time-zone or range adjustment.
        /// </summary>
        public void PlaybackTimeChanged(DateTime a)
        {
            if (m_PlaybackTimeChangedDelegate != null)
            {
                m_PlaybackTimeChangedDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Two flags and an array go to the delegate in their original order a, b, c.
        /// </summary>
        public void PlaybackEventListReceived(bool a, bool b, Array c)
        {
            if (m_PlaybackEventListReceivedDelegate != null)
            {
                m_PlaybackEventListReceivedDelegate(a, b, c);
                return;
            }
        }

        public void SetupConnected()
        {
            if (m_SetupConnectedDelegate != null)
            {
                m_SetupConnectedDelegate();
                return;
            }
        }

        public void SetupDisconnected(string a, iscDisconnect b, int c)
        {
            if (m_SetupDisconnectedDelegate != null)
            {
                m_SetupDisconnectedDelegate(a, b, c);
                return;
            }
        }

        public void SetupBusy()
        {
            if (m_SetupBusyDelegate != null)
            {
                m_SetupBusyDelegate();
                return;
            }
        }

        public void SetupCompleted()
        {
            if (m_SetupCompletedDelegate != null)
            {
                m_SetupCompletedDelegate();
                return;
            }
        }

        /// <summary>
        /// The IStream reference is passed on as is. This method does not read, seek or release it,
        /// so what happens to the stream is left to the handler.
        /// </summary>
        public void SetupOsdReceived(int a, int b, IStream c)
        {
            if (m_SetupOsdReceivedDelegate != null)
            {
                m_SetupOsdReceivedDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Six ints are forwarded by position, so a handler must take them in the same a to f
        /// order.
        /// </summary>
        public void SetupOsdSizeReceived(int a, int b, int c, int d, int e, int f)
        {
            if (m_SetupOsdSizeReceivedDelegate != null)
            {
                m_SetupOsdSizeReceivedDelegate(a, b, c, d, e, f);
                return;
            }
        }

        /// <summary>
        /// Two DateTime values and an array are passed on unchanged, with no check that a comes
        /// before b.
        /// </summary>
        public void RecordingSectionListReceived(DateTime a, DateTime b, Array c)
        {
            if (m_RecordingSectionListReceivedDelegate != null)
            {
                m_RecordingSectionListReceivedDelegate(a, b, c);
                return;
            }
        }

        public void EventCalendarReceived(Array a)
        {
            if (m_EventCalendarReceivedDelegate != null)
            {
                m_EventCalendarReceivedDelegate(a);
                return;
            }
        }

        #endregion

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the helper. The
        /// explicit null and zero assignments repeat the defaults the runtime already gives fields,
        /// so a new helper forwards nothing until its owner assigns delegates.
        /// </summary>
        internal _IIndigoScreenCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_CameraLClickedDelegate = null;
            m_CameraLDblClickedDelegate = null;
            m_CameraRClickedDelegate = null;
            m_CameraRDblClickedDelegate = null;
            m_LiveConnectedDelegate = null;
            m_LiveDisconnectedDelegate = null;
            m_PlaybackConnectedDelegate = null;
            m_PlaybackDisconnectedDelegate = null;
            m_RecordingCalendarReceivedDelegate = null;
            m_RecordingTimeTableReceivedDelegate = null;
            m_PlaybackPlayStartedDelegate = null;
            m_PlaybackPlayStoppedDelegate = null;
            m_PlaybackTimeChangedDelegate = null;
            m_PlaybackEventListReceivedDelegate = null;
            m_SetupConnectedDelegate = null;
            m_SetupDisconnectedDelegate = null;
            m_SetupBusyDelegate = null;
            m_SetupCompletedDelegate = null;
            m_SetupOsdReceivedDelegate = null;
            m_SetupOsdSizeReceivedDelegate = null;
            m_RecordingSectionListReceivedDelegate = null;
            m_EventCalendarReceivedDelegate = null;
        }
    }
}
