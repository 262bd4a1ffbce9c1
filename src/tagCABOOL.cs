/*
 * Holds cElems and then a raw pElems pointer; the elements are never copied automatically.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCABOOL
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
