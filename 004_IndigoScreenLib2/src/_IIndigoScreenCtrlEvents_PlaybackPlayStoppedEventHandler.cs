namespace IndigoScreenLib2
{
    /// <summary>
    /// 再生停止するたびに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 再生ストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_PlaybackPlayStoppedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
