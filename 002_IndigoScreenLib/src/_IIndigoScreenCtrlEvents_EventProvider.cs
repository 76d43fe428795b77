/*
 * Connects .NET handler delegates to the events of a COM screen control through the COM
 * connection-point mechanism. The constructor keeps the control's connection-point container. The
 * first add_ call runs Init, which looks up one connection point by a fixed interface id and
 * creates a shared list of sink helpers. Each add_ method advises a new helper that carries one
 * handler and appends it to the list. Each remove_ method unadvises the first matching helper and,
 * when that empties the list, releases the connection point so the next add_ starts over through
 * Init. Every add_ and remove_ method takes the same lock on the instance.
 */
namespace IndigoScreenLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;
	
	internal sealed partial class _IIndigoScreenCtrlEvents_EventProvider : _IIndigoScreenCtrlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and read only by Init. It stays for the object's lifetime,
		/// so Init can look the connection point up again after the last handler of any event has
		/// been removed.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add_ call, across all events together. It is null
		/// before the first add_ and again after the last helper is removed; remove_ methods test
		/// that null to mean there is nothing to unsubscribe.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no live subscription. add_ methods test it to decide whether to run Init, and
		/// remove_ methods reset it to null, together with the helper list, after releasing it.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only from add_ methods, inside the instance lock, when m_ConnectionPoint is null.
		/// It fills both m_ConnectionPoint and m_aEventSinkHelpers, and every add_ method relies on
		/// both being set once this returns.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			// The interface id of the outgoing event interface to subscribe to, built from 16
			// bytes in the layout that the Guid byte-array constructor expects.
			Guid g = new
				Guid(new byte[]
					{
						0x7D, 0x9F, 0xB5, 0x47, 0xCE, 0x27, 0x5E, 0x4F, 0x9B, 
						0xB9, 0xDE, 0x07, 0xC0, 0xC3, 0xE8, 0x03
					});
			// A failing HRESULT from the container surfaces as an exception. m_ConnectionPoint is
			// then still null, the calling add_ releases its lock in finally, and a later add_
			// tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			m_ConnectionPoint = pCP;
			// A new empty list replaces whatever the field held. This is safe in the normal flow,
			// because remove_ clears this field and m_ConnectionPoint together.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes one handler. Under the lock it makes sure a connection point exists, then
		/// advises a new sink helper and stores the returned cookie and the handler on that helper.
		/// It appends the helper to the shared list, which is where the remove_ methods search for
		/// it later.
		/// </summary>
		public void add_CameraLClicked(_IIndigoScreenCtrlEvents_CameraLClickedEventHandler cameralclicked)
		{
			// The lock is on this instance and is shared by every add_ and remove_ method, so
			// Init, Advise and list changes never interleave between threads.
			System.Threading.Monitor.Enter(this);
			try
			{
				// On the first subscription, or the first after everything was removed, this
				// creates the connection point and the list. Without it, Advise and Add would run
				// against null.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Every call gets its own helper. Adding the same handler twice makes two helpers
				// with two cookies, so it takes two remove_ calls to undo.
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				// The COM source keeps a reference to the helper while it stays advised, and
				// through the helper to the handler. The out cookie is the only key Unadvise
				// accepts later. If Advise throws, the helper is never listed and the lock is
				// still released.
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				// Only this event's delegate field is assigned on the helper. The remove_ methods
				// rely on that field to tell which event a helper serves.
				_IIndigoScreenCtrlEvents_SinkHelper.m_CameraLClickedDelegate = cameralclicked;
				// The list is the sole record of the cookie. A helper missing from it could not be
				// unadvised by any remove_ method.
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes one handler. It walks the shared list for the first helper whose
		/// CameraLClicked field equals the handler, removes it, unadvises it by its cookie, and
		/// releases the connection point if that helper was the last one in the list. An unknown
		/// handler or a null list leaves everything unchanged.
		/// </summary>
		public void remove_CameraLClicked(_IIndigoScreenCtrlEvents_CameraLClickedEventHandler cameralclicked)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null here means nothing has been added since construction or since the last full
				// removal, so the call is a no-op.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read once, before any removal. This works because the loop
					// breaks immediately after the one RemoveAt, so no shifted index is ever read.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null test skips helpers registered for other events, since they
						// share the same list. Delegate Equals matches on the same target object
						// and method, so a new delegate built from the same instance method still
						// matches.
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_CameraLClickedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_CameraLClickedDelegate.Equals(cameralclicked))
						{
							// The helper leaves the list before Unadvise runs, so an exception
							// from Unadvise still leaves it out of the list.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							// The count is the list size before the removal and covers every
							// event, not only this one. For example, with one helper the count is
							// 1, so the list is now empty and everything is released. With two
							// helpers for different events the count is 2, and the connection
							// point stays.
							if (count <= 1)
							{
								// Releasing the runtime wrapper and nulling both fields returns
								// the provider to its unconnected state. The next add_ of any
								// event then goes through Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Uses the same connection point and list as every other event. If a CameraLClicked
		/// handler is already attached, m_ConnectionPoint is non-null, Init is skipped, and this
		/// helper becomes the second entry with its own cookie.
		/// </summary>
		public void add_CameraLDblClicked(_IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler cameraldblclicked)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_CameraLDblClickedDelegate = cameraldblclicked;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Worked example: the list holds [A with CameraLClicked, B with CameraLDblClicked] and B's
		/// handler is passed. At i=0, A fails the null test. At i=1, B matches and is removed and
		/// unadvised. The count was 2, so the connection point is kept for A.
		/// </summary>
		public void remove_CameraLDblClicked(_IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler cameraldblclicked)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only the CameraLDblClicked field is compared. A helper whose field is
						// null for this event is passed over even if the same method is also
						// subscribed to another event.
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_CameraLDblClickedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_CameraLDblClickedDelegate.Equals(cameraldblclicked))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The same lazy Init, Advise, record and append sequence, with the handler stored in the
		/// CameraRClicked field. A null handler is stored as given, and no remove_ call can match
		/// it later, because remove_ skips null fields.
		/// </summary>
		public void add_CameraRClicked(_IIndigoScreenCtrlEvents_CameraRClickedEventHandler camerarclicked)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_CameraRClickedDelegate = camerarclicked;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one helper per call. Subscribing the same CameraRClicked handler twice
		/// leaves one registration after the first removal. A remove_ for an event that has no
		/// helpers walks the whole list and changes nothing.
		/// </summary>
		public void remove_CameraRClicked(_IIndigoScreenCtrlEvents_CameraRClickedEventHandler camerarclicked)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_CameraRClickedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_CameraRClickedDelegate.Equals(camerarclicked))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a CameraRDblClicked handler. Init runs here only when no helper exists for
		/// any event, because the connection point is shared across events.
		/// </summary>
		public void add_CameraRDblClicked(_IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler camerardblclicked)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_CameraRDblClickedDelegate = camerardblclicked;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose CameraRDblClicked delegate equals the argument. Release
		/// happens only when that helper was the single entry left in the whole list.
		/// </summary>
		public void remove_CameraRDblClicked(_IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler camerardblclicked)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_CameraRDblClickedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_CameraRDblClickedDelegate.Equals(camerardblclicked))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a LiveConnected handler through a fresh helper. The cookie from Advise is
		/// stored before the helper is listed, so every listed helper carries the cookie it was
		/// advised under.
		/// </summary>
		public void add_LiveConnected(_IIndigoScreenCtrlEvents_LiveConnectedEventHandler liveconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_LiveConnectedDelegate = liveconnected;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: with three helpers and the LiveConnected one at index 2, the loop reaches i=2,
		/// removes it and unadvises it. The count was 3, so two helpers remain and nothing is
		/// released.
		/// </summary>
		public void remove_LiveConnected(_IIndigoScreenCtrlEvents_LiveConnectedEventHandler liveconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_LiveConnectedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_LiveConnectedDelegate.Equals(liveconnected))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a LiveDisconnected handler. As with every add_, the lock is released in
		/// finally even if Init or Advise throws.
		/// </summary>
		public void add_LiveDisconnected(_IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler livedisconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_LiveDisconnectedDelegate = livedisconnected;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one LiveDisconnected subscription. Once m_aEventSinkHelpers has been nulled by
		/// an earlier full removal, this returns without touching m_ConnectionPoint.
		/// </summary>
		public void remove_LiveDisconnected(_IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler livedisconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_LiveDisconnectedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_LiveDisconnectedDelegate.Equals(livedisconnected))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a PlaybackConnected handler. An existing connection point is reused, and only
		/// the helper and its cookie are new.
		/// </summary>
		public void add_PlaybackConnected(_IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler playbackconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackConnectedDelegate = playbackconnected;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Searches for the PlaybackConnected handler by delegate equality, in list order. With
		/// duplicates, the earliest added registration is the one removed.
		/// </summary>
		public void remove_PlaybackConnected(_IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler playbackconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackConnectedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackConnectedDelegate.Equals(playbackconnected))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a PlaybackDisconnected handler by advising a new helper whose
		/// PlaybackDisconnected field carries it.
		/// </summary>
		public void add_PlaybackDisconnected(_IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler playbackdisconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackDisconnectedDelegate = playbackdisconnected;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the matching PlaybackDisconnected helper by the cookie recorded when it was
		/// added. If this was the last helper of any event, the connection point is released.
		/// </summary>
		public void remove_PlaybackDisconnected(_IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler playbackdisconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackDisconnectedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackDisconnectedDelegate.Equals(playbackdisconnected))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a RecordingCalendarReceived handler. The list grows by one on each successful
		/// call, whatever the event.
		/// </summary>
		public void add_RecordingCalendarReceived(_IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler recordingcalendarreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_RecordingCalendarReceivedDelegate = recordingcalendarreceived;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one RecordingCalendarReceived subscription. A handler that was never added, or
		/// was already removed, finds no match and the call ends with the list unchanged.
		/// </summary>
		public void remove_RecordingCalendarReceived(_IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler recordingcalendarreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_RecordingCalendarReceivedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_RecordingCalendarReceivedDelegate.Equals(recordingcalendarreceived))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a RecordingTimeTableReceived handler, lazily creating the connection point
		/// when the provider is in its unconnected state.
		/// </summary>
		public void add_RecordingTimeTableReceived(_IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler recordingtimetablereceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_RecordingTimeTableReceivedDelegate = recordingtimetablereceived;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: with one helper left that serves RecordingTimeTableReceived, the count is 1.
		/// After it is removed and unadvised, the connection point is released and both fields
		/// return to null.
		/// </summary>
		public void remove_RecordingTimeTableReceived(_IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler recordingtimetablereceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_RecordingTimeTableReceivedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_RecordingTimeTableReceivedDelegate.Equals(recordingtimetablereceived))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a PlaybackPlayStarted handler through its own helper and cookie. This keeps
		/// its lifetime independent of handlers for the other playback events.
		/// </summary>
		public void add_PlaybackPlayStarted(_IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler playbackplaystarted)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackPlayStartedDelegate = playbackplaystarted;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose PlaybackPlayStarted delegate equals the argument. Helpers
		/// for PlaybackPlayStopped or PlaybackTimeChanged are never touched here.
		/// </summary>
		public void remove_PlaybackPlayStarted(_IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler playbackplaystarted)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackPlayStartedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackPlayStartedDelegate.Equals(playbackplaystarted))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a PlaybackPlayStopped handler. The order of add_ calls decides list order,
		/// and with it which duplicate a later remove_ finds first.
		/// </summary>
		public void add_PlaybackPlayStopped(_IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler playbackplaystopped)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackPlayStoppedDelegate = playbackplaystopped;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one PlaybackPlayStopped subscription under the shared lock, so a concurrent add_
		/// cannot run Init while this call releases the connection point.
		/// </summary>
		public void remove_PlaybackPlayStopped(_IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler playbackplaystopped)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackPlayStoppedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackPlayStoppedDelegate.Equals(playbackplaystopped))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a PlaybackTimeChanged handler, storing it on a newly advised helper that is
		/// then appended to the shared list.
		/// </summary>
		public void add_PlaybackTimeChanged(_IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler playbacktimechanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackTimeChangedDelegate = playbacktimechanged;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the matching PlaybackTimeChanged helper. The break after the match ensures that
		/// only one subscription is undone per call.
		/// </summary>
		public void remove_PlaybackTimeChanged(_IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler playbacktimechanged)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackTimeChangedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackTimeChangedDelegate.Equals(playbacktimechanged))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a PlaybackEventListReceived handler. Calls made when the provider is
		/// unconnected first run Init, which replaces the helper list with an empty one.
		/// </summary>
		public void add_PlaybackEventListReceived(_IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler playbackeventlistreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackEventListReceivedDelegate = playbackeventlistreceived;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes a PlaybackEventListReceived handler. When the list is null, or holds no
		/// equal delegate in that field, nothing is unadvised or released.
		/// </summary>
		public void remove_PlaybackEventListReceived(_IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler playbackeventlistreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackEventListReceivedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_PlaybackEventListReceivedDelegate.Equals(playbackeventlistreceived))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a SetupConnected handler on the shared connection point through a newly
		/// advised helper.
		/// </summary>
		public void add_SetupConnected(_IIndigoScreenCtrlEvents_SetupConnectedEventHandler setupconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_SetupConnectedDelegate = setupconnected;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one SetupConnected subscription. The count check sees the whole list, so other
		/// events' helpers keep the connection point alive.
		/// </summary>
		public void remove_SetupConnected(_IIndigoScreenCtrlEvents_SetupConnectedEventHandler setupconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_SetupConnectedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_SetupConnectedDelegate.Equals(setupconnected))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a SetupDisconnected handler. After a full removal of every handler, this is
		/// the call that reconnects through Init.
		/// </summary>
		public void add_SetupDisconnected(_IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler setupdisconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_SetupDisconnectedDelegate = setupdisconnected;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first equal SetupDisconnected registration and unadvises it by its stored
		/// cookie, releasing the connection point only if the list held just that helper.
		/// </summary>
		public void remove_SetupDisconnected(_IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler setupdisconnected)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_SetupDisconnectedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_SetupDisconnectedDelegate.Equals(setupdisconnected))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a SetupBusy handler, giving it its own cookie so it can be unadvised without
		/// affecting other subscriptions.
		/// </summary>
		public void add_SetupBusy(_IIndigoScreenCtrlEvents_SetupBusyEventHandler setupbusy)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_SetupBusyDelegate = setupbusy;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one SetupBusy subscription. A second remove_ with the same handler only succeeds
		/// if it was added more than once.
		/// </summary>
		public void remove_SetupBusy(_IIndigoScreenCtrlEvents_SetupBusyEventHandler setupbusy)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_SetupBusyDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_SetupBusyDelegate.Equals(setupbusy))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a SetupCompleted handler through a new helper, recorded in the shared list
		/// together with its cookie.
		/// </summary>
		public void add_SetupCompleted(_IIndigoScreenCtrlEvents_SetupCompletedEventHandler setupcompleted)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_SetupCompletedDelegate = setupcompleted;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the matching SetupCompleted helper. Example: the list is [SetupBusy,
		/// SetupCompleted], so the count is 2. The match is at i=1 and is removed, and the
		/// SetupBusy helper keeps the connection point open.
		/// </summary>
		public void remove_SetupCompleted(_IIndigoScreenCtrlEvents_SetupCompletedEventHandler setupcompleted)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_SetupCompletedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_SetupCompletedDelegate.Equals(setupcompleted))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a SetupOsdReceived handler, running Init first if no connection point is
		/// held.
		/// </summary>
		public void add_SetupOsdReceived(_IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler setuposdreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_SetupOsdReceivedDelegate = setuposdreceived;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one SetupOsdReceived subscription. Delegate equality means a handler for the
		/// same method on a different object does not match.
		/// </summary>
		public void remove_SetupOsdReceived(_IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler setuposdreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_SetupOsdReceivedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_SetupOsdReceivedDelegate.Equals(setuposdreceived))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a SetupOsdSizeReceived handler via its own advised helper, which stays
		/// referenced by the COM source until it is unadvised.
		/// </summary>
		public void add_SetupOsdSizeReceived(_IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler setuposdsizereceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_SetupOsdSizeReceivedDelegate = setuposdsizereceived;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first matching SetupOsdSizeReceived helper. It releases the connection point
		/// when the pre-removal count shows it was the only helper.
		/// </summary>
		public void remove_SetupOsdSizeReceived(_IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler setuposdsizereceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_SetupOsdSizeReceivedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_SetupOsdSizeReceivedDelegate.Equals(setuposdsizereceived))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a RecordingSectionListReceived handler with the same lazy connect, advise,
		/// record and append steps as every add_.
		/// </summary>
		public void add_RecordingSectionListReceived(_IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler recordingsectionlistreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_RecordingSectionListReceivedDelegate = recordingsectionlistreceived;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes a RecordingSectionListReceived handler. The null check on the list comes
		/// first, so calling this on a provider with no subscriptions is harmless.
		/// </summary>
		public void remove_RecordingSectionListReceived(_IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler recordingsectionlistreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_RecordingSectionListReceivedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_RecordingSectionListReceivedDelegate.Equals(recordingsectionlistreceived))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an EventCalendarReceived handler, appending a newly advised helper to the
		/// list that all events share.
		/// </summary>
		public void add_EventCalendarReceived(_IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler eventcalendarreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = new _IIndigoScreenCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(_IIndigoScreenCtrlEvents_SinkHelper, out pdwCookie);
				_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie = pdwCookie;
				_IIndigoScreenCtrlEvents_SinkHelper.m_EventCalendarReceivedDelegate = eventcalendarreceived;
				m_aEventSinkHelpers.Add(_IIndigoScreenCtrlEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one EventCalendarReceived subscription. When it was the last helper, the
		/// connection point is released and the provider can reconnect on a later add_.
		/// </summary>
		public void remove_EventCalendarReceived(_IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler eventcalendarreceived)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IIndigoScreenCtrlEvents_SinkHelper _IIndigoScreenCtrlEvents_SinkHelper = (_IIndigoScreenCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (_IIndigoScreenCtrlEvents_SinkHelper.m_EventCalendarReceivedDelegate != null && _IIndigoScreenCtrlEvents_SinkHelper.m_EventCalendarReceivedDelegate.Equals(eventcalendarreceived))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(_IIndigoScreenCtrlEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container, and no COM call happens until the first add_. The cast asks
		/// the object for IConnectionPointContainer and throws InvalidCastException when the object
		/// does not provide it.
		/// </summary>
		public _IIndigoScreenCtrlEvents_EventProvider(object ConnectionPointContainerObj)
		{
			// Every later Init call depends on this field being set, because
			// m_ConnectionPointContainer is never reassigned.
			m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainerObj;
		}

		/// <summary>
		/// Besides the remove_ methods emptying the list, this is the only member of the class that
		/// ends the provider's use of COM resources.
		/// </summary>
		public void Dispose()
		{
			// Cleanup runs through Teardown. The class declares no finalizer, so SuppressFinalize
			// only keeps it that way for this object.
			Teardown();
			GC.SuppressFinalize(this);
		}
	}
}
