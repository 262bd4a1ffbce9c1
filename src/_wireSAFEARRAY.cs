/*
 * Two ushorts fill the first 4 bytes, followed by two uints, the union struct and a raw bounds
 * pointer.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct _wireSAFEARRAY
{
    public ushort cDims;
    public ushort fFeatures;
    public uint cbElements;
    public uint cLocks;
    public _wireSAFEARRAY_UNION uArrayStructs;
    [ComConversionLoss()]
    public IntPtr rgsabound;
}
