/*
 * Prints to the console each status change and each new position that a location object reports to
 * this listener.
 */
namespace Example;

using System;
using LocationApiLib;


/// <summary>
/// The caller's ILocationEvents: prints what the location object reports.
/// </summary>
public sealed class EventPrinter : ILocationEvents
{
    public void OnLocationChanged(ref Guid reportType, ILocationReport pLocationReport)
    {
        // Only lat/long reports are expected here; a report of any other type fails this cast with
        // InvalidCastException.
        ILatLongReport report = (ILatLongReport)pLocationReport;
        Console.WriteLine($"  ILocationEvents.OnLocationChanged: {report.GetLatitude()}, {report.GetLongitude()}");
    }

    public void OnStatusChanged(ref Guid reportType, LOCATION_REPORT_STATUS newStatus)
    {
        Console.WriteLine($"  ILocationEvents.OnStatusChanged: {newStatus}");
    }
}
