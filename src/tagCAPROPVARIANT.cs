/*
 * Holds cElems and a raw pElems pointer, with each element left in native memory.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCAPROPVARIANT
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
