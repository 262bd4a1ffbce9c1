/*
 * Uses the same size-then-pointer layout as the other sized arrays, with Pack = 4.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct _SHORT_SIZEDARR
{
    public uint clSize;
    [ComConversionLoss()]
    public IntPtr pData;
}
