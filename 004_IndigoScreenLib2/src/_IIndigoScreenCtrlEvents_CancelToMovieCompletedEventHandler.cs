namespace IndigoScreenLib2
{
    /// <summary>
    /// Handlers receive no parameters, unlike the events that pass an IVDKParam.
    /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CancelToMovieCompletedEventHandler();
}
