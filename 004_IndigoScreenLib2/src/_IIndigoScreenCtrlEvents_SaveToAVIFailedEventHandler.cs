namespace IndigoScreenLib2
{
    using System;

    /// <summary>
    /// <para>
    /// 現在行われているAVIファイルへの保存に失敗したときに発生するイベント
  /// </para>
    /// <para>
    /// プロトコルスタックサーバから通知を受信すると発生します。
    /// 該当のエラー以外はerrorCodeにプロトコルスタックサーバから受信したPLSエラーコードの値が
  /// </para>
    /// <para>
    /// 返却されます。
  /// </para>
  /// </summary>
    /// <param name="pParam">
    /// intValue = 送信先リモートストリームID
    /// intValueB = 保存時間
    /// paramData = 再生日時(String)
    /// </param>
    public delegate void _IIndigoScreenCtrlEvents_SaveToAVIFailedEventHandler(IndigoScreenLib.IVDKParam pParam);
}
