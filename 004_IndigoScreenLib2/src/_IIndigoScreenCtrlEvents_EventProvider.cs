/*
 * Bridges the control's COM connection point to ordinary .NET events. The constructor only stores
 * the control; the first subscription runs Init, which finds the connection point and creates the
 * helper list. Each subscription, for any event, advises a fresh
 * _IIndigoScreenCtrlEvents_SinkHelper holding one delegate and its cookie. Each unsubscription
 * removes and unadvises the first helper whose field for that event equals the handler. The
 * removal that empties the list releases the connection point, so the next subscription starts
 * over. All add_ and remove_ methods lock on the provider instance.
 */
namespace IndigoScreenLib2
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IIndigoScreenCtrlEvents_EventProvider : _IIndigoScreenCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// The control object given to the constructor, viewed through IConnectionPointContainer;
        /// Init asks it for the connection point, and nothing else here reads it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per live subscription, in subscription order. It is null until the first
        /// add_ call runs Init, and null again after the removal that empties it. Every remove_
        /// method tests it for null first, so removals before any subscription, or after the last
        /// one, do nothing.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the event interface. The add_ methods test this field for null
        /// to decide whether Init must run, so it and m_aEventSinkHelpers are set together in Init
        /// and cleared together on the last removal.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Connects lazily. Every add_ method calls this inside its lock when m_ConnectionPoint is
        /// null, so a provider that never gets a subscriber never queries the control. If
        /// FindConnectionPoint throws, m_ConnectionPoint stays null and the next add_ call tries
        /// again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point;
            // The interface ID of the outgoing event interface whose connection point is wanted;
            // the COM signature takes it by ref.
            Guid gUID = new Guid("{DC008E9D-81A2-43F1-A1A2-0CD8DDA49252}");
            // The container returns the connection point through the out parameter; a failing
            // HRESULT surfaces here as an exception, before either field is touched.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out point);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) point;
            // A fresh list on each Init. It also replaces the null left by the last removal, so
            // re-subscribing after everything was removed starts with an empty list.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one BackupCompleted handler. All add_ methods share this pattern: make sure
        /// the connection point exists, advise a new sink helper, record the cookie and handler on
        /// it, then append it. Each call advises its own sink, so subscribing the same handler
        /// twice yields two helpers with two cookies, and two remove_ calls are needed to drop
        /// both.
        /// </summary>
        public void add_BackupCompleted(_IIndigoScreenCtrlEvents_BackupCompletedEventHandler handler)
        {
            // Locks on the provider itself, the object every add_ and remove_ method locks. Init,
            // Advise and the list update therefore cannot interleave with another subscription
            // change on this instance.
            lock (this)
            {
                // Null before the first subscription and again after the last one was removed; in
                // both cases Init reconnects and recreates the list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper for this one subscription. Only its BackupCompleted delegate gets
                // set, and its other event fields stay unset.
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                // Placeholder only; Advise overwrites it through the out parameter.
                int pdwCookie = 0;
                // Advise runs before the helper is stored or listed. If it throws, the list is
                // unchanged and the lock is released, so no helper without a cookie is left for a
                // remove_ call to find.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie is kept on the helper because Unadvise needs exactly this value
                // later. For example, a cookie of 7 returned here is what remove_BackupCompleted
                // later passes as Unadvise(7).
                helper.m_dwCookie = pdwCookie;
                helper.m_BackupCompletedDelegate = handler;
                // Appended only after cookie and delegate are set, so any helper a remove_ method
                // finds is already filled in.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a BackupFailed handler by the same steps as add_BackupCompleted. Only the
        /// helper field that receives the handler differs, and that field is what lets
        /// remove_BackupFailed pick out its own helpers in the shared list.
        /// </summary>
        public void add_BackupFailed(_IIndigoScreenCtrlEvents_BackupFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only m_BackupFailedDelegate is set on this helper, so no other event's remove_
                // method can match it.
                helper.m_BackupFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a BackupProgressChanged subscription. All add_ methods append to one shared list.
        /// After, say, a BackupCompleted and then a BackupProgressChanged subscription, the list
        /// holds two helpers at indexes 0 and 1, each with its own cookie.
        /// </summary>
        public void add_BackupProgressChanged(_IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The helper is created before Advise because Advise needs the sink object to
                // register with the connection point.
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BackupProgressChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a CameraLClicked subscription. Like the other add_ methods it does not test the
        /// handler, so a null value is advised and listed with a null delegate field.
        /// </summary>
        public void add_CameraLClicked(_IIndigoScreenCtrlEvents_CameraLClickedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CameraLClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a CameraLDblClicked subscription. All events share the connection point: the first
        /// subscription of any kind creates it, and later ones of any event reuse it.
        /// </summary>
        public void add_CameraLDblClicked(_IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                // Each Advise registers a separate sink with the control, so the number of advised
                // connections matches the number of helpers in the list.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CameraLDblClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a CameraRClicked subscription. Init runs inside the lock, so two threads
        /// subscribing at once cannot both see a null connection point and each call
        /// FindConnectionPoint.
        /// </summary>
        public void add_CameraRClicked(_IIndigoScreenCtrlEvents_CameraRClickedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CameraRClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a CameraRDblClicked subscription. If this is the first subscription and Advise
        /// fails, the connection point Init just created stays in place with an empty list. The
        /// next add_ call then skips Init and reuses it.
        /// </summary>
        public void add_CameraRDblClicked(_IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CameraRDblClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a CancelToBackupCompleted subscription. The list references the helper and the
        /// helper references the handler, so the delegate stays reachable until
        /// remove_CancelToBackupCompleted takes the helper out.
        /// </summary>
        public void add_CancelToBackupCompleted(_IIndigoScreenCtrlEvents_CancelToBackupCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CancelToBackupCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a CancelToMovieCompleted subscription. Subscriptions are not merged: a helper holds
        /// one delegate, so the list length counts subscriptions across all events. That count is
        /// what the remove_ methods compare with 1.
        /// </summary>
        public void add_CancelToMovieCompleted(_IIndigoScreenCtrlEvents_CancelToMovieCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CancelToMovieCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a CloseToMovieCompleted subscription. The cookie is stored before the handler, and
        /// both are set before the helper becomes visible through the list.
        /// </summary>
        public void add_CloseToMovieCompleted(_IIndigoScreenCtrlEvents_CloseToMovieCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CloseToMovieCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds an EventCalendarReceived subscription. The lock is held across the COM Advise call,
        /// so a slow Advise delays any other add_ or remove_ on this provider until it returns.
        /// </summary>
        public void add_EventCalendarReceived(_IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_EventCalendarReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a LiveConnected subscription, pairing a new sink helper with the cookie that
        /// identifies it at the connection point.
        /// </summary>
        public void add_LiveConnected(_IIndigoScreenCtrlEvents_LiveConnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_LiveConnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a LiveDisconnected subscription. Its handler takes a site name, an iscDisconnect
        /// reason and an error code, but this method only stores the delegate and does not invoke
        /// it.
        /// </summary>
        public void add_LiveDisconnected(_IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_LiveDisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a PlaybackConnected subscription. Init is skipped whenever m_ConnectionPoint is
        /// already set, even if the list is empty after an earlier failed Advise.
        /// </summary>
        public void add_PlaybackConnected(_IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PlaybackConnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a PlaybackDisconnected subscription. The delegate shares its signature with the
        /// LiveDisconnected and SetupDisconnected handlers but sits in its own helper field, so
        /// those events' remove_ methods do not match it.
        /// </summary>
        public void add_PlaybackDisconnected(_IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PlaybackDisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a PlaybackEventListReceived subscription by advising a dedicated sink and appending
        /// it after all earlier subscriptions.
        /// </summary>
        public void add_PlaybackEventListReceived(_IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PlaybackEventListReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a PlaybackPlayStarted subscription. A helper's position in the list matters only
        /// for removal, which takes the first match scanning from index 0.
        /// </summary>
        public void add_PlaybackPlayStarted(_IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PlaybackPlayStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a PlaybackPlayStopped subscription. After a last removal has nulled both fields,
        /// this call reconnects through Init before advising.
        /// </summary>
        public void add_PlaybackPlayStopped(_IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PlaybackPlayStoppedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a PlaybackTimeChanged subscription. Subscribing one handler N times produces N
        /// helpers and N cookies; for example, three += calls leave three entries that three -=
        /// calls remove one at a time.
        /// </summary>
        public void add_PlaybackTimeChanged(_IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PlaybackTimeChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a RecordingCalendarReceived subscription, using the shared connection point and a
        /// helper of its own.
        /// </summary>
        public void add_RecordingCalendarReceived(_IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_RecordingCalendarReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a RecordingSectionListReceived subscription. The cookie from Advise lands in a
        /// local first and is then copied onto the helper.
        /// </summary>
        public void add_RecordingSectionListReceived(_IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_RecordingSectionListReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a RecordingTimeTableReceived subscription in the order connect-if-needed, advise,
        /// record, append.
        /// </summary>
        public void add_RecordingTimeTableReceived(_IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_RecordingTimeTableReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a SaveToAVIFailed subscription. The provider keeps no multicast delegate of its
        /// own, so the helper list is its only record of who is subscribed.
        /// </summary>
        public void add_SaveToAVIFailed(_IIndigoScreenCtrlEvents_SaveToAVIFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SaveToAVIFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a SetupBusy subscription. Init is reached under the lock, so no other add_ or
        /// remove_ on this instance can observe the two fields it sets half-built.
        /// </summary>
        public void add_SetupBusy(_IIndigoScreenCtrlEvents_SetupBusyEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SetupBusyDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a SetupCompleted subscription with its own sink and cookie.
        /// </summary>
        public void add_SetupCompleted(_IIndigoScreenCtrlEvents_SetupCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SetupCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a SetupConnected subscription. If it is the first subscription of any event, this
        /// is the call that triggers the FindConnectionPoint query on the control.
        /// </summary>
        public void add_SetupConnected(_IIndigoScreenCtrlEvents_SetupConnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SetupConnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a SetupDisconnected subscription, storing the handler only in the helper's
        /// SetupDisconnected field.
        /// </summary>
        public void add_SetupDisconnected(_IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SetupDisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a SetupOsdReceived subscription. Its handler type takes two int offsets and an
        /// IStream, none of which this method touches.
        /// </summary>
        public void add_SetupOsdReceived(_IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SetupOsdReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds a SetupOsdSizeReceived subscription in the same locked, lazily connected way.
        /// </summary>
        public void add_SetupOsdSizeReceived(_IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SetupOsdSizeReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds an UpgradeCompleted subscription. The helper can be removed only through
        /// remove_UpgradeCompleted with an equal delegate.
        /// </summary>
        public void add_UpgradeCompleted(_IIndigoScreenCtrlEvents_UpgradeCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_UpgradeCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds an UpgradeFailed subscription. The advised sink stays registered with the control
        /// until its cookie is passed to Unadvise.
        /// </summary>
        public void add_UpgradeFailed(_IIndigoScreenCtrlEvents_UpgradeFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_UpgradeFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Adds an UpgradeReadyReceived subscription. The handler type takes a package code, a
        /// length and a bool named LittleEndian, and like every handler here it is only stored.
        /// </summary>
        public void add_UpgradeReadyReceived(_IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IIndigoScreenCtrlEvents_SinkHelper helper = new _IIndigoScreenCtrlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_UpgradeReadyReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Stores the control and does no COM work yet. The cast throws InvalidCastException if the
        /// object lacks IConnectionPointContainer. A null container passes the cast and fails only
        /// when Init calls FindConnectionPoint on it.
        /// </summary>
        public _IIndigoScreenCtrlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Cleanup runs through Teardown. The class declares no finalizer, so SuppressFinalize
        /// only keeps it that way for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Teardown();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unsubscribes one BackupCompleted handler. All remove_ methods share this pattern: scan
        /// from index 0, take the first helper whose field for this event is set and equals the
        /// handler, drop it, unadvise its cookie, and release the connection point if it was the
        /// last helper. Example: list [BackupCompleted h1, LiveConnected h2]; removing h1 gives
        /// count 2, index 0 matches and is removed and unadvised, and since 2 &gt; 1 the connection
        /// point stays for h2.
        /// </summary>
        public void remove_BackupCompleted(_IIndigoScreenCtrlEvents_BackupCompletedEventHandler handler)
        {
            lock (this)
            {
                // Null before the first subscription and after the last removal; then there is
                // nothing to unadvise and the call returns quietly. An unknown handler is likewise
                // ignored.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop. The loop breaks right after RemoveAt, so
                    // the shortened list is never indexed again. The same value is the pre-removal
                    // size tested below.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null test skips helpers made for other events, whose BackupCompleted
                        // field is unset. Delegate Equals compares type, target and method, so a
                        // new delegate built from the same instance method still matches.
                        if ((helper.m_BackupCompletedDelegate != null) && helper.m_BackupCompletedDelegate.Equals(handler))
                        {
                            // Removed before Unadvise. If Unadvise throws, the helper is already
                            // gone from the list and the connection point is kept.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends exactly the advise made in add_BackupCompleted for this helper,
                            // using the cookie stored there.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so count <= 1 means the list is
                            // now empty. With count 1 the connection point is released and both
                            // fields return to null, which makes the next add_ call run Init
                            // again; with count 3 nothing is released.
                            if (count <= 1)
                            {
                                // Decrements the runtime callable wrapper's reference count for
                                // the connection point; the field is nulled next so it is not used
                                // afterwards.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed. If the same handler was
                            // added twice, one helper and its cookie remain until another
                            // remove_BackupCompleted call.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a BackupFailed handler, matching only helpers whose BackupFailed field is
        /// set, so this removal cannot drop a helper made for another event.
        /// </summary>
        public void remove_BackupFailed(_IIndigoScreenCtrlEvents_BackupFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_BackupFailedDelegate != null) && helper.m_BackupFailedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a BackupProgressChanged handler. Worked case: list [BackupProgressChanged
        /// h, BackupProgressChanged h] and one call; count is 2, index 0 matches and is removed,
        /// index 1 keeps its own cookie, and the connection point stays because 2 &gt; 1.
        /// </summary>
        public void remove_BackupProgressChanged(_IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_BackupProgressChangedDelegate != null) && helper.m_BackupProgressChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a CameraLClicked handler. With a null list the whole body is skipped, so a
        /// -= before any += changes nothing.
        /// </summary>
        public void remove_CameraLClicked(_IIndigoScreenCtrlEvents_CameraLClickedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // A helper added with a null handler has a null field here and is passed
                        // over by this test.
                        if ((helper.m_CameraLClickedDelegate != null) && helper.m_CameraLClickedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a CameraLDblClicked handler, searching helpers in the order they were
        /// added.
        /// </summary>
        public void remove_CameraLDblClicked(_IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CameraLDblClickedDelegate != null) && helper.m_CameraLDblClickedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list together with the connection point keeps the
                                // two fields in step. remove_ methods test the list and add_
                                // methods test the connection point, and both then see the
                                // provider as disconnected.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a CameraRClicked handler under the same provider lock as the add_ methods,
        /// so a removal cannot run while another subscription is mid-Advise.
        /// </summary>
        public void remove_CameraRClicked(_IIndigoScreenCtrlEvents_CameraRClickedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CameraRClickedDelegate != null) && helper.m_CameraRClickedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a CameraRDblClicked handler. The argument must equal the delegate that was
        /// added; a delegate of this type pointing at another method leaves the list unchanged.
        /// </summary>
        public void remove_CameraRDblClicked(_IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CameraRDblClickedDelegate != null) && helper.m_CameraRDblClickedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a CancelToBackupCompleted handler. Only the removal that empties the list
        /// takes the release branch, whichever event that removal belongs to.
        /// </summary>
        public void remove_CancelToBackupCompleted(_IIndigoScreenCtrlEvents_CancelToBackupCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CancelToBackupCompletedDelegate != null) && helper.m_CancelToBackupCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a CancelToMovieCompleted handler. If helpers for other events remain, only
        /// this helper's advise ends and they keep using the connection point.
        /// </summary>
        public void remove_CancelToMovieCompleted(_IIndigoScreenCtrlEvents_CancelToMovieCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CancelToMovieCompletedDelegate != null) && helper.m_CancelToMovieCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a CloseToMovieCompleted handler by finding the first equal delegate in the
        /// CloseToMovieCompleted field and ending that one advise.
        /// </summary>
        public void remove_CloseToMovieCompleted(_IIndigoScreenCtrlEvents_CloseToMovieCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CloseToMovieCompletedDelegate != null) && helper.m_CloseToMovieCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes an EventCalendarReceived handler. When nothing matches, the loop runs up to
        /// count and exits with no change and no COM call.
        /// </summary>
        public void remove_EventCalendarReceived(_IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_EventCalendarReceivedDelegate != null) && helper.m_EventCalendarReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a LiveConnected handler. The break right after a match is what makes the
        /// pre-read count safe as the loop bound.
        /// </summary>
        public void remove_LiveConnected(_IIndigoScreenCtrlEvents_LiveConnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LiveConnectedDelegate != null) && helper.m_LiveConnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a LiveDisconnected handler. Example: one LiveDisconnected helper only, so
        /// count is 1. Index 0 matches and is removed and unadvised, then the connection point is
        /// released and both fields become null.
        /// </summary>
        public void remove_LiveDisconnected(_IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LiveDisconnectedDelegate != null) && helper.m_LiveDisconnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PlaybackConnected handler from the shared list.
        /// </summary>
        public void remove_PlaybackConnected(_IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PlaybackConnectedDelegate != null) && helper.m_PlaybackConnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PlaybackDisconnected handler. Matching uses only the PlaybackDisconnected
        /// field, even though other disconnect events share its signature.
        /// </summary>
        public void remove_PlaybackDisconnected(_IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PlaybackDisconnectedDelegate != null) && helper.m_PlaybackDisconnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PlaybackEventListReceived handler. After a release, a later -= on any
        /// event finds a null list and returns without touching COM.
        /// </summary>
        public void remove_PlaybackEventListReceived(_IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PlaybackEventListReceivedDelegate != null) && helper.m_PlaybackEventListReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PlaybackPlayStarted handler, ending its connection with the cookie saved
        /// by add_PlaybackPlayStarted.
        /// </summary>
        public void remove_PlaybackPlayStarted(_IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PlaybackPlayStartedDelegate != null) && helper.m_PlaybackPlayStartedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PlaybackPlayStopped handler. Each call removes at most one subscription,
        /// however many equal handlers were added.
        /// </summary>
        public void remove_PlaybackPlayStopped(_IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PlaybackPlayStoppedDelegate != null) && helper.m_PlaybackPlayStoppedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PlaybackTimeChanged handler. Three equal subscriptions need three calls,
        /// and the last of them releases the connection point only if no other helpers remain.
        /// </summary>
        public void remove_PlaybackTimeChanged(_IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PlaybackTimeChangedDelegate != null) && helper.m_PlaybackTimeChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a RecordingCalendarReceived handler, keyed on the delegate because callers
        /// never see the cookie.
        /// </summary>
        public void remove_RecordingCalendarReceived(_IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RecordingCalendarReceivedDelegate != null) && helper.m_RecordingCalendarReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a RecordingSectionListReceived handler. The cast of each ArrayList element
        /// works because the add_ methods put only sink helpers into the list.
        /// </summary>
        public void remove_RecordingSectionListReceived(_IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RecordingSectionListReceivedDelegate != null) && helper.m_RecordingSectionListReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a RecordingTimeTableReceived handler, using the pre-removal count to decide
        /// whether the connection point is still needed.
        /// </summary>
        public void remove_RecordingTimeTableReceived(_IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RecordingTimeTableReceivedDelegate != null) && helper.m_RecordingTimeTableReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a SaveToAVIFailed handler. Removals need not follow subscription order,
        /// since each helper carries its own cookie.
        /// </summary>
        public void remove_SaveToAVIFailed(_IIndigoScreenCtrlEvents_SaveToAVIFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SaveToAVIFailedDelegate != null) && helper.m_SaveToAVIFailedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a SetupBusy handler. Removing from the middle shifts later helpers down one
        /// index, which does not matter because each call searches from index 0.
        /// </summary>
        public void remove_SetupBusy(_IIndigoScreenCtrlEvents_SetupBusyEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SetupBusyDelegate != null) && helper.m_SetupBusyDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a SetupCompleted handler and unadvises its sink.
        /// </summary>
        public void remove_SetupCompleted(_IIndigoScreenCtrlEvents_SetupCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SetupCompletedDelegate != null) && helper.m_SetupCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a SetupConnected handler. If Unadvise throws, the exception leaves the lock
        /// after the helper has already been removed from the list.
        /// </summary>
        public void remove_SetupConnected(_IIndigoScreenCtrlEvents_SetupConnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SetupConnectedDelegate != null) && helper.m_SetupConnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a SetupDisconnected handler, comparing against the helper's
        /// SetupDisconnected field alone.
        /// </summary>
        public void remove_SetupDisconnected(_IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SetupDisconnectedDelegate != null) && helper.m_SetupDisconnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a SetupOsdReceived handler. The release step also drops the list, so the
        /// next subscription builds a new one.
        /// </summary>
        public void remove_SetupOsdReceived(_IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SetupOsdReceivedDelegate != null) && helper.m_SetupOsdReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes a SetupOsdSizeReceived handler from the first helper that holds an equal
        /// delegate.
        /// </summary>
        public void remove_SetupOsdSizeReceived(_IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SetupOsdSizeReceivedDelegate != null) && helper.m_SetupOsdSizeReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes an UpgradeCompleted handler. With count 2 the connection point survives;
        /// the following removal, with count 1, releases it.
        /// </summary>
        public void remove_UpgradeCompleted(_IIndigoScreenCtrlEvents_UpgradeCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UpgradeCompletedDelegate != null) && helper.m_UpgradeCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes an UpgradeFailed handler by the same search, remove, unadvise and
        /// release-if-last steps.
        /// </summary>
        public void remove_UpgradeFailed(_IIndigoScreenCtrlEvents_UpgradeFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UpgradeFailedDelegate != null) && helper.m_UpgradeFailedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes an UpgradeReadyReceived handler under the same rules as
        /// remove_BackupCompleted.
        /// </summary>
        public void remove_UpgradeReadyReceived(_IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IIndigoScreenCtrlEvents_SinkHelper helper = (_IIndigoScreenCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UpgradeReadyReceivedDelegate != null) && helper.m_UpgradeReadyReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Explicit interface event. += and -= on a reference typed as
        /// _IIndigoScreenCtrlEvents_Event go to add_BackupCompleted and remove_BackupCompleted, so
        /// subscribers pass through the provider's lock and helper list instead of a
        /// compiler-generated delegate field.
        /// </summary>
        event _IIndigoScreenCtrlEvents_BackupCompletedEventHandler _IIndigoScreenCtrlEvents_Event.BackupCompleted
        {
            add { this.add_BackupCompleted(value); }
            remove { this.remove_BackupCompleted(value); }
        }

        event _IIndigoScreenCtrlEvents_BackupFailedEventHandler _IIndigoScreenCtrlEvents_Event.BackupFailed
        {
            add { this.add_BackupFailed(value); }
            remove { this.remove_BackupFailed(value); }
        }

        event _IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler _IIndigoScreenCtrlEvents_Event.BackupProgressChanged
        {
            add { this.add_BackupProgressChanged(value); }
            remove { this.remove_BackupProgressChanged(value); }
        }

        event _IIndigoScreenCtrlEvents_CameraLClickedEventHandler _IIndigoScreenCtrlEvents_Event.CameraLClicked
        {
            add { this.add_CameraLClicked(value); }
            remove { this.remove_CameraLClicked(value); }
        }

        event _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler _IIndigoScreenCtrlEvents_Event.CameraLDblClicked
        {
            add { this.add_CameraLDblClicked(value); }
            remove { this.remove_CameraLDblClicked(value); }
        }

        event _IIndigoScreenCtrlEvents_CameraRClickedEventHandler _IIndigoScreenCtrlEvents_Event.CameraRClicked
        {
            add { this.add_CameraRClicked(value); }
            remove { this.remove_CameraRClicked(value); }
        }

        event _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler _IIndigoScreenCtrlEvents_Event.CameraRDblClicked
        {
            add { this.add_CameraRDblClicked(value); }
            remove { this.remove_CameraRDblClicked(value); }
        }

        /// <summary>
        /// Like the other explicit events, this one is reachable only through the interface type;
        /// on the class itself, callers use the public add_ and remove_ methods.
        /// </summary>
        event _IIndigoScreenCtrlEvents_CancelToBackupCompletedEventHandler _IIndigoScreenCtrlEvents_Event.CancelToBackupCompleted
        {
            add { this.add_CancelToBackupCompleted(value); }
            remove { this.remove_CancelToBackupCompleted(value); }
        }

        event _IIndigoScreenCtrlEvents_CancelToMovieCompletedEventHandler _IIndigoScreenCtrlEvents_Event.CancelToMovieCompleted
        {
            add { this.add_CancelToMovieCompleted(value); }
            remove { this.remove_CancelToMovieCompleted(value); }
        }

        event _IIndigoScreenCtrlEvents_CloseToMovieCompletedEventHandler _IIndigoScreenCtrlEvents_Event.CloseToMovieCompleted
        {
            add { this.add_CloseToMovieCompleted(value); }
            remove { this.remove_CloseToMovieCompleted(value); }
        }

        event _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler _IIndigoScreenCtrlEvents_Event.EventCalendarReceived
        {
            add { this.add_EventCalendarReceived(value); }
            remove { this.remove_EventCalendarReceived(value); }
        }

        /// <summary>
        /// Forwards LiveConnected subscriptions; the accessors add no logic, so all locking happens
        /// in the called methods.
        /// </summary>
        event _IIndigoScreenCtrlEvents_LiveConnectedEventHandler _IIndigoScreenCtrlEvents_Event.LiveConnected
        {
            add { this.add_LiveConnected(value); }
            remove { this.remove_LiveConnected(value); }
        }

        event _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler _IIndigoScreenCtrlEvents_Event.LiveDisconnected
        {
            add { this.add_LiveDisconnected(value); }
            remove { this.remove_LiveDisconnected(value); }
        }

        event _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackConnected
        {
            add { this.add_PlaybackConnected(value); }
            remove { this.remove_PlaybackConnected(value); }
        }

        event _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackDisconnected
        {
            add { this.add_PlaybackDisconnected(value); }
            remove { this.remove_PlaybackDisconnected(value); }
        }

        event _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackEventListReceived
        {
            add { this.add_PlaybackEventListReceived(value); }
            remove { this.remove_PlaybackEventListReceived(value); }
        }

        event _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackPlayStarted
        {
            add { this.add_PlaybackPlayStarted(value); }
            remove { this.remove_PlaybackPlayStarted(value); }
        }

        event _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackPlayStopped
        {
            add { this.add_PlaybackPlayStopped(value); }
            remove { this.remove_PlaybackPlayStopped(value); }
        }

        event _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler _IIndigoScreenCtrlEvents_Event.PlaybackTimeChanged
        {
            add { this.add_PlaybackTimeChanged(value); }
            remove { this.remove_PlaybackTimeChanged(value); }
        }

        event _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler _IIndigoScreenCtrlEvents_Event.RecordingCalendarReceived
        {
            add { this.add_RecordingCalendarReceived(value); }
            remove { this.remove_RecordingCalendarReceived(value); }
        }

        event _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler _IIndigoScreenCtrlEvents_Event.RecordingSectionListReceived
        {
            add { this.add_RecordingSectionListReceived(value); }
            remove { this.remove_RecordingSectionListReceived(value); }
        }

        event _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler _IIndigoScreenCtrlEvents_Event.RecordingTimeTableReceived
        {
            add { this.add_RecordingTimeTableReceived(value); }
            remove { this.remove_RecordingTimeTableReceived(value); }
        }

        /// <summary>
        /// SaveToAVIFailed subscriptions reach the helper list only through these two accessors
        /// when used via the interface.
        /// </summary>
        event _IIndigoScreenCtrlEvents_SaveToAVIFailedEventHandler _IIndigoScreenCtrlEvents_Event.SaveToAVIFailed
        {
            add { this.add_SaveToAVIFailed(value); }
            remove { this.remove_SaveToAVIFailed(value); }
        }

        event _IIndigoScreenCtrlEvents_SetupBusyEventHandler _IIndigoScreenCtrlEvents_Event.SetupBusy
        {
            add { this.add_SetupBusy(value); }
            remove { this.remove_SetupBusy(value); }
        }

        event _IIndigoScreenCtrlEvents_SetupCompletedEventHandler _IIndigoScreenCtrlEvents_Event.SetupCompleted
        {
            add { this.add_SetupCompleted(value); }
            remove { this.remove_SetupCompleted(value); }
        }

        event _IIndigoScreenCtrlEvents_SetupConnectedEventHandler _IIndigoScreenCtrlEvents_Event.SetupConnected
        {
            add { this.add_SetupConnected(value); }
            remove { this.remove_SetupConnected(value); }
        }

        event _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler _IIndigoScreenCtrlEvents_Event.SetupDisconnected
        {
            add { this.add_SetupDisconnected(value); }
            remove { this.remove_SetupDisconnected(value); }
        }

        event _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler _IIndigoScreenCtrlEvents_Event.SetupOsdReceived
        {
            add { this.add_SetupOsdReceived(value); }
            remove { this.remove_SetupOsdReceived(value); }
        }

        event _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler _IIndigoScreenCtrlEvents_Event.SetupOsdSizeReceived
        {
            add { this.add_SetupOsdSizeReceived(value); }
            remove { this.remove_SetupOsdSizeReceived(value); }
        }

        event _IIndigoScreenCtrlEvents_UpgradeCompletedEventHandler _IIndigoScreenCtrlEvents_Event.UpgradeCompleted
        {
            add { this.add_UpgradeCompleted(value); }
            remove { this.remove_UpgradeCompleted(value); }
        }

        event _IIndigoScreenCtrlEvents_UpgradeFailedEventHandler _IIndigoScreenCtrlEvents_Event.UpgradeFailed
        {
            add { this.add_UpgradeFailed(value); }
            remove { this.remove_UpgradeFailed(value); }
        }

        /// <summary>
        /// Routes UpgradeReadyReceived subscriptions to their add_ and remove_ methods, so each
        /// interface event maps onto exactly one pair of methods.
        /// </summary>
        event _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler _IIndigoScreenCtrlEvents_Event.UpgradeReadyReceived
        {
            add { this.add_UpgradeReadyReceived(value); }
            remove { this.remove_UpgradeReadyReceived(value); }
        }
    }
}
