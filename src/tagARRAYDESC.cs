/*
 * Holds a tagTYPEDESC, a ushort cDims and a raw rgbounds pointer, in native order.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagARRAYDESC
{
    public tagTYPEDESC tdescElem;
    public ushort cDims;
    [ComConversionLoss()]
    public IntPtr rgbounds;
}
