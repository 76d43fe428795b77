namespace IndigoScreenLib2
{
    /// <summary>
    /// Takes no arguments, unlike the events that deliver an IVDKParam.
    /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CameraLClickedEventHandler();
}
