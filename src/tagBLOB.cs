/*
 * Holds cbSize and a raw pointer; reading the data takes Marshal calls on pBlobData.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct tagBLOB
{
    public uint cbSize;
    [ComConversionLoss()]
    public IntPtr pBlobData;
}
