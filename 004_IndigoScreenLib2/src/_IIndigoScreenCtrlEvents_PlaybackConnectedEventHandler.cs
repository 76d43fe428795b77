namespace IndigoScreenLib2
{
    /// <summary>
    /// 再生接続するたびに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 再生ストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_PlaybackConnectedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
