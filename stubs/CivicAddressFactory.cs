// Stand-in for the native location service: its civic-address report factory.
namespace LocationServiceStub;

using LocationApiLib;


/// <summary>
/// Takes the place of CivicAddressReportFactoryClass over the given location object.
/// </summary>
public sealed class CivicAddressFactory : ReportFactory, CivicAddressReportFactory
{
    /// <summary>
    /// The native coclass is created by new CivicAddressReportFactory() with no arguments; unlike
    /// it, this stub must be given a location object.
    /// </summary>
    public CivicAddressFactory(ILocation location)
        : base(location, typeof(ICivicAddressReport).GUID, typeof(_ICivicAddressReportFactoryEvents).GUID)
    {
    }

    public event _ICivicAddressReportFactoryEvents_NewCivicAddressReportEventHandler NewCivicAddressReport
    {
        add { this.Events<_ICivicAddressReportFactoryEvents_Event>().NewCivicAddressReport += value; }
        remove { this.Events<_ICivicAddressReportFactoryEvents_Event>().NewCivicAddressReport -= value; }
    }

    public event _ICivicAddressReportFactoryEvents_StatusChangedEventHandler StatusChanged
    {
        add { this.Events<_ICivicAddressReportFactoryEvents_Event>().StatusChanged += value; }
        remove { this.Events<_ICivicAddressReportFactoryEvents_Event>().StatusChanged -= value; }
    }

    protected override void Raise(object sink, ILocationReport report)
    {
        ((_ICivicAddressReportFactoryEvents)sink).NewCivicAddressReport((DispCivicAddressReport)report);
    }

    protected override void RaiseStatus(object sink, uint status)
    {
        ((_ICivicAddressReportFactoryEvents)sink).StatusChanged(status);
    }
}
