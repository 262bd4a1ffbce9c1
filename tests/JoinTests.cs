/*
 * Checks the interop attributes that tie the library's types together, through reflection only. A
 * coclass interface must name its class and carry its default interface's GUID. An event interface
 * must name its source interface and an event provider, and ReportFactory.Events relies on that
 * provider.
 */
namespace LocationApiLib.Tests;

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;


/// <summary>
/// The attributes the runtime follows: a coclass interface to its class, an event interface to
/// its source interface and provider.
/// </summary>
public class JoinTests
{
    [Theory]
    [InlineData(typeof(Location), typeof(LocationClass), typeof(ILocation))]
    [InlineData(typeof(DefaultLocation), typeof(DefaultLocationClass), typeof(IDefaultLocation))]
    [InlineData(typeof(LatLongReport), typeof(LatLongReportClass), typeof(ILatLongReport))]
    [InlineData(typeof(CivicAddressReport), typeof(CivicAddressReportClass), typeof(ICivicAddressReport))]
    [InlineData(typeof(LatLongReportFactory), typeof(LatLongReportFactoryClass), typeof(ILatLongReportFactory))]
    [InlineData(typeof(CivicAddressReportFactory), typeof(CivicAddressReportFactoryClass), typeof(ICivicAddressReportFactory))]
    public void CoclassInterfaceNamesItsClassAndDefaultInterface(Type coclassInterface, Type coclass, Type defaultInterface)
    {
        Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
        // Equal GUIDs let a coclass interface stand for its default interface when the object is
        // queried.
        Assert.Equal(defaultInterface.GUID, coclassInterface.GUID);
        // The class must implement the interface, or the cast after creating it through the
        // coclass interface would fail.
        Assert.True(coclassInterface.IsAssignableFrom(coclass));
    }

    [Theory]
    [InlineData(typeof(_ILatLongReportFactoryEvents_Event), typeof(_ILatLongReportFactoryEvents))]
    [InlineData(typeof(_ICivicAddressReportFactoryEvents_Event), typeof(_ICivicAddressReportFactoryEvents))]
    public void EventInterfaceNamesItsSourceAndProvider(Type eventInterface, Type source)
    {
        ComEventInterfaceAttribute join = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
        Assert.Equal(source, join.SourceInterface);
        // For example, _ILatLongReportFactoryEvents gives
        // _ILatLongReportFactoryEvents_EventProvider.
        Assert.Equal(source.Name + "_EventProvider", join.EventProvider.Name);
    }
}
