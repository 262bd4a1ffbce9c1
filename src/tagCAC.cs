/*
 * Holds a uint count and then a raw pointer, in that order, with Pack = 4.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCAC
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
