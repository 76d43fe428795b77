namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// 録画カレンダデータを取得したときに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue=送信先リモートストリームID
    /// paramData=Calendar(String)
    /// paramDataB=VDKEntity/Array
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_RecordingCalendarReceivedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
