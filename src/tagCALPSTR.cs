/*
 * Holds cElems and a raw pElems pointer; no strings are converted through it.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCALPSTR
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
