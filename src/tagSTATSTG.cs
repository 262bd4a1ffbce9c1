namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


/// <summary>
/// Statistics of a storage or stream, as IEnumSTATSTG returns them; fields in native order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct tagSTATSTG
{
    [MarshalAs(UnmanagedType.LPWStr)]
    public string pwcsName;
    public uint type;
    public _ULARGE_INTEGER cbSize;
    public _FILETIME mtime;
    public _FILETIME ctime;
    public _FILETIME atime;
    public uint grfMode;
    public uint grfLocksSupported;
    public Guid clsid;
    public uint grfStateBits;
    public uint reserved;
}
