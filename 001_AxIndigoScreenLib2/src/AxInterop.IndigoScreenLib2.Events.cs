/*
 * Holds the data for each screen-control event and the wrapper's side of raising those events.
 * Each event that carries data has a delegate type and a small class whose constructor stores its
 * arguments in public fields. Events without data use System.EventHandler and System.EventArgs
 * instead. The partial AxIndigoScreenCtrl has a public event for each notification and an internal
 * RaiseOn method for each one. A RaiseOn method runs the subscribed handlers synchronously on the
 * calling thread, or does nothing when none are subscribed. Nothing here validates, copies or
 * converts values, so a handler receives exactly what the raising code passed in.
 */
namespace AxIndigoScreenLib2 {
    
    
    /// <summary>
    /// Each handler delegate takes the sender as a plain object plus its own args class. None of
    /// these args classes derives from System.EventArgs, so none of these delegates can be swapped
    /// with System.EventHandler or with another delegate in this file, even where the fields match.
    /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CameraLClickedEventHandler(object sender, _IIndigoScreenCtrlEvents_CameraLClickedEvent e);
    
    /// <summary>
    /// Holds a left click's values. camera is a 16-bit short, so the raiser must fit it into
    /// -32768..32767, while x and y are full ints. The fields are public and writable, and every
    /// handler on one raise shares this single instance. A handler that changes a field therefore
    /// changes it for every handler that runs after it.
    /// </summary>
    public class _IIndigoScreenCtrlEvents_CameraLClickedEvent {
        
        public short camera;
        public int x;
        public int y;
        
