namespace IndigoScreenLib2
{
    /// <summary>
    /// Takes no arguments, so handlers get no IVDKParam with this event.
    /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CameraRClickedEventHandler();
}
