namespace IndigoScreenLib2
{
    /// <summary>
    /// 再生開始するたびに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 再生ストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_PlaybackPlayStartedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
