/*
 * Unsigned twin of _LARGE_INTEGER: one 64-bit field, 8 bytes, 8-aligned.
 */
namespace LocationApiLib;

using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct _ULARGE_INTEGER
{
    public ulong QuadPart;
}
