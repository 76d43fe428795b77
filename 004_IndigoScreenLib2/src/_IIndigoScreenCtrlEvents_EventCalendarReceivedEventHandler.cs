namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// イベントカレンダデータを取得したときに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue=送信先リモートストリームID
    /// paramData=Calendar(String)
    /// paramDataB=VDKEntity/Array
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_EventCalendarReceivedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
