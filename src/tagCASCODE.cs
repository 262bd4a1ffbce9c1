/*
 * Holds a uint count and then a raw pointer, matching the other counted array headers.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCASCODE
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
