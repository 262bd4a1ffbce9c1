/*
 * This struct is not blittable: pRecInfo is marshaled as a COM interface pointer, while pRecord
 * stays a raw pointer.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
[ComConversionLoss()]
public struct _wireBRECORD
{
    public uint fFlags;
    public uint clSize;
    [MarshalAs(UnmanagedType.Interface)]
    public IRecordInfo pRecInfo;
    [ComConversionLoss()]
    public IntPtr pRecord;
}
