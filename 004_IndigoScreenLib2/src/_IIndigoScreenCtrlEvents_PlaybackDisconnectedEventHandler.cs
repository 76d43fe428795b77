namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// 再生切断するたびに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue = 再生ストリームID
    /// paramDataB=VDKError/Object
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
