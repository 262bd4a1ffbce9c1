/*
 * Holds cElems and pElems, laid out like the other counted arrays.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCACY
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
