namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// The lat/long provider's events and its cleanup; its add_/remove_ methods do the work.
/// </summary>
internal sealed partial class _ILatLongReportFactoryEvents_EventProvider
{
    event _ILatLongReportFactoryEvents_NewLatLongReportEventHandler _ILatLongReportFactoryEvents_Event.NewLatLongReport
    {
        add { this.add_NewLatLongReport(value); }
        remove { this.remove_NewLatLongReport(value); }
    }

    event _ILatLongReportFactoryEvents_StatusChangedEventHandler _ILatLongReportFactoryEvents_Event.StatusChanged
    {
        add { this.add_StatusChanged(value); }
        remove { this.remove_StatusChanged(value); }
    }

    /// <summary>
    /// Called by Dispose: unadvises every sink still listed and releases the connection point,
    /// leaving the provider as the last removal does.
    /// </summary>
    public void Finalize()
    {
        lock (this)
        {
            if (this.m_ConnectionPoint == null)
            {
                return;
            }
            foreach (_ILatLongReportFactoryEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
            {
                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            }
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
        }
    }
}
