/*
 * Holds a count followed by a raw pointer, with Pack = 4 alignment.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCAUH
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
