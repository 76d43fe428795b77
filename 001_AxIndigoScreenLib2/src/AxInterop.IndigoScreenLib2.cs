#pragma warning disable 1591

namespace AxIndigoScreenLib2 {
    
    
    /// <summary>
    ///Implementation of the IndigoScreenCtrlEvents interface, used in simulating events called from COM to .NET
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxIndigoScreenCtrlEventMulticaster : IndigoScreenLib2._IIndigoScreenCtrlEvents {
        
        /// <summary>
        /// Every callback dereferences this field, so it must hold the control before COM delivers
        /// the first event. Handlers therefore see the wrapper control, not this multicaster, as
        /// the sender.
        /// </summary>
        private AxIndigoScreenCtrl parent;
        
        /// <summary>
        ///Constructor for the event multicaster class
        ///</summary>
        /// <param name="parent">The control itself</param>
        public AxIndigoScreenCtrlEventMulticaster(AxIndigoScreenCtrl parent) {
            // The reference is stored as given and never replaced. One multicaster stays tied to a
            // single control for its whole life.
            this.parent = parent;
        }
        
        /// <summary>
        ///Simulates the event CameraLClicked
        ///</summary>
        public virtual void CameraLClicked(short camera, int x, int y) {
            // Coordinates and camera index pass through unchanged. For example, CameraLClicked(2,
            // 100, 50) reaches handlers as an args object holding 2, 100 and 50, with parent as
            // the sender. No scaling or range check happens here, so any value COM supplies,
            // including negative ones, is forwarded as is.
            _IIndigoScreenCtrlEvents_CameraLClickedEvent e = new _IIndigoScreenCtrlEvents_CameraLClickedEvent(camera, x, y);
            parent.RaiseOnCameraLClicked(parent, e);
        }
        
        /// <summary>
        ///Simulates the event CameraLDblClicked
        ///</summary>
        public virtual void CameraLDblClicked(short camera, int x, int y) {
            _IIndigoScreenCtrlEvents_CameraLDblClickedEvent e = new _IIndigoScreenCtrlEvents_CameraLDblClickedEvent(camera, x, y);
            parent.RaiseOnCameraLDblClicked(parent, e);
        }
        
        /// <summary>
        ///Simulates the event CameraRClicked
        ///</summary>
        public virtual void CameraRClicked(short camera, int x, int y) {
            _IIndigoScreenCtrlEvents_CameraRClickedEvent e = new _IIndigoScreenCtrlEvents_CameraRClickedEvent(camera, x, y);
            parent.RaiseOnCameraRClicked(parent, e);
        }
        
        /// <summary>
        ///Simulates the event CameraRDblClicked
        ///</summary>
        public virtual void CameraRDblClicked(short camera, int x, int y) {
            _IIndigoScreenCtrlEvents_CameraRDblClickedEvent e = new _IIndigoScreenCtrlEvents_CameraRDblClickedEvent(camera, x, y);
            parent.RaiseOnCameraRDblClicked(parent, e);
        }
        
        /// <summary>
        ///Simulates the event LiveConnected
        ///</summary>
        public virtual void LiveConnected() {
            // A new EventArgs is built on each call rather than reusing EventArgs.Empty. Each
            // handler invocation still gets an object that carries no data.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnLiveConnected(parent, e);
        }
        
        /// <summary>
        ///Simulates the event LiveDisconnected
        ///</summary>
        public virtual void LiveDisconnected(string siteName, IndigoScreenLib2.iscDisconnect reason, int errorCode) {
            // The site name, the iscDisconnect reason and the numeric error code are forwarded
            // without interpretation. Handlers must decide what a given reason or code means.
            // Playback and setup disconnects follow the same pattern below.
            _IIndigoScreenCtrlEvents_LiveDisconnectedEvent e = new _IIndigoScreenCtrlEvents_LiveDisconnectedEvent(siteName, reason, errorCode);
            parent.RaiseOnLiveDisconnected(parent, e);
        }
        
        /// <summary>
        ///Simulates the event PlaybackConnected
        ///</summary>
        public virtual void PlaybackConnected() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPlaybackConnected(parent, e);
        }
        
        /// <summary>
        ///Simulates the event PlaybackDisconnected
        ///</summary>
        public virtual void PlaybackDisconnected(string siteName, IndigoScreenLib2.iscDisconnect reason, int errorCode) {
            _IIndigoScreenCtrlEvents_PlaybackDisconnectedEvent e = new _IIndigoScreenCtrlEvents_PlaybackDisconnectedEvent(siteName, reason, errorCode);
            parent.RaiseOnPlaybackDisconnected(parent, e);
        }
        
