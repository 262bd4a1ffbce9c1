/*
 * Declares the managed view of a COM type library interface so managed code can call native
 * type-library objects through their vtable. Each method is an extern stub that the runtime routes
 * to the native slot matching its position. Three of the methods hand back type information as
 * System.Type through a custom marshaler. None is marked PreserveSig, so a failure HRESULT from
 * any call surfaces as an exception.
 */
namespace LocationApiLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


/// <summary>
/// InterfaceIsIUnknown means the slots follow IUnknown directly, so declaration order is the native
/// slot order; moving or removing a method shifts every later call onto the wrong native function.
/// </summary>
[ComImport()]
[Guid("00020402-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComConversionLoss()]
public interface ITypeLib
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteGetTypeInfoCount(out uint pcTInfo);

    /// <summary>
    /// The custom marshaler turns the native type-info pointer into a System.Type, so callers get a
    /// Type rather than a raw interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetTypeInfo(
        [In()] uint index, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out Type ppTInfo);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetTypeInfoType([In()] uint index, out tagTYPEKIND pTKind);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetTypeInfoOfGuid([In()] ref Guid guid, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out Type ppTInfo);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteGetLibAttr([Out()] System.IntPtr ppTLibAttr, [ComAliasName("LocationApiLib.DWORD")] out uint pDummy);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetTypeComp([MarshalAs(UnmanagedType.Interface)] out ITypeComp ppTComp);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteGetDocumentation(
        [In()] int index, [In()] uint refPtrFlags, 
        [MarshalAs(UnmanagedType.BStr)] out string pbstrName, 
        [MarshalAs(UnmanagedType.BStr)] out string pBstrDocString, out uint pdwHelpContext, 
        [MarshalAs(UnmanagedType.BStr)] out string pBstrHelpFile);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteIsName(
        [In(), MarshalAs(UnmanagedType.LPWStr)] string szNameBuf, [In()] uint lHashVal, out int pfName, 
        [MarshalAs(UnmanagedType.BStr)] out string pBstrLibName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteFindName(
        [In(), MarshalAs(UnmanagedType.LPWStr)] string szNameBuf, [In()] uint lHashVal, 
        [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out Type ppTInfo, out int rgMemId, 
        [In(), Out()] ref ushort pcFound, [MarshalAs(UnmanagedType.BStr)] out string pBstrLibName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void LocalReleaseTLibAttr();
}
