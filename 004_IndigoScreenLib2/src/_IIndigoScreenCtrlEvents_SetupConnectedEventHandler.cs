namespace IndigoScreenLib2
{
    /// <summary>
    /// 接続時に発生するイベント
    /// </summary>
    /// <para>
    /// 設定待ち受け接続するたびに発生するイベント
  /// </para>
    /// <param name="pParam">
    /// intValue = リモートストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_SetupConnectedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
