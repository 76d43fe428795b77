namespace IndigoScreenLib2
{
    /// <summary>
    /// 再生切断するたびに発生するイベント
  /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_PlaybackDisconnectedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string siteName, [System.Runtime.InteropServices.In] IndigoScreenLib2.iscDisconnect Reason, [System.Runtime.InteropServices.In] int ErrorCode);
}
