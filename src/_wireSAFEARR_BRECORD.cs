/*
 * A uint Size is followed by a raw pointer that the marshaler leaves untouched.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct _wireSAFEARR_BRECORD
{
    public uint Size;
    [ComConversionLoss()]
    public IntPtr aRecord;
}
