/*
 * A uint cElems is followed by an IntPtr pElems, with Pack = 4.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCADATE
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
