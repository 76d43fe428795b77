namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// 録画時間表データを取得したときに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue=送信先リモートストリームID
    /// intValueB=時間単位数
    /// paramData=TableTime(String)
    /// paramDataB=VDKEntity/Array
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_RecordingTimeTableReceivedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
