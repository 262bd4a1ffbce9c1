namespace LocationApiLib.Tests;

using System;
using System.Collections.Generic;
using LocationServiceStub;
using Xunit;


/// <summary>
/// A report fed to the location object while the factory listens reaches the handler through the
/// _Event interface, its provider and sink helper; so does each status.
/// </summary>
public class FactoryEventTests
{
    [Fact]
    public void LatLongFactoryHandsReportsAndStatusToHandlers()
    {
        LocationService service = new LocationService();
        LatLongReportFactory factory = new LatLongFactory(service);
        List<double> latitudes = new List<double>();
        List<uint> statuses = new List<uint>();
        // Handlers go on before ListenForReports, so their sinks are already advised when the
        // first status change arrives.
        factory.NewLatLongReport += r => latitudes.Add(r.Latitude);
        factory.StatusChanged += s => statuses.Add(s);
        // RequestPermissions takes the window handle by ref and wraps it as the parent handle, so
        // zero stands for no parent window.
        uint window = 0;
        factory.ListenForReports(0);
        factory.RequestPermissions(ref window);
        service.Feed(new LatLongReading(Guid.NewGuid(), 47.5, -122.25, 10, 50, 5));

        Assert.Equal(new[] { 47.5 }, latitudes);
        // Exactly two statuses are expected, initializing then running, so no other status may be
        // raised between registering and feeding.
        Assert.Equal(new[] { (uint)LOCATION_REPORT_STATUS.REPORT_INITIALIZING, (uint)LOCATION_REPORT_STATUS.REPORT_RUNNING }, statuses);
    }

    [Fact]
    public void CivicAddressFactoryHandsReportsAndStatusToHandlers()
    {
        LocationService service = new LocationService();
        CivicAddressReportFactory factory = new CivicAddressFactory(service);
        List<string> cities = new List<string>();
        List<uint> statuses = new List<uint>();
        factory.NewCivicAddressReport += r => cities.Add(r.City);
        factory.StatusChanged += s => statuses.Add(s);
        uint window = 0;
        factory.ListenForReports(0);
        factory.RequestPermissions(ref window);
        // Only City is read, so a null second address line does not affect the result.
        service.Feed(new CivicAddressReading(Guid.NewGuid(), "1 Elm St", null, "Springfield", "IL", "62701", "US", 4));

        Assert.Equal(new[] { "Springfield" }, cities);
        Assert.Equal(new[] { (uint)LOCATION_REPORT_STATUS.REPORT_INITIALIZING, (uint)LOCATION_REPORT_STATUS.REPORT_RUNNING }, statuses);
    }
}
