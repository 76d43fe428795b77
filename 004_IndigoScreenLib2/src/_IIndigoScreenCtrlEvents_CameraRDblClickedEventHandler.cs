namespace IndigoScreenLib2
{
    /// <summary>
    /// Handlers receive no parameters, unlike the connection and playback events.
    /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CameraRDblClickedEventHandler();
}
