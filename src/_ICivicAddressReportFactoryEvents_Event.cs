namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// The .NET events of the factory. ComEventInterface names the source interface and the provider
/// that the runtime creates to join a handler to the factory's connection point.
/// </summary>
[ComEventInterface(typeof(_ICivicAddressReportFactoryEvents), typeof(_ICivicAddressReportFactoryEvents_EventProvider))]
[ComVisible(false)]
public interface _ICivicAddressReportFactoryEvents_Event
{
    event _ICivicAddressReportFactoryEvents_NewCivicAddressReportEventHandler NewCivicAddressReport;

    event _ICivicAddressReportFactoryEvents_StatusChangedEventHandler StatusChanged;
}
