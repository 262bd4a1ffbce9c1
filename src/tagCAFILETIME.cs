/*
 * Holds cElems and a raw pElems pointer, with no managed array conversion.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCAFILETIME
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
