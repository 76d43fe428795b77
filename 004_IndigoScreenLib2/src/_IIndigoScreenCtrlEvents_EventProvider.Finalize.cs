namespace IndigoScreenLib2
{
    internal sealed partial class _IIndigoScreenCtrlEvents_EventProvider
    {
        /// <summary>
        /// The teardown that Dispose runs: every listed sink is unadvised by its cookie, and the
        /// sink list and the connection point go back to null, as after the last remove.
        /// </summary>
        private void Teardown()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IIndigoScreenCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    this.m_aEventSinkHelpers = null;
                    this.m_ConnectionPoint = null;
                }
            }
        }
    }
}
