/*
 * Holds a count and then a raw pointer; a zero pointer passes through unchanged.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCADBL
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
