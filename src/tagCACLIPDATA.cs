/*
 * Holds cElems and a raw pElems pointer that the marshaler copies as a plain number.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCACLIPDATA
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
