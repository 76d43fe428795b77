namespace IndigoScreenLib2
{
    /// <summary>
    /// ライブ切断するたびに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = ライブストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_LiveDisconnectedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
