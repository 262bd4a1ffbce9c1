/*
 * Pairs a uint size with a raw pointer that the marshaler never follows.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


/// <summary>
/// Pack = 4 puts pData at offset 4, so the struct is 8 bytes on 32-bit and 12 on 64-bit.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct _BYTE_SIZEDARR
{
    public uint clSize;
    [ComConversionLoss()]
    public IntPtr pData;
}
