namespace LocationApiLib.Tests;

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using LocationServiceStub;
using Xunit;


/// <summary>
/// The event provider's rules, on the lat/long provider (the civic one is the same code). The
/// stand-in factory is the connection point container: it finds a connection point only for the
/// source interface's IID, and Unadvise fails for a cookie it did not give. The factory's
/// ILocationEvents side raises the events, as the location object does.
/// </summary>
public class EventProviderTests
{
    private readonly LatLongFactory factory = new LatLongFactory(new LocationService());
    private readonly List<string> calls = new List<string>();

    private void Raise()
    {
        Guid type = typeof(ILatLongReport).GUID;
        ILocationEvents events = this.factory;
        events.OnLocationChanged(ref type, new LatLongReading(Guid.Empty, 1, 2, 3, 4, 5));
        events.OnStatusChanged(ref type, LOCATION_REPORT_STATUS.REPORT_RUNNING);
    }

    private _ILatLongReportFactoryEvents_NewLatLongReportEventHandler Report(string name)
    {
        return r => this.calls.Add(name);
    }

    [Fact]
    public void EachHandlerHasItsOwnSinkAndRemovalTakesOnlyItsOwn()
    {
        _ILatLongReportFactoryEvents_NewLatLongReportEventHandler a = this.Report("a"), b = this.Report("b"), twice = this.Report("twice");
        _ILatLongReportFactoryEvents_Event events = this.factory;
        events.NewLatLongReport -= a;
        events.NewLatLongReport += a;
        events.NewLatLongReport += b;
        events.NewLatLongReport += twice;
        events.NewLatLongReport += twice;
        events.StatusChanged += s => this.calls.Add("status " + s);
        this.Raise();
        Assert.Equal(new[] { "a", "b", "twice", "twice", "status 4" }, this.calls);

        this.calls.Clear();
        events.NewLatLongReport -= a;
        events.NewLatLongReport -= a;
        events.NewLatLongReport -= this.Report("never added");
        events.NewLatLongReport -= twice;
        this.Raise();
        Assert.Equal(new[] { "b", "twice", "status 4" }, this.calls);

        this.calls.Clear();
        events.NewLatLongReport -= b;
        events.NewLatLongReport -= twice;
        this.Raise();
        Assert.Equal(new[] { "status 4" }, this.calls);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillListed()
    {
        Type provider = typeof(_ILatLongReportFactoryEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        _ILatLongReportFactoryEvents_Event events = (_ILatLongReportFactoryEvents_Event)Activator.CreateInstance(provider, this.factory);
        events.NewLatLongReport += this.Report("a");
        events.StatusChanged += s => this.calls.Add("status");

        // Dispose releases the connection point after the sinks are unadvised; this platform has
        // no Marshal.ReleaseComObject, so that last step throws.
        Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
        this.Raise();
        Assert.Empty(this.calls);
    }
}
