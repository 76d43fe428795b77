namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// 録画日付検索結果データを取得したときに発生するイベント
  /// </summary>
    /// <param name="pParam">
    /// intValue=送信先リモートストリームID
    /// intValueB=登録数
    /// paramData=SectionList(String)
    /// paramDataB=VDKEntity/Array
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_RecordingSectionListReceivedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
