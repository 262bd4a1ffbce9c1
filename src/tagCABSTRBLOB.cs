/*
 * Uses the same cElems and pElems header; pElems must be read through Marshal calls.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCABSTRBLOB
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
