/*
 * Holds one signed 64-bit field, 8-aligned by Pack = 8, for 8 bytes in all.
 */
namespace LocationApiLib;

using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct _LARGE_INTEGER
{
    public long QuadPart;
}
