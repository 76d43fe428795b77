namespace IndigoScreenLib2
{
    /// <summary>
    /// ライブ接続するたびに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = ライブストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_LiveConnectedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
