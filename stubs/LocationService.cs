// Stand-in for the native location service: a managed object in place of LocationClass and
// DefaultLocationClass, computing every answer from the readings fed to it.
namespace LocationServiceStub;

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LocationApiLib;


/// <summary>
/// Keeps the latest reading, the default location, the interval and the listener of each report
/// type, and the types that permission was requested for.
/// </summary>
public sealed class LocationService : Location, DefaultLocation
{
    private const int E_ACCESSDENIED = unchecked((int)0x80070005);
    private const int HRESULT_NO_DATA = unchecked((int)0x800700E8);

    private static readonly Guid LatLong = typeof(ILatLongReport).GUID;
    private static readonly Guid CivicAddress = typeof(ICivicAddressReport).GUID;

    private readonly Dictionary<Guid, ILocationReport> latest = new Dictionary<Guid, ILocationReport>();
    private readonly Dictionary<Guid, ILocationReport> defaults = new Dictionary<Guid, ILocationReport>();
    private readonly Dictionary<Guid, uint> intervals = new Dictionary<Guid, uint>();
    private readonly Dictionary<Guid, ILocationEvents> listeners = new Dictionary<Guid, ILocationEvents>();
    private readonly HashSet<Guid> permitted = new HashSet<Guid>();

    /// <summary>
    /// The stand-in's sensor: the reading replaces the latest of its type and goes to the
    /// listener of that type, after any change of status.
    /// </summary>
    public void Feed(ILocationReport report)
    {
        Guid type = report is ILatLongReport ? LatLong : CivicAddress;
        this.Changing(type, () => this.latest[type] = report);
        if (this.listeners.TryGetValue(type, out ILocationEvents events))
        {
            events.OnLocationChanged(ref type, report);
        }
    }

    /// <summary>
    /// Runs a change and tells the listener of the type when its status changed.
    /// </summary>
    private void Changing(Guid type, Action change)
    {
        this.GetReportStatus(ref type, out LOCATION_REPORT_STATUS before);
        change();
        this.GetReportStatus(ref type, out LOCATION_REPORT_STATUS after);
        if (after != before && this.listeners.TryGetValue(type, out ILocationEvents events))
        {
            events.OnStatusChanged(ref type, after);
        }
    }

    public void RegisterForReport(ILocationEvents pEvents, ref Guid reportType, uint dwMinReportInterval)
    {
        this.listeners[reportType] = pEvents;
        this.intervals[reportType] = dwMinReportInterval;
    }

    public void UnregisterForReport(ref Guid reportType)
    {
        this.listeners.Remove(reportType);
    }

    /// <summary>
    /// The latest reading, else the default location; fails without permission or with neither.
    /// </summary>
    public ILocationReport GetReport(ref Guid reportType)
    {
        if (!this.permitted.Contains(reportType))
        {
            throw new COMException("Permission was not requested for this report type.", E_ACCESSDENIED);
        }
        return this.latest.TryGetValue(reportType, out ILocationReport report) ? report : ((IDefaultLocation)this).GetReport(ref reportType);
    }

    public void GetReportStatus(ref Guid reportType, out LOCATION_REPORT_STATUS pStatus)
    {
        pStatus = reportType != LatLong && reportType != CivicAddress ? LOCATION_REPORT_STATUS.REPORT_NOT_SUPPORTED
            : !this.permitted.Contains(reportType) ? LOCATION_REPORT_STATUS.REPORT_ACCESS_DENIED
            : this.latest.ContainsKey(reportType) ? LOCATION_REPORT_STATUS.REPORT_RUNNING
            : LOCATION_REPORT_STATUS.REPORT_INITIALIZING;
    }

    public uint GetReportInterval(ref Guid reportType)
    {
        return this.intervals.GetValueOrDefault(reportType);
    }

    public void SetReportInterval(ref Guid reportType, uint milliseconds)
    {
        this.intervals[reportType] = milliseconds;
    }

    /// <summary>
    /// Grants the count report types that start at pReportTypes.
    /// </summary>
    public void RequestPermissions(ref _RemotableHandle hParent, ref Guid pReportTypes, uint count, int fModal)
    {
        for (int i = 0; i < count; i++)
        {
            Guid type = Unsafe.Add(ref pReportTypes, i);
            this.Changing(type, () => this.permitted.Add(type));
        }
    }

    public void SetReport(ref Guid reportType, ILocationReport pLocationReport)
    {
        this.defaults[reportType] = pLocationReport;
    }

    ILocationReport IDefaultLocation.GetReport(ref Guid reportType)
    {
        if (!this.defaults.TryGetValue(reportType, out ILocationReport report))
        {
            throw new COMException("No reading and no default location for this report type.", HRESULT_NO_DATA);
        }
        return report;
    }
}
