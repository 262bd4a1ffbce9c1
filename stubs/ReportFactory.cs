// Stand-in for the native location service: what its two report factories share.
namespace LocationServiceStub;

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using LocationApiLib;


/// <summary>
/// Listens to a location object for one report type and passes each report and status change to
/// the sinks advised on its one connection point, the factory itself.
/// </summary>
public abstract class ReportFactory : IConnectionPointContainer, IConnectionPoint, ILocationEvents
{
    private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

    private readonly ILocation location;
    private readonly Guid reportType;
    private readonly Guid sourceIid;
    private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
    private int lastCookie;
    private object eventProvider;

    protected ReportFactory(ILocation location, Guid reportType, Guid sourceIid)
    {
        this.location = location;
        this.reportType = reportType;
        this.sourceIid = sourceIid;
    }

    public void ListenForReports(uint minReportInterval)
    {
        Guid type = this.reportType;
        this.location.RegisterForReport(this, ref type, minReportInterval);
    }

    public void StopListeningForReports()
    {
        Guid type = this.reportType;
        this.location.UnregisterForReport(ref type);
    }

    public void RequestPermissions(ref uint hWnd)
    {
        Guid type = this.reportType;
        _RemotableHandle parent = new _RemotableHandle();
        parent.u.hInproc = unchecked((int)hWnd);
        this.location.RequestPermissions(ref parent, ref type, 1, 0);
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        if (riid != this.sourceIid)
        {
            throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
        }
        ppCP = this;
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
    {
        throw new NotImplementedException("The library does not enumerate connection points.");
    }

    public void GetConnectionInterface(out Guid pIID)
    {
        pIID = this.sourceIid;
    }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
    {
        ppCPC = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie)
    {
        pdwCookie = ++this.lastCookie;
        this.sinks.Add(pdwCookie, pUnkSink);
    }

    public void Unadvise(int dwCookie)
    {
        if (!this.sinks.Remove(dwCookie))
        {
            throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
        }
    }

    public void EnumConnections(out IEnumConnections ppEnum)
    {
        throw new NotImplementedException("The library does not enumerate connections.");
    }

    void ILocationEvents.OnLocationChanged(ref Guid reportType, ILocationReport pLocationReport)
    {
        foreach (object sink in new List<object>(this.sinks.Values))
        {
            this.Raise(sink, pLocationReport);
        }
    }

    void ILocationEvents.OnStatusChanged(ref Guid reportType, LOCATION_REPORT_STATUS newStatus)
    {
        foreach (object sink in new List<object>(this.sinks.Values))
        {
            this.RaiseStatus(sink, (uint)newStatus);
        }
    }

    /// <summary>
    /// Calls the source interface's report event on a sink.
    /// </summary>
    protected abstract void Raise(object sink, ILocationReport report);

    protected abstract void RaiseStatus(object sink, uint status);

    /// <summary>
    /// What the runtime does for a COM object's events: creates once the provider that the event
    /// interface's ComEventInterface attribute names, with this factory as its container.
    /// </summary>
    protected T Events<T>()
    {
        return (T)(this.eventProvider ??= Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this));
    }
}
