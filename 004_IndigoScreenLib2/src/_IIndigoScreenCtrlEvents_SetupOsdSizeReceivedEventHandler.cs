namespace IndigoScreenLib2
{
    /// <summary>
    /// OSD情報由来のサイズデータを受信したときに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 送信先リモートストリームID
    /// intValueB = 受信サイズ
    /// paramData = 受信データ
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_SetupOsdSizeReceivedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
