namespace IndigoScreenLib2
{
    /// <summary>
    /// Busy コマンドを受信したときに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 送信先リモートストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_SetupBusyEventHandler(IndigoScreenLib.IVDKParam pParam);
}
