/*
 * Creates a native factory for latitude and longitude reports and exposes its methods and events
 * to managed code. ListenForReports, StopListeningForReports and RequestPermissions forward to the
 * native object. The two events come from the _ILatLongReportFactoryEvents source interface named
 * in ComSourceInterfaces, and they mirror its DispId 1 and 2 methods.
 */
namespace LocationApiLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


[ComImport()]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("9DCC3CC8-8609-4863-BAD4-03601F4C65E8")]
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("LocationApiLib._ILatLongReportFactoryEvents\0\0")]
public class LatLongReportFactoryClass : ILatLongReportFactory, LatLongReportFactory, _ILatLongReportFactoryEvents_Event
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void ListenForReports([In()] uint minReportInterval);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void StopListeningForReports();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void RequestPermissions([In()] ref uint hWnd);

    /// <summary>
    /// The events of _ILatLongReportFactoryEvents_Event; the runtime joins them to the native
    /// source interface through its event provider.
    /// </summary>
    public virtual extern event _ILatLongReportFactoryEvents_NewLatLongReportEventHandler NewLatLongReport;

    public virtual extern event _ILatLongReportFactoryEvents_StatusChangedEventHandler StatusChanged;
}
