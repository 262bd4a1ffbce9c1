/*
 * Holds cElems and pElems; reading elements takes explicit Marshal calls.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCAUB
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
