namespace LocationApiLib;


/// <summary>
/// The events of _ICivicAddressReportFactoryEvents_Event, external like the class's methods; the
/// runtime joins them to the native source interface through its event provider.
/// </summary>
public partial class CivicAddressReportFactoryClass
{
    public virtual extern event _ICivicAddressReportFactoryEvents_NewCivicAddressReportEventHandler NewCivicAddressReport;

    public virtual extern event _ICivicAddressReportFactoryEvents_StatusChangedEventHandler StatusChanged;
}
