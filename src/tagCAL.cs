/*
 * Holds cElems and pElems in Sequential order; the pointer is never dereferenced by marshaling.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCAL
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
