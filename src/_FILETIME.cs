/*
 * Holds two 32-bit halves of one 64-bit value; high 1 and low 0 give 4294967296.
 */
namespace LocationApiLib;

using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct _FILETIME
{
    public uint dwLowDateTime;
    public uint dwHighDateTime;
}