        /// <summary>
        /// Copies the three arguments into the fields with no range checking, so a negative camera
        /// number or coordinate is stored as it is.
        /// </summary>
        public _IIndigoScreenCtrlEvents_CameraLClickedEvent(short camera, int x, int y) {
            this.camera = camera;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// The double-click types repeat the single-click field layout but are separate types. A
    /// handler written for CameraLClicked cannot be attached to CameraLDblClicked, so shared
    /// handling code has to be called from two handler methods.
    /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler(object sender, _IIndigoScreenCtrlEvents_CameraLDblClickedEvent e);
    
    /// <summary>
    /// Double-click args with the same camera, x and y fields and constructor order as the
    /// single-click class.
    /// </summary>
    public class _IIndigoScreenCtrlEvents_CameraLDblClickedEvent {
        
        public short camera;
        public int x;
        public int y;
        
        public _IIndigoScreenCtrlEvents_CameraLDblClickedEvent(short camera, int x, int y) {
            this.camera = camera;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_CameraRClickedEventHandler(object sender, _IIndigoScreenCtrlEvents_CameraRClickedEvent e);
    
    /// <summary>
    /// The right-click counterpart with the same three fields. Like the left-click types, it shares
    /// no base class with them other than object.
    /// </summary>
    public class _IIndigoScreenCtrlEvents_CameraRClickedEvent {
        
        public short camera;
        public int x;
        public int y;
        
        public _IIndigoScreenCtrlEvents_CameraRClickedEvent(short camera, int x, int y) {
            this.camera = camera;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler(object sender, _IIndigoScreenCtrlEvents_CameraRDblClickedEvent e);
    
    public class _IIndigoScreenCtrlEvents_CameraRDblClickedEvent {
        
        public short camera;
        public int x;
        public int y;
        
        public _IIndigoScreenCtrlEvents_CameraRDblClickedEvent(short camera, int x, int y) {
            this.camera = camera;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler(object sender, _IIndigoScreenCtrlEvents_LiveDisconnectedEvent e);
    
    /// <summary>
    /// Carries a disconnect. siteName is a string reference that stays null if the raiser passes
    /// null. reason is typed iscDisconnect, and errorCode is a separate int reported beside it.
    /// Nothing in this class ties reason and errorCode together or checks one against the other.
    /// </summary>
    public class _IIndigoScreenCtrlEvents_LiveDisconnectedEvent {
        
        public string siteName;
        public IndigoScreenLib2.iscDisconnect reason;
        public int errorCode;
        
        /// <summary>
        /// Stores the arguments without validation, so a null or empty siteName reaches handlers
        /// unchanged.
        /// </summary>
        public _IIndigoScreenCtrlEvents_LiveDisconnectedEvent(string siteName, IndigoScreenLib2.iscDisconnect reason, int errorCode) {
            this.siteName = siteName;
            this.reason = reason;
            this.errorCode = errorCode;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler(object sender, _IIndigoScreenCtrlEvents_PlaybackDisconnectedEvent e);
    
    /// <summary>
    /// Has the same fields as the live disconnect type but is a distinct type. One handler method
    /// therefore cannot serve both events without a second signature.
    /// </summary>
    public class _IIndigoScreenCtrlEvents_PlaybackDisconnectedEvent {
        
        public string siteName;
        public IndigoScreenLib2.iscDisconnect reason;
        public int errorCode;
        
        public _IIndigoScreenCtrlEvents_PlaybackDisconnectedEvent(string siteName, IndigoScreenLib2.iscDisconnect reason, int errorCode) {
            this.siteName = siteName;
            this.reason = reason;
            this.errorCode = errorCode;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler(object sender, _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEvent e);
    
    public class _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEvent {
        
        /// <summary>
        /// dates is typed as the untyped System.Array, so its rank and element type are not fixed
        /// here, and handlers must inspect or cast the elements. The field keeps the reference it
        /// was given, so the handler sees the same array object the raiser built. Any change to its
        /// elements is visible to the raiser and to later handlers.
        /// </summary>
        public System.Array dates;
        
        public _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEvent(System.Array dates) {
            this.dates = dates;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler(object sender, _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEvent e);
    
    public class _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEvent {
        
        /// <summary>
        /// Also held as a System.Array reference. The constructor accepts both an empty array and
        /// null, so a handler that indexes it should check for null and Length first.
        /// </summary>
        public System.Array timeSlices;
        
        public _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEvent(System.Array timeSlices) {
            this.timeSlices = timeSlices;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler(object sender, _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEvent e);
    
    public class _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEvent {
        
        /// <summary>
        /// Carries only the single stop reason value.
        /// </summary>
        public IndigoScreenLib2.iscPlayStopReason reason;
        
        public _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEvent(IndigoScreenLib2.iscPlayStopReason reason) {
            this.reason = reason;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler(object sender, _IIndigoScreenCtrlEvents_PlaybackTimeChangedEvent e);
    
    public class _IIndigoScreenCtrlEvents_PlaybackTimeChangedEvent {
        
        /// <summary>
        /// System.DateTime is a value type, so this field holds its own copy of the time passed in.
        /// Reassigning the raiser's variable afterwards does not change what handlers see.
        /// </summary>
        public System.DateTime time;
        
        public _IIndigoScreenCtrlEvents_PlaybackTimeChangedEvent(System.DateTime time) {
            this.time = time;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler(object sender, _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEvent e);
    
    public class _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEvent {
        
        /// <summary>
        /// Two flags delivered beside the events array. They are stored independently, and nothing
        /// here checks them against the array's contents or length.
        /// </summary>
        public bool hasPrevious;
        public bool hasNext;
        public System.Array events;
        
        public _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEvent(bool hasPrevious, bool hasNext, System.Array events) {
            this.hasPrevious = hasPrevious;
            this.hasNext = hasNext;
            this.events = events;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler(object sender, _IIndigoScreenCtrlEvents_SetupDisconnectedEvent e);
    
    /// <summary>
    /// A third disconnect type with the live and playback field layout, kept separate for the setup
    /// connection.
    /// </summary>
    public class _IIndigoScreenCtrlEvents_SetupDisconnectedEvent {
        
        public string siteName;
        public IndigoScreenLib2.iscDisconnect reason;
        public int errorCode;
        
        public _IIndigoScreenCtrlEvents_SetupDisconnectedEvent(string siteName, IndigoScreenLib2.iscDisconnect reason, int errorCode) {
            this.siteName = siteName;
            this.reason = reason;
            this.errorCode = errorCode;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler(object sender, _IIndigoScreenCtrlEvents_SetupOsdReceivedEvent e);
    
    public class _IIndigoScreenCtrlEvents_SetupOsdReceivedEvent {
        
        public int offsetX;
        public int offsetY;
        /// <summary>
        /// stream is an interface reference stored as given and shared with the raiser, not copied.
        /// offsetX and offsetY are plain ints carried beside it.
        /// </summary>
        public IndigoScreenLib2.IStream stream;
        
        public _IIndigoScreenCtrlEvents_SetupOsdReceivedEvent(int offsetX, int offsetY, IndigoScreenLib2.IStream stream) {
            this.offsetX = offsetX;
            this.offsetY = offsetY;
            this.stream = stream;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler(object sender, _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEvent e);
    
    public class _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEvent {
        
        /// <summary>
        /// The constructor takes six ints in this order: screen width, screen height, then dialog
        /// left, top, width and height. Because every parameter has the same type, swapped
        /// arguments still compile and silently land in the wrong fields.
        /// </summary>
        public int screenWidth;
        public int screenHeight;
        public int dialogLeft;
        public int dialogTop;
        public int dialogWidth;
        public int dialogHeight;
        
        public _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEvent(int screenWidth, int screenHeight, int dialogLeft, int dialogTop, int dialogWidth, int dialogHeight) {
            this.screenWidth = screenWidth;
            this.screenHeight = screenHeight;
            this.dialogLeft = dialogLeft;
            this.dialogTop = dialogTop;
            this.dialogWidth = dialogWidth;
            this.dialogHeight = dialogHeight;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler(object sender, _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEvent e);
    
    public class _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEvent {
        
        /// <summary>
        /// from and to are stored separately, and nothing here requires from to be earlier than to.
        /// </summary>
        public System.DateTime from;
        public System.DateTime to;
        public System.Array sectionList;
        
        public _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEvent(System.DateTime from, System.DateTime to, System.Array sectionList) {
            this.from = from;
            this.to = to;
            this.sectionList = sectionList;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler(object sender, _IIndigoScreenCtrlEvents_EventCalendarReceivedEvent e);
    
    public class _IIndigoScreenCtrlEvents_EventCalendarReceivedEvent {
        
        public System.Array dates;
        
        public _IIndigoScreenCtrlEvents_EventCalendarReceivedEvent(System.Array dates) {
            this.dates = dates;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_BackupCompletedEventHandler(object sender, _IIndigoScreenCtrlEvents_BackupCompletedEvent e);
    
    public class _IIndigoScreenCtrlEvents_BackupCompletedEvent {
        
        public System.DateTime from;
        public System.DateTime to;
        public IndigoScreenLib2.iscBackupResult result;
        
        /// <summary>
        /// Stores the range and result exactly as given. As with the section-list event, the
        /// from/to pair is not checked for order.
        /// </summary>
        public _IIndigoScreenCtrlEvents_BackupCompletedEvent(System.DateTime from, System.DateTime to, IndigoScreenLib2.iscBackupResult result) {
            this.from = from;
            this.to = to;
            this.result = result;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler(object sender, _IIndigoScreenCtrlEvents_BackupProgressChangedEvent e);
    
    public class _IIndigoScreenCtrlEvents_BackupProgressChangedEvent {
        
        /// <summary>
        /// progress is a raw int with no range enforced here, so a handler cannot assume any bounds
        /// from this type.
        /// </summary>
        public int progress;
        
        public _IIndigoScreenCtrlEvents_BackupProgressChangedEvent(int progress) {
            this.progress = progress;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_BackupFailedEventHandler(object sender, _IIndigoScreenCtrlEvents_BackupFailedEvent e);
    
    public class _IIndigoScreenCtrlEvents_BackupFailedEvent {
        
        /// <summary>
        /// Carries only the result value, which has the same type that BackupCompleted uses.
        /// </summary>
        public IndigoScreenLib2.iscBackupResult result;
        
        public _IIndigoScreenCtrlEvents_BackupFailedEvent(IndigoScreenLib2.iscBackupResult result) {
            this.result = result;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler(object sender, _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEvent e);
    
    public class _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEvent {
        
        public string packageCode;
        public int packageInfoLength;
        /// <summary>
        /// littleEndian is a flag delivered with the package code and the info length; nothing in
        /// this class reads or checks it.
        /// </summary>
        public bool littleEndian;
        
        public _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEvent(string packageCode, int packageInfoLength, bool littleEndian) {
            this.packageCode = packageCode;
            this.packageInfoLength = packageInfoLength;
            this.littleEndian = littleEndian;
        }
    }
    
    public delegate void _IIndigoScreenCtrlEvents_UpgradeFailedEventHandler(object sender, _IIndigoScreenCtrlEvents_UpgradeFailedEvent e);
    
    public class _IIndigoScreenCtrlEvents_UpgradeFailedEvent {
        
        /// <summary>
        /// A reason paired with a separate errorCode, the same pairing the disconnect types use.
        /// </summary>
        public IndigoScreenLib2.iscUpgradeFailReason reason;
        public int errorCode;
        
        public _IIndigoScreenCtrlEvents_UpgradeFailedEvent(IndigoScreenLib2.iscUpgradeFailReason reason, int errorCode) {
            this.reason = reason;
            this.errorCode = errorCode;
        }
    }
    
    /// <summary>
    ///The control's events; AxIndigoScreenCtrlEventMulticaster raises each through its RaiseOn method.
    ///</summary>
    public partial class AxIndigoScreenCtrl {
        
        /// <summary>
        /// These are field-like events, so code outside this class can only add or remove handlers.
        /// The internal RaiseOn methods below are how other code in the assembly invokes them.
        /// </summary>
        public event _IIndigoScreenCtrlEvents_CameraLClickedEventHandler CameraLClicked;
        
        public event _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler CameraLDblClicked;
        
        public event _IIndigoScreenCtrlEvents_CameraRClickedEventHandler CameraRClicked;
        
        public event _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler CameraRDblClicked;
        
        /// <summary>
        /// LiveConnected and the other System.EventHandler events carry no data of their own. Their
        /// RaiseOn methods pass on whatever EventArgs instance they are handed.
        /// </summary>
        public event System.EventHandler LiveConnected;
        
        public event _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler LiveDisconnected;
        
        public event System.EventHandler PlaybackConnected;
        
        public event _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler PlaybackDisconnected;
        
        public event _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler RecordingCalendarReceived;
        
        public event _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler RecordingTimeTableReceived;
        
        public event System.EventHandler PlaybackPlayStarted;
        
        public event _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler PlaybackPlayStopped;
        
        public event _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler PlaybackTimeChanged;
        
        public event _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler PlaybackEventListReceived;
        
        public event System.EventHandler SetupConnected;
        
        public event _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler SetupDisconnected;
        
        public event System.EventHandler SetupBusy;
        
        public event System.EventHandler SetupCompleted;
        
        public event _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler SetupOsdReceived;
        
        public event _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler SetupOsdSizeReceived;
        
        public event _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler RecordingSectionListReceived;
        
        public event _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler EventCalendarReceived;
        
        public event System.EventHandler CloseToMovieCompleted;
        
        public event System.EventHandler CancelToMovieCompleted;
        
        public event _IIndigoScreenCtrlEvents_BackupCompletedEventHandler BackupCompleted;
        
        public event System.EventHandler CancelToBackupCompleted;
        
        public event _IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler BackupProgressChanged;
        
        public event _IIndigoScreenCtrlEvents_BackupFailedEventHandler BackupFailed;
        
        public event System.EventHandler SaveToAVIFailed;
        
        public event _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler UpgradeReadyReceived;
        
        public event System.EventHandler UpgradeCompleted;
        
        public event _IIndigoScreenCtrlEvents_UpgradeFailedEventHandler UpgradeFailed;
        
        /// <summary>
        /// Each RaiseOn method tests the event for null, which means no handler is subscribed, and
        /// returns without effect in that case. Otherwise the multicast delegate calls the handlers
        /// one after another, in subscription order, on the current thread, and returns only when
        /// all of them have run. A handler that throws stops the remaining handlers, and the
        /// exception propagates to the caller of RaiseOn.
        /// </summary>
        internal void RaiseOnCameraLClicked(object sender, _IIndigoScreenCtrlEvents_CameraLClickedEvent e) {
            if ((this.CameraLClicked != null)) {
                this.CameraLClicked(sender, e);
            }
        }
        
        /// <summary>
        /// These methods are internal, so only code in this assembly can raise the events.
        /// </summary>
        internal void RaiseOnCameraLDblClicked(object sender, _IIndigoScreenCtrlEvents_CameraLDblClickedEvent e) {
            if ((this.CameraLDblClicked != null)) {
                this.CameraLDblClicked(sender, e);
            }
        }
        
        internal void RaiseOnCameraRClicked(object sender, _IIndigoScreenCtrlEvents_CameraRClickedEvent e) {
            if ((this.CameraRClicked != null)) {
                this.CameraRClicked(sender, e);
            }
        }
        
        internal void RaiseOnCameraRDblClicked(object sender, _IIndigoScreenCtrlEvents_CameraRDblClickedEvent e) {
            if ((this.CameraRDblClicked != null)) {
                this.CameraRDblClicked(sender, e);
            }
        }
        
        /// <summary>
        /// sender is forwarded unchanged, so handlers see whatever object the raiser names as
        /// sender rather than necessarily this control.
        /// </summary>
        internal void RaiseOnLiveConnected(object sender, System.EventArgs e) {
            if ((this.LiveConnected != null)) {
                this.LiveConnected(sender, e);
            }
        }
        
        internal void RaiseOnLiveDisconnected(object sender, _IIndigoScreenCtrlEvents_LiveDisconnectedEvent e) {
            if ((this.LiveDisconnected != null)) {
                this.LiveDisconnected(sender, e);
            }
        }
        
        internal void RaiseOnPlaybackConnected(object sender, System.EventArgs e) {
            if ((this.PlaybackConnected != null)) {
                this.PlaybackConnected(sender, e);
            }
        }
        
        internal void RaiseOnPlaybackDisconnected(object sender, _IIndigoScreenCtrlEvents_PlaybackDisconnectedEvent e) {
            if ((this.PlaybackDisconnected != null)) {
                this.PlaybackDisconnected(sender, e);
            }
        }
        
        internal void RaiseOnRecordingCalendarReceived(object sender, _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEvent e) {
            if ((this.RecordingCalendarReceived != null)) {
                this.RecordingCalendarReceived(sender, e);
            }
        }
        
        internal void RaiseOnRecordingTimeTableReceived(object sender, _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEvent e) {
            if ((this.RecordingTimeTableReceived != null)) {
                this.RecordingTimeTableReceived(sender, e);
            }
        }
        
        internal void RaiseOnPlaybackPlayStarted(object sender, System.EventArgs e) {
            if ((this.PlaybackPlayStarted != null)) {
                this.PlaybackPlayStarted(sender, e);
            }
        }
        
        internal void RaiseOnPlaybackPlayStopped(object sender, _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEvent e) {
            if ((this.PlaybackPlayStopped != null)) {
                this.PlaybackPlayStopped(sender, e);
            }
        }
        
        internal void RaiseOnPlaybackTimeChanged(object sender, _IIndigoScreenCtrlEvents_PlaybackTimeChangedEvent e) {
            if ((this.PlaybackTimeChanged != null)) {
                this.PlaybackTimeChanged(sender, e);
            }
        }
        
        internal void RaiseOnPlaybackEventListReceived(object sender, _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEvent e) {
            if ((this.PlaybackEventListReceived != null)) {
                this.PlaybackEventListReceived(sender, e);
            }
        }
        
        internal void RaiseOnSetupConnected(object sender, System.EventArgs e) {
            if ((this.SetupConnected != null)) {
                this.SetupConnected(sender, e);
            }
        }
        
        internal void RaiseOnSetupDisconnected(object sender, _IIndigoScreenCtrlEvents_SetupDisconnectedEvent e) {
            if ((this.SetupDisconnected != null)) {
                this.SetupDisconnected(sender, e);
            }
        }
        
        internal void RaiseOnSetupBusy(object sender, System.EventArgs e) {
            if ((this.SetupBusy != null)) {
                this.SetupBusy(sender, e);
            }
        }
        
        internal void RaiseOnSetupCompleted(object sender, System.EventArgs e) {
            if ((this.SetupCompleted != null)) {
                this.SetupCompleted(sender, e);
            }
        }
        
        internal void RaiseOnSetupOsdReceived(object sender, _IIndigoScreenCtrlEvents_SetupOsdReceivedEvent e) {
            if ((this.SetupOsdReceived != null)) {
                this.SetupOsdReceived(sender, e);
            }
        }
        
        internal void RaiseOnSetupOsdSizeReceived(object sender, _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEvent e) {
            if ((this.SetupOsdSizeReceived != null)) {
                this.SetupOsdSizeReceived(sender, e);
            }
        }
        
        internal void RaiseOnRecordingSectionListReceived(object sender, _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEvent e) {
            if ((this.RecordingSectionListReceived != null)) {
                this.RecordingSectionListReceived(sender, e);
            }
        }
        
        internal void RaiseOnEventCalendarReceived(object sender, _IIndigoScreenCtrlEvents_EventCalendarReceivedEvent e) {
            if ((this.EventCalendarReceived != null)) {
                this.EventCalendarReceived(sender, e);
            }
        }
        
        internal void RaiseOnCloseToMovieCompleted(object sender, System.EventArgs e) {
            if ((this.CloseToMovieCompleted != null)) {
                this.CloseToMovieCompleted(sender, e);
            }
        }
        
        internal void RaiseOnCancelToMovieCompleted(object sender, System.EventArgs e) {
            if ((this.CancelToMovieCompleted != null)) {
                this.CancelToMovieCompleted(sender, e);
            }
        }
        
        internal void RaiseOnBackupCompleted(object sender, _IIndigoScreenCtrlEvents_BackupCompletedEvent e) {
            if ((this.BackupCompleted != null)) {
                this.BackupCompleted(sender, e);
            }
        }
        
        internal void RaiseOnCancelToBackupCompleted(object sender, System.EventArgs e) {
            if ((this.CancelToBackupCompleted != null)) {
                this.CancelToBackupCompleted(sender, e);
            }
        }
        
        /// <summary>
        /// Runs the handlers once per call, synchronously, so a slow progress handler delays
        /// whatever code is reporting the progress.
        /// </summary>
        internal void RaiseOnBackupProgressChanged(object sender, _IIndigoScreenCtrlEvents_BackupProgressChangedEvent e) {
            if ((this.BackupProgressChanged != null)) {
                this.BackupProgressChanged(sender, e);
            }
        }
        
        internal void RaiseOnBackupFailed(object sender, _IIndigoScreenCtrlEvents_BackupFailedEvent e) {
            if ((this.BackupFailed != null)) {
                this.BackupFailed(sender, e);
            }
        }
        
        internal void RaiseOnSaveToAVIFailed(object sender, System.EventArgs e) {
            if ((this.SaveToAVIFailed != null)) {
                this.SaveToAVIFailed(sender, e);
            }
        }
        
        internal void RaiseOnUpgradeReadyReceived(object sender, _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEvent e) {
            if ((this.UpgradeReadyReceived != null)) {
                this.UpgradeReadyReceived(sender, e);
            }
        }
        
        internal void RaiseOnUpgradeCompleted(object sender, System.EventArgs e) {
            if ((this.UpgradeCompleted != null)) {
                this.UpgradeCompleted(sender, e);
            }
        }
        
        internal void RaiseOnUpgradeFailed(object sender, _IIndigoScreenCtrlEvents_UpgradeFailedEvent e) {
            if ((this.UpgradeFailed != null)) {
                // Like the other raise methods, it forwards sender and e unchanged.
                this.UpgradeFailed(sender, e);
            }
        }
    }
}
