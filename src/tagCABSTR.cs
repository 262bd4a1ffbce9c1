/*
 * A counted array header of cElems and a raw pointer, 8 or 12 bytes by platform.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCABSTR
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
