namespace IndigoScreenLib2
{
    /// <summary>
    /// Takes no arguments, so there is no remote stream ID to read.
    /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CancelToBackupCompletedEventHandler();
}
