/*
 * Declares the event dispinterface for civic address report factories, plus delegates matching its
 * two callbacks. Calls arrive through IDispatch by DispId, so the DispId values, not declaration
 * order, bind each method. The delegates mirror each parameter list so they can serve as event
 * handler types, and ComVisible(false) keeps them out of COM.
 */
namespace LocationApiLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[Guid("C96039FF-72EC-4617-89BD-84D88BEDC722")]
public interface _ICivicAddressReportFactoryEvents
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void NewCivicAddressReport([In(), MarshalAs(UnmanagedType.Interface)] DispCivicAddressReport newReport);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void StatusChanged([In()] uint status);
}

[ComVisible(false)]
public delegate void _ICivicAddressReportFactoryEvents_NewCivicAddressReportEventHandler([In(), MarshalAs(UnmanagedType.Interface)] DispCivicAddressReport newReport);

[ComVisible(false)]
public delegate void _ICivicAddressReportFactoryEvents_StatusChangedEventHandler([In()] uint status);
