namespace IndigoScreenLib2
{
    using IndigoScreenLib;

    /// <summary>
    /// 接続切断したときに発生するイベント
    /// </summary>
    /// <para>
    /// 設定待ち受け接続切断するたびに発生するイベント
  /// </para>
    /// <param name="pParam">
    /// intValue=ローカルストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_SetupDisconnectedEventHandler(IVDKParam pParam);
}
