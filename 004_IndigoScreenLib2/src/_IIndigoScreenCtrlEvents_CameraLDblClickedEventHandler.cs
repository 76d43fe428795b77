namespace IndigoScreenLib2
{
    /// <summary>
    /// Handlers receive no parameters, so there is no stream ID to read.
    /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CameraLDblClickedEventHandler();
}
