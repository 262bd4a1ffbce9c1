/*
 * A 16-byte Guid followed by a uint makes 20 bytes, the key that GetValue takes.
 */
namespace LocationApiLib;

using System;
using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct _tagpropertykey
{
    public Guid fmtid;
    public uint pid;
}
