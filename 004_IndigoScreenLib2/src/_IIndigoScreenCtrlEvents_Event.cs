/*
 * Declares the .NET event surface of the control's COM event interface, with one event per
 * callback, each typed by its own delegate. It holds no logic.
 * _IIndigoScreenCtrlEvents_EventProvider implements it, and each += or -= on these events becomes
 * an add_ or remove_ call that advises or unadvises a sink on the control's connection point.
 */
namespace IndigoScreenLib2
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this managed-only interface out of what COM clients see; only .NET
    /// code subscribes through it.
    /// </summary>
    [ComVisible(false)]
    public interface _IIndigoScreenCtrlEvents_Event
    {
        /// <summary>
        /// Events whose delegates take no argument pass nothing. The rest pass the arguments of their
        /// _IIndigoScreenCtrlEvents method.
        /// </summary>
        event _IIndigoScreenCtrlEvents_BackupCompletedEventHandler BackupCompleted;

        event _IIndigoScreenCtrlEvents_BackupFailedEventHandler BackupFailed;

        event _IIndigoScreenCtrlEvents_BackupProgressChangedEventHandler BackupProgressChanged;

        event _IIndigoScreenCtrlEvents_CameraLClickedEventHandler CameraLClicked;

        event _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler CameraLDblClicked;

        event _IIndigoScreenCtrlEvents_CameraRClickedEventHandler CameraRClicked;

        event _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler CameraRDblClicked;

        event _IIndigoScreenCtrlEvents_CancelToBackupCompletedEventHandler CancelToBackupCompleted;

        event _IIndigoScreenCtrlEvents_CancelToMovieCompletedEventHandler CancelToMovieCompleted;

        event _IIndigoScreenCtrlEvents_CloseToMovieCompletedEventHandler CloseToMovieCompleted;

        event _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler EventCalendarReceived;

        event _IIndigoScreenCtrlEvents_LiveConnectedEventHandler LiveConnected;

        /// <summary>
        /// LiveDisconnected handlers receive a BSTR-marshalled site name, an iscDisconnect reason
        /// and an int error code.
        /// </summary>
        event _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler LiveDisconnected;

        event _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler PlaybackConnected;

        /// <summary>
        /// PlaybackDisconnected uses the same three-argument shape as LiveDisconnected, but with
        /// its own delegate type.
        /// </summary>
        event _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler PlaybackDisconnected;

        event _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler PlaybackEventListReceived;

        event _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler PlaybackPlayStarted;

        event _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler PlaybackPlayStopped;

        event _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler PlaybackTimeChanged;

        event _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler RecordingCalendarReceived;

        event _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler RecordingSectionListReceived;

        event _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler RecordingTimeTableReceived;

        event _IIndigoScreenCtrlEvents_SaveToAVIFailedEventHandler SaveToAVIFailed;

        event _IIndigoScreenCtrlEvents_SetupBusyEventHandler SetupBusy;

        event _IIndigoScreenCtrlEvents_SetupCompletedEventHandler SetupCompleted;

        event _IIndigoScreenCtrlEvents_SetupConnectedEventHandler SetupConnected;

        /// <summary>
        /// SetupDisconnected handlers also take site name, reason and error code.
        /// </summary>
        event _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler SetupDisconnected;

        /// <summary>
        /// SetupOsdReceived handlers get two int offsets and an IStream marshalled as a COM
        /// interface.
        /// </summary>
        event _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler SetupOsdReceived;

        event _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler SetupOsdSizeReceived;

        event _IIndigoScreenCtrlEvents_UpgradeCompletedEventHandler UpgradeCompleted;

        event _IIndigoScreenCtrlEvents_UpgradeFailedEventHandler UpgradeFailed;

        /// <summary>
        /// UpgradeReadyReceived handlers get a package code string, an int length and a bool named
        /// LittleEndian.
        /// </summary>
        event _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler UpgradeReadyReceived;
    }
}
