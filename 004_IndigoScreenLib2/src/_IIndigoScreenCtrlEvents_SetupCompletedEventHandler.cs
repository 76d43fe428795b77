namespace IndigoScreenLib2
{
    /// <summary>
    /// Completedコマンドを受信すると</para>
    /// <para>
    /// たびに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 送信先リモートストリームID
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_SetupCompletedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
