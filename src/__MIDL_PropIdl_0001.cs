/*
 * Overlays each property value at offset zero, so writing one member overwrites the bytes of all
 * the others. Only the member that the owning PROPVARIANT's vt names may be read; Program reads
 * dblVal after GetValue. The counted-array members, cac through capropvar, each hold an element
 * count and a pointer to the elements, not the elements themselves.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


/// <summary>
/// The value of a tag_inner_PROPVARIANT; its vt says which member holds it. Strings, streams,
/// interfaces and other pointers are IntPtr.
/// </summary>
[StructLayout(LayoutKind.Explicit, Pack = 8)]
public struct __MIDL_PropIdl_0001
{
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
    public _LARGE_INTEGER hVal;
    [FieldOffset(0)]
    public _ULARGE_INTEGER uhVal;
    [FieldOffset(0)]
    public float fltVal;
    [FieldOffset(0)]
    public double dblVal;
    /// <summary>
    /// This is a VARIANT_BOOL: -1 is true and 0 is false.
    /// </summary>
    [FieldOffset(0)]
    public short boolVal;
    [FieldOffset(0)]
    public int scode;
    /// <summary>
    /// Currency scaled by 10,000, as in the wire VARIANT, so 2.25 is stored as 22500.
    /// </summary>
    [FieldOffset(0)]
    public long cyVal;
    /// <summary>
    /// An OLE Automation date, which DateTime.FromOADate converts.
    /// </summary>
    [FieldOffset(0)]
    public double date;
    /// <summary>
    /// Counts 100-nanosecond intervals, which DateTime.FromFileTimeUtc converts.
    /// </summary>
    [FieldOffset(0)]
    public _FILETIME filetime;
    [FieldOffset(0)]
    public IntPtr puuid;
    [FieldOffset(0)]
    public IntPtr pclipdata;
    [FieldOffset(0)]
    public IntPtr bstrVal;
    [FieldOffset(0)]
    public tagBSTRBLOB bstrblobVal;
    [FieldOffset(0)]
    public tagBLOB blob;
    /// <summary>
    /// pszVal points to an ANSI string and pwszVal to a UTF-16 one; read them with
    /// Marshal.PtrToStringAnsi and Marshal.PtrToStringUni.
    /// </summary>
    [FieldOffset(0)]
    public IntPtr pszVal;
    [FieldOffset(0)]
    public IntPtr pwszVal;
    [FieldOffset(0)]
    public IntPtr punkVal;
    [FieldOffset(0)]
    public IntPtr pdispVal;
    [FieldOffset(0)]
    public IntPtr pStream;
    [FieldOffset(0)]
    public IntPtr pStorage;
    [FieldOffset(0)]
    public IntPtr parray;
    [FieldOffset(0)]
    public IntPtr byref;
    [FieldOffset(0)]
    public tagCAC cac;
    [FieldOffset(0)]
    public tagCAUB caub;
    [FieldOffset(0)]
    public tagCAI cai;
    [FieldOffset(0)]
    public tagCAUI caui;
    [FieldOffset(0)]
    public tagCAL cal;
    [FieldOffset(0)]
    public tagCAUL caul;
    [FieldOffset(0)]
    public tagCAH cah;
    [FieldOffset(0)]
    public tagCAUH cauh;
    [FieldOffset(0)]
    public tagCAFLT caflt;
    [FieldOffset(0)]
    public tagCADBL cadbl;
    [FieldOffset(0)]
    public tagCABOOL cabool;
    [FieldOffset(0)]
    public tagCASCODE cascode;
    [FieldOffset(0)]
    public tagCACY cacy;
    [FieldOffset(0)]
    public tagCADATE cadate;
    [FieldOffset(0)]
    public tagCAFILETIME cafiletime;
    [FieldOffset(0)]
    public tagCACLSID cauuid;
    [FieldOffset(0)]
    public tagCACLIPDATA caclipdata;
    [FieldOffset(0)]
    public tagCABSTR cabstr;
    [FieldOffset(0)]
    public tagCABSTRBLOB cabstrblob;
    [FieldOffset(0)]
    public tagCALPSTR calpstr;
    [FieldOffset(0)]
    public tagCALPWSTR calpwstr;
    [FieldOffset(0)]
    public tagCAPROPVARIANT capropvar;
}
