/*
 * A 4-byte int followed by a 4-byte union makes 8 bytes in total.
 */
namespace LocationApiLib;

using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct _RemotableHandle
{
    public int fContext;
    public __MIDL_IWinTypes_0009 u;
}
