namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// The civic-address provider's events and its cleanup; its add_/remove_ methods do the work.
/// </summary>
internal sealed partial class _ICivicAddressReportFactoryEvents_EventProvider
{
    event _ICivicAddressReportFactoryEvents_NewCivicAddressReportEventHandler _ICivicAddressReportFactoryEvents_Event.NewCivicAddressReport
    {
        add { this.add_NewCivicAddressReport(value); }
        remove { this.remove_NewCivicAddressReport(value); }
    }

    event _ICivicAddressReportFactoryEvents_StatusChangedEventHandler _ICivicAddressReportFactoryEvents_Event.StatusChanged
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
            foreach (_ICivicAddressReportFactoryEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
            {
                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            }
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
        }
    }
}
