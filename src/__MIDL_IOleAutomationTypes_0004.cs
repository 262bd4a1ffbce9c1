/*
 * Overlays each wire VARIANT value at offset zero, with the 16-byte decimal as its largest member.
 * Reading a member other than the one vt names reinterprets the same bytes, so storing 1.0 in
 * dblVal and reading llVal gives its IEEE bit pattern.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


/// <summary>
/// The value of a wire VARIANT; _wireVARIANT.vt says which member holds it. Pointers, by-reference
/// values and interfaces are IntPtr.
/// </summary>
[StructLayout(LayoutKind.Explicit, Pack = 8)]
public struct __MIDL_IOleAutomationTypes_0004
{
    [FieldOffset(0)]
    public long llVal;
    [FieldOffset(0)]
    public sbyte cVal;
    [FieldOffset(0)]
    public byte bVal;
    [FieldOffset(0)]
    public short iVal;
    [FieldOffset(0)]
    public ushort uiVal;
    [FieldOffset(0)]
    public int lVal;
    [FieldOffset(0)]
    public uint ulVal;
    [FieldOffset(0)]
    public int intVal;
    [FieldOffset(0)]
    public uint uintVal;
    [FieldOffset(0)]
    public ulong ullVal;
    [FieldOffset(0)]
    public float fltVal;
    [FieldOffset(0)]
    public double dblVal;
    [FieldOffset(0)]
    public short boolVal;
    [FieldOffset(0)]
    public int scode;
    /// <summary>
    /// Currency is stored as an integer scaled by 10,000, so 1.5 is stored as 15000.
    /// </summary>
    [FieldOffset(0)]
    public long cyVal;
    [FieldOffset(0)]
    public double date;
    [FieldOffset(0)]
    public decimal decVal;
    /// <summary>
    /// A BSTR pointer, not marshaled; Marshal.PtrToStringBSTR reads it.
    /// </summary>
    [FieldOffset(0)]
    public IntPtr bstrVal;
    [FieldOffset(0)]
    public IntPtr punkVal;
    [FieldOffset(0)]
    public IntPtr pdispVal;
    [FieldOffset(0)]
    public IntPtr parray;
    [FieldOffset(0)]
    public IntPtr brecVal;
    [FieldOffset(0)]
    public IntPtr byref;
}
