/*
 * Binds to a creatable native location object that callers use to register for reports, read the
 * latest report, query status and interval, and ask for permissions. Every method takes a report
 * type as a Guid passed by reference and forwards straight to the native object. RegisterForReport
 * hands over an ILocationEvents sink as a COM interface pointer.
 */
namespace LocationApiLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


[ComImport()]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("E5B8E079-EE6D-4E33-A438-C87F2E959254")]
public class LocationClass : ILocation, Location
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RegisterForReport(
        [In(), MarshalAs(UnmanagedType.Interface)] ILocationEvents pEvents, 
        [In()] ref Guid reportType, [In()] uint dwMinReportInterval);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UnregisterForReport([In()] ref Guid reportType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ILocationReport GetReport([In()] ref Guid reportType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetReportStatus([In()] ref Guid reportType, out LOCATION_REPORT_STATUS pStatus);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern uint GetReportInterval([In()] ref Guid reportType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetReportInterval([In()] ref Guid reportType, [In()] uint milliseconds);

    /// <summary>
    /// Only the address of one Guid is marshaled for pReportTypes, alongside count, and hParent is
    /// passed as a _RemotableHandle struct by reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RequestPermissions(
        [In(), ComAliasName("LocationApiLib.wireHWND")] ref _RemotableHandle hParent, 
        [In()] ref Guid pReportTypes, [In()] uint count, [In()] int fModal);
}
