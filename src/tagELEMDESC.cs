/*
 * Embeds a tagTYPEDESC followed by a tagPARAMDESC by value, in that order.
 */
namespace LocationApiLib;

using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagELEMDESC
{
    public tagTYPEDESC tdesc;
    public tagPARAMDESC paramdesc;
}
