namespace IndigoScreenLib2
{
    /// <summary>
    /// アップグレード完了時に発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 送信先リモートストリームID
    /// paramData = 機器バージョンバイナリ
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_UpgradeCompletedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
