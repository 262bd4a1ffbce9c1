/*
 * Matches _wireSAFEARR_UNKNOWN but adds a Guid after the pointer, so field order matters.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct _wireSAFEARR_HAVEIID
{
    public uint Size;
    [ComConversionLoss()]
    public IntPtr apUnknown;
    public Guid iid;
}