        /// <summary>
        ///Simulates the event RecordingCalendarReceived
        ///</summary>
        public virtual void RecordingCalendarReceived(System.Array dates) {
            // The dates array is handed to the args constructor as received. This method neither
            // checks nor reads it, so an empty or null array reaches handlers the same way as a
            // full one.
            _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEvent e = new _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEvent(dates);
            parent.RaiseOnRecordingCalendarReceived(parent, e);
        }
        
        /// <summary>
        ///Simulates the event RecordingTimeTableReceived
        ///</summary>
        public virtual void RecordingTimeTableReceived(System.Array timeSlices) {
            // As with the calendar callbacks, the array is forwarded without inspection. Its
            // element type and ordering depend on what COM sends, not on anything here.
            _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEvent e = new _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEvent(timeSlices);
            parent.RaiseOnRecordingTimeTableReceived(parent, e);
        }
        
        /// <summary>
        ///Simulates the event PlaybackPlayStarted
        ///</summary>
        public virtual void PlaybackPlayStarted() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPlaybackPlayStarted(parent, e);
        }
        
        /// <summary>
        ///Simulates the event PlaybackPlayStopped
        ///</summary>
        public virtual void PlaybackPlayStopped(IndigoScreenLib2.iscPlayStopReason reason) {
            // The stop reason is kept as the iscPlayStopReason value COM passed. This lets
            // handlers tell one kind of stop from another, whereas PlaybackPlayStarted above
            // carries no data.
            _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEvent e = new _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEvent(reason);
            parent.RaiseOnPlaybackPlayStopped(parent, e);
        }
        
        /// <summary>
        ///Simulates the event PlaybackTimeChanged
        ///</summary>
        public virtual void PlaybackTimeChanged(System.DateTime time) {
            // DateTime is a value type, so the args object holds its own copy of the time. A
            // handler that changes its local variable does not affect other handlers.
            _IIndigoScreenCtrlEvents_PlaybackTimeChangedEvent e = new _IIndigoScreenCtrlEvents_PlaybackTimeChangedEvent(time);
            parent.RaiseOnPlaybackTimeChanged(parent, e);
        }
        
        /// <summary>
        ///Simulates the event PlaybackEventListReceived
        ///</summary>
        public virtual void PlaybackEventListReceived(bool hasPrevious, bool hasNext, System.Array events) {
            // The two flags and the events array travel together in one args object. Handlers can
            // then check hasPrevious and hasNext against the same list they received. Nothing here
            // fetches further pages.
            _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEvent e = new _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEvent(hasPrevious, hasNext, events);
            parent.RaiseOnPlaybackEventListReceived(parent, e);
        }
        
        /// <summary>
        ///Simulates the event SetupConnected
        ///</summary>
        public virtual void SetupConnected() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSetupConnected(parent, e);
        }
        
        /// <summary>
        ///Simulates the event SetupDisconnected
        ///</summary>
        public virtual void SetupDisconnected(string siteName, IndigoScreenLib2.iscDisconnect reason, int errorCode) {
            _IIndigoScreenCtrlEvents_SetupDisconnectedEvent e = new _IIndigoScreenCtrlEvents_SetupDisconnectedEvent(siteName, reason, errorCode);
            parent.RaiseOnSetupDisconnected(parent, e);
        }
        
        /// <summary>
        ///Simulates the event SetupBusy
        ///</summary>
        public virtual void SetupBusy() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSetupBusy(parent, e);
        }
        
        /// <summary>
        ///Simulates the event SetupCompleted
        ///</summary>
        public virtual void SetupCompleted() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSetupCompleted(parent, e);
        }
        
        /// <summary>
        ///Simulates the event SetupOsdReceived
        ///</summary>
        public virtual void SetupOsdReceived(int offsetX, int offsetY, IndigoScreenLib2.IStream stream) {
            // The offsets and the stream object are forwarded without reading the stream. Whether
            // and how its contents are consumed, and by whom, is left to the handlers.
            _IIndigoScreenCtrlEvents_SetupOsdReceivedEvent e = new _IIndigoScreenCtrlEvents_SetupOsdReceivedEvent(offsetX, offsetY, stream);
            parent.RaiseOnSetupOsdReceived(parent, e);
        }
        
        /// <summary>
        ///Simulates the event SetupOsdSizeReceived
        ///</summary>
        public virtual void SetupOsdSizeReceived(int screenWidth, int screenHeight, int dialogLeft, int dialogTop, int dialogWidth, int dialogHeight) {
            // Six integers go through in the order screen width, screen height, dialog left,
            // dialog top, dialog width, dialog height. Swapping arguments here or in the args
            // constructor would silently mislabel them for handlers.
            _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEvent e = new _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEvent(screenWidth, screenHeight, dialogLeft, dialogTop, dialogWidth, dialogHeight);
            parent.RaiseOnSetupOsdSizeReceived(parent, e);
        }
        
        /// <summary>
        ///Simulates the event RecordingSectionListReceived
        ///</summary>
        public virtual void RecordingSectionListReceived(System.DateTime from, System.DateTime to, System.Array sectionList) {
            // The from and to times and the section list are forwarded as received. No check is
            // made that from precedes to or that the list falls inside that range.
            _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEvent e = new _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEvent(from, to, sectionList);
            parent.RaiseOnRecordingSectionListReceived(parent, e);
        }
        
        /// <summary>
        ///Simulates the event EventCalendarReceived
        ///</summary>
        public virtual void EventCalendarReceived(System.Array dates) {
            _IIndigoScreenCtrlEvents_EventCalendarReceivedEvent e = new _IIndigoScreenCtrlEvents_EventCalendarReceivedEvent(dates);
            parent.RaiseOnEventCalendarReceived(parent, e);
        }
        
        /// <summary>
        ///Simulates the event CloseToMovieCompleted
        ///</summary>
        public virtual void CloseToMovieCompleted() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCloseToMovieCompleted(parent, e);
        }
        
        /// <summary>
        ///Simulates the event CancelToMovieCompleted
        ///</summary>
        public virtual void CancelToMovieCompleted() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCancelToMovieCompleted(parent, e);
        }
        
        /// <summary>
        ///Simulates the event BackupCompleted
        ///</summary>
        public virtual void BackupCompleted(System.DateTime from, System.DateTime to, IndigoScreenLib2.iscBackupResult result) {
            // The backup range and its iscBackupResult go out together. A handler can therefore
            // relate the result to the exact period that was backed up.
            _IIndigoScreenCtrlEvents_BackupCompletedEvent e = new _IIndigoScreenCtrlEvents_BackupCompletedEvent(from, to, result);
            parent.RaiseOnBackupCompleted(parent, e);
        }
        
        /// <summary>
        ///Simulates the event CancelToBackupCompleted
        ///</summary>
        public virtual void CancelToBackupCompleted() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCancelToBackupCompleted(parent, e);
        }
        
        /// <summary>
        ///Simulates the event BackupProgressChanged
        ///</summary>
        public virtual void BackupProgressChanged(int progress) {
            // The progress number is forwarded raw, with no clamping or conversion. Its scale is
            // whatever the COM side reports.
            _IIndigoScreenCtrlEvents_BackupProgressChangedEvent e = new _IIndigoScreenCtrlEvents_BackupProgressChangedEvent(progress);
            parent.RaiseOnBackupProgressChanged(parent, e);
        }
        
        /// <summary>
        ///Simulates the event BackupFailed
        ///</summary>
        public virtual void BackupFailed(IndigoScreenLib2.iscBackupResult result) {
            // Only the result code is carried. Unlike BackupCompleted above, handlers receive no
            // time range with a failure.
            _IIndigoScreenCtrlEvents_BackupFailedEvent e = new _IIndigoScreenCtrlEvents_BackupFailedEvent(result);
            parent.RaiseOnBackupFailed(parent, e);
        }
        
        /// <summary>
        ///Simulates the event SaveToAVIFailed
        ///</summary>
        public virtual void SaveToAVIFailed() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSaveToAVIFailed(parent, e);
        }
        
        /// <summary>
        ///Simulates the event UpgradeReadyReceived
        ///</summary>
        public virtual void UpgradeReadyReceived(string packageCode, int packageInfoLength, bool littleEndian) {
            // The littleEndian flag is passed along untouched, and no byte-order conversion
            // happens in this class. Code that later reads the package data must apply the flag
            // itself.
            _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEvent e = new _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEvent(packageCode, packageInfoLength, littleEndian);
            parent.RaiseOnUpgradeReadyReceived(parent, e);
        }
        
        /// <summary>
        ///Simulates the event UpgradeCompleted
        ///</summary>
        public virtual void UpgradeCompleted() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUpgradeCompleted(parent, e);
        }
        
        /// <summary>
        ///Simulates the event UpgradeFailed
        ///</summary>
        public virtual void UpgradeFailed(IndigoScreenLib2.iscUpgradeFailReason reason, int errorCode) {
            // The iscUpgradeFailReason and the numeric error code stay separate in the args
            // object. Handlers can use the reason to branch and the code to report detail.
            _IIndigoScreenCtrlEvents_UpgradeFailedEvent e = new _IIndigoScreenCtrlEvents_UpgradeFailedEvent(reason, errorCode);
            parent.RaiseOnUpgradeFailed(parent, e);
        }
    }
}

#pragma warning restore 1591
