namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// <para>
    /// 再生が1秒スキップするたびに発生するイベント
    /// </para>
    /// <para>
    /// 再生接続中にプロトコルスタックサーバから現在行われている再生が１秒スキップするたびに</para>
    /// <para>
    /// 発生します。
  /// </para>
  /// </summary>
    /// <param name="pParam">
    /// intValue=再生ストリームID
    /// paramData=時刻(String)
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_PlaybackTimeChangedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
