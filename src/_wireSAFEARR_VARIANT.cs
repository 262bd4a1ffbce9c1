/*
 * Holds Size and a raw pointer, which the marshaler copies without reading what aVariant points
 * to.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct _wireSAFEARR_VARIANT
{
    public uint Size;
    [ComConversionLoss()]
    public IntPtr aVariant;
}
