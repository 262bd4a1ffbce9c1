/*
 * Holds cElems and a raw pointer; the marshaler produces no managed string array here.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagCALPWSTR
{
    public uint cElems;
    [ComConversionLoss()]
    public IntPtr pElems;
}
