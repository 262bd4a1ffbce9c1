/*
 * Holds cbSize, an int ulClipFmt and then a raw pClipData pointer that the marshaler never
 * follows.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCLIPDATA
{
    public uint cbSize;
    public int ulClipFmt;
    [ComConversionLoss()]
    public IntPtr pClipData;
}
