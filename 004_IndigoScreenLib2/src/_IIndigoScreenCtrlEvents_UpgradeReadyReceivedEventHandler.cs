namespace IndigoScreenLib2
{
    /// <summary>
    /// アップグレード準備が整ったときに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue=送信先リモートストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
