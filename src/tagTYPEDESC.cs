namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


/// <summary>
/// vt names the type; for a pointer, array or user-defined type, lptdesc holds the element
/// TYPEDESC, the ARRAYDESC or the HREFTYPE that the native union keeps there.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagTYPEDESC
{
    [ComConversionLoss()]
    public IntPtr lptdesc;
    public ushort vt;
}
