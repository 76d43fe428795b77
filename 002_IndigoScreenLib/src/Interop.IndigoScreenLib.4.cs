/*
 * Declares the managed face of the screen control's COM type library, plus part of the internal
 * provider that links .NET events to the control's COM connection point. The coclass interface
 * joins the default interface and the event interface, so one reference gives access to both calls
 * and events. The provider implements each event of the event interface explicitly and routes
 * every add and remove to its matching add_ and remove_ method. Teardown unadvises the sinks still
 * listed and clears the provider's connection state while holding a lock on the provider.
 */
namespace IndigoScreenLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Coclass interface of the screen control: its default interface and its managed event
	/// interface under one name, with the default interface's GUID.
	/// </summary>
	[ComImport, Guid("2DA41EAB-B59D-43B9-B365-CD95E21EBA9F")]
	[CoClass(typeof(IndigoScreenCtrlClass))]
	public interface IndigoScreenCtrl : IIndigoScreenCtrl, _IIndigoScreenCtrlEvents_Event
	{
	}

	/// <summary>
	/// The control's events as .NET events; the event provider connects each to the COM
	/// connection point through its add_ and remove_ pair.
	/// </summary>
	[ComVisible(false)]
	public interface _IIndigoScreenCtrlEvents_Event
	{
		/// <summary>
		/// Each event here has its own delegate type, even data-free ones such as LiveConnected, so
		/// these handlers are not System.EventHandler. Subscribing needs a reference typed as this
		/// interface or as IndigoScreenCtrl.
		/// </summary>
		event _IIndigoScreenCtrlEvents_CameraLClickedEventHandler CameraLClicked;

		event _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler CameraLDblClicked;

		event _IIndigoScreenCtrlEvents_CameraRClickedEventHandler CameraRClicked;

		event _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler CameraRDblClicked;

		event _IIndigoScreenCtrlEvents_LiveConnectedEventHandler LiveConnected;

		event _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler LiveDisconnected;

		event _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler PlaybackConnected;

		event _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler PlaybackDisconnected;

		event _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler RecordingCalendarReceived;

		event _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler RecordingTimeTableReceived;

		event _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler PlaybackPlayStarted;

		event _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler PlaybackPlayStopped;

		event _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler PlaybackTimeChanged;

		event _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler PlaybackEventListReceived;

		event _IIndigoScreenCtrlEvents_SetupConnectedEventHandler SetupConnected;

		event _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler SetupDisconnected;

		event _IIndigoScreenCtrlEvents_SetupBusyEventHandler SetupBusy;

		event _IIndigoScreenCtrlEvents_SetupCompletedEventHandler SetupCompleted;

		event _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler SetupOsdReceived;

		event _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler SetupOsdSizeReceived;

		event _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler RecordingSectionListReceived;

		event _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler EventCalendarReceived;
	}

	internal sealed partial class _IIndigoScreenCtrlEvents_EventProvider
	{
		/// <summary>
		/// This is an explicit implementation, so the event is reachable only through a reference
		/// of the interface type, never as a member of the provider class itself. Both accessors
		/// forward the handler unchanged, so attaching and detaching depend entirely on
		/// add_CameraLClicked and remove_CameraLClicked.
		/// </summary>
		event _IIndigoScreenCtrlEvents_CameraLClickedEventHandler _IIndigoScreenCtrlEvents_Event.CameraLClicked
		{
			add { add_CameraLClicked(value); }
			remove { remove_CameraLClicked(value); }
		}

		event _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler _IIndigoScreenCtrlEvents_Event.CameraLDblClicked
		{
			add { add_CameraLDblClicked(value); }
			remove { remove_CameraLDblClicked(value); }
		}

		event _IIndigoScreenCtrlEvents_CameraRClickedEventHandler _IIndigoScreenCtrlEvents_Event.CameraRClicked
		{
			add { add_CameraRClicked(value); }
			remove { remove_CameraRClicked(value); }
		}

		event _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler _IIndigoScreenCtrlEvents_Event.CameraRDblClicked
		{
			add { add_CameraRDblClicked(value); }
			remove { remove_CameraRDblClicked(value); }
		}

		/// <summary>
		/// The same forwarding pattern repeats for every event below. Adding an event to
		/// _IIndigoScreenCtrlEvents_Event needs a matching block here, because a class implementing
		/// an interface must supply every member or it fails to compile.
		/// </summary>
		event _IIndigoScreenCtrlEvents_LiveConnectedEventHandler _IIndigoScreenCtrlEvents_Event.LiveConnected
		{
			add { add_LiveConnected(value); }
			remove { remove_LiveConnected(value); }
		}

		event _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler _IIndigoScreenCtrlEvents_Event.LiveDisconnected
		{
			add { add_LiveDisconnected(value); }
			remove { remove_LiveDisconnected(value); }
		}

		event _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackConnected
		{
			add { add_PlaybackConnected(value); }
			remove { remove_PlaybackConnected(value); }
		}

		event _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackDisconnected
		{
			add { add_PlaybackDisconnected(value); }
			remove { remove_PlaybackDisconnected(value); }
		}

		event _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler _IIndigoScreenCtrlEvents_Event.RecordingCalendarReceived
		{
			add { add_RecordingCalendarReceived(value); }
			remove { remove_RecordingCalendarReceived(value); }
		}

		event _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler _IIndigoScreenCtrlEvents_Event.RecordingTimeTableReceived
		{
			add { add_RecordingTimeTableReceived(value); }
			remove { remove_RecordingTimeTableReceived(value); }
		}

		event _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackPlayStarted
		{
			add { add_PlaybackPlayStarted(value); }
			remove { remove_PlaybackPlayStarted(value); }
		}

		event _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackPlayStopped
		{
			add { add_PlaybackPlayStopped(value); }
			remove { remove_PlaybackPlayStopped(value); }
		}

		event _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackTimeChanged
		{
			add { add_PlaybackTimeChanged(value); }
			remove { remove_PlaybackTimeChanged(value); }
		}

		event _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackEventListReceived
		{
			add { add_PlaybackEventListReceived(value); }
			remove { remove_PlaybackEventListReceived(value); }
		}

		event _IIndigoScreenCtrlEvents_SetupConnectedEventHandler _IIndigoScreenCtrlEvents_Event.SetupConnected
		{
			add { add_SetupConnected(value); }
			remove { remove_SetupConnected(value); }
		}

		event _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler _IIndigoScreenCtrlEvents_Event.SetupDisconnected
		{
			add { add_SetupDisconnected(value); }
			remove { remove_SetupDisconnected(value); }
		}

		event _IIndigoScreenCtrlEvents_SetupBusyEventHandler _IIndigoScreenCtrlEvents_Event.SetupBusy
		{
			add { add_SetupBusy(value); }
			remove { remove_SetupBusy(value); }
		}

		event _IIndigoScreenCtrlEvents_SetupCompletedEventHandler _IIndigoScreenCtrlEvents_Event.SetupCompleted
		{
			add { add_SetupCompleted(value); }
			remove { remove_SetupCompleted(value); }
		}

		event _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler _IIndigoScreenCtrlEvents_Event.SetupOsdReceived
		{
			add { add_SetupOsdReceived(value); }
			remove { remove_SetupOsdReceived(value); }
		}

		event _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler _IIndigoScreenCtrlEvents_Event.SetupOsdSizeReceived
		{
			add { add_SetupOsdSizeReceived(value); }
			remove { remove_SetupOsdSizeReceived(value); }
		}

		event _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler _IIndigoScreenCtrlEvents_Event.RecordingSectionListReceived
		{
			add { add_RecordingSectionListReceived(value); }
			remove { remove_RecordingSectionListReceived(value); }
		}

		/// <summary>
		/// EventCalendarReceived is the last event on the interface, so this block completes the
		/// set of forwarders.
		/// </summary>
		event _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler _IIndigoScreenCtrlEvents_Event.EventCalendarReceived
		{
			add { add_EventCalendarReceived(value); }
			remove { remove_EventCalendarReceived(value); }
		}

		/// <summary>
		/// The teardown that Dispose runs: every listed sink is unadvised by its cookie, and the
		/// sink list and the connection point go back to null, as after the last remove.
		/// </summary>
		private void Teardown()
		{
			// lock (this) holds the provider's own monitor for the whole teardown. The lock
			// statement releases it even if Unadvise throws, and in that case m_aEventSinkHelpers
			// and m_ConnectionPoint stay set.
			lock (this)
			{
				// When m_ConnectionPoint is null the whole body is skipped, so a second call after
				// a completed teardown has no effect.
				if (m_ConnectionPoint != null)
				{
					// Each helper's m_dwCookie is handed back to Unadvise because that cookie
					// identifies the sink on the connection point. The loop has to finish before
					// the list is cleared, since the cookies are read from it.
					foreach (_IIndigoScreenCtrlEvents_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// Both fields are nulled only after every Unadvise call has returned, which is
					// what makes a repeated call a no-op.
					m_aEventSinkHelpers = null;
					m_ConnectionPoint = null;
				}
			}
		}
	}
}
