/*
 * Holds a uint size and a raw pointer, laid out like _BYTE_SIZEDARR with Pack = 4.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct _HYPER_SIZEDARR
{
    public uint clSize;
    [ComConversionLoss()]
    public IntPtr pData;
}
