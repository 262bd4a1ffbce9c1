namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// The .NET events of the factory. ComEventInterface names the source interface and the provider
/// that the runtime creates to join a handler to the factory's connection point.
/// </summary>
[ComEventInterface(typeof(_ILatLongReportFactoryEvents), typeof(_ILatLongReportFactoryEvents_EventProvider))]
[ComVisible(false)]
public interface _ILatLongReportFactoryEvents_Event
{
    event _ILatLongReportFactoryEvents_NewLatLongReportEventHandler NewLatLongReport;

    event _ILatLongReportFactoryEvents_StatusChangedEventHandler StatusChanged;
}
