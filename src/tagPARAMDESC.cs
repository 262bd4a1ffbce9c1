namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


/// <summary>
/// pparamdescex points to the default value when wParamFlags says the parameter has one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagPARAMDESC
{
    [ComConversionLoss()]
    public IntPtr pparamdescex;
    public ushort wParamFlags;
}
