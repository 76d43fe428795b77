namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// アップグレード失敗時に発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 送信先リモートストリームID
    /// paramData = Message(String)
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_UpgradeFailedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
