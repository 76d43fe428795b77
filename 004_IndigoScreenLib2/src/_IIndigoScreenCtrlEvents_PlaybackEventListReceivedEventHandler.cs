namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// 再生接続中のプロトコルスタックサーバからイベントリストデータを取得したときに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue=送信先リモートストリームID
    /// paramDataB=VDKEntity/Array
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_PlaybackEventListReceivedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
