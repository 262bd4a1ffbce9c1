/*
 * Holds cbSize and a raw pData pointer, in the same layout as tagBLOB.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagBSTRBLOB
{
    public uint cbSize;
    [ComConversionLoss()]
    public IntPtr pData;
}
