namespace IndigoScreenLib2
{
    /// <summary>
    /// OSD情報由来のデータを受信したときに発生するイベント
  /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_SetupOsdReceivedEventHandler([System.Runtime.InteropServices.In] int OffsetX, [System.Runtime.InteropServices.In] int OffsetY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream Stream);
}
