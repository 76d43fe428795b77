namespace IndigoScreenLib2
{
    /// <summary>
    /// クローズ→ムービー完了時に発生するイベント
  /// </summary>
    public delegate void _IIndigoScreenCtrlEvents_CloseToMovieCompletedEventHandler();
}
