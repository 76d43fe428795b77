namespace IndigoScreenLib2
{
    /// <summary>
    /// アップグレード準備が整ったときに発生するイベント
  /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IIndigoScreenCtrlEvents_UpgradeReadyReceivedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PackageCode, [System.Runtime.InteropServices.In] int PackageInfoLength, [System.Runtime.InteropServices.In] bool LittleEndian);
}
