// Stand-in for the native location service: its lat/long report factory.
namespace LocationServiceStub;

using LocationApiLib;


/// <summary>
/// Takes the place of LatLongReportFactoryClass over the given location object.
/// </summary>
public sealed class LatLongFactory : ReportFactory, LatLongReportFactory
{
    /// <summary>
    /// The native coclass is created by new LatLongReportFactory() with no arguments; unlike it,
    /// this stub must be given a location object.
    /// </summary>
    public LatLongFactory(ILocation location)
        : base(location, typeof(ILatLongReport).GUID, typeof(_ILatLongReportFactoryEvents).GUID)
    {
    }

    public event _ILatLongReportFactoryEvents_NewLatLongReportEventHandler NewLatLongReport
    {
        add { this.Events<_ILatLongReportFactoryEvents_Event>().NewLatLongReport += value; }
        remove { this.Events<_ILatLongReportFactoryEvents_Event>().NewLatLongReport -= value; }
    }

    public event _ILatLongReportFactoryEvents_StatusChangedEventHandler StatusChanged
    {
        add { this.Events<_ILatLongReportFactoryEvents_Event>().StatusChanged += value; }
        remove { this.Events<_ILatLongReportFactoryEvents_Event>().StatusChanged -= value; }
    }

    protected override void Raise(object sink, ILocationReport report)
    {
        ((_ILatLongReportFactoryEvents)sink).NewLatLongReport((DispLatLongReport)report);
    }

    protected override void RaiseStatus(object sink, uint status)
    {
        ((_ILatLongReportFactoryEvents)sink).StatusChanged(status);
    }
}
