/*
 * sfType comes before the union member u, in that fixed order.
 */
namespace LocationApiLib;

using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct _wireSAFEARRAY_UNION
{
    public uint sfType;
    public __MIDL_IOleAutomationTypes_0001 u;
}
