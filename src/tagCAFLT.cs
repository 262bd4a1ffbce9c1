/*
 * Uses the same count-and-pointer header as tagCADBL, under Pack = 4.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCAFLT
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
