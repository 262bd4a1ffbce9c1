/*
 * Declares the dispinterface that LatLongReportFactoryClass names as its event source, plus the
 * handler delegates its two events use. DispIds 1 and 2 bind NewLatLongReport and StatusChanged,
 * so changing them breaks delivery. With PreserveSig, no HRESULT from these calls is turned into
 * an exception.
 */
namespace LocationApiLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


[ComImport()]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[Guid("16EE6CB7-AB3C-424B-849F-269BE551FCBC")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _ILatLongReportFactoryEvents
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void NewLatLongReport([In(), MarshalAs(UnmanagedType.Interface)] DispLatLongReport newReport);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void StatusChanged([In()] uint status);
}

[ComVisible(false)]
public delegate void _ILatLongReportFactoryEvents_NewLatLongReportEventHandler([In(), MarshalAs(UnmanagedType.Interface)] DispLatLongReport newReport);

[ComVisible(false)]
public delegate void _ILatLongReportFactoryEvents_StatusChangedEventHandler([In()] uint status);
