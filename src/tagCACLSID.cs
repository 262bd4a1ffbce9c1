/*
 * A counted array with cElems ahead of pElems, kept in native order by Sequential layout.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCACLSID
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
