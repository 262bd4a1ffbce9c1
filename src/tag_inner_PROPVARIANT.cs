namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// A property value as GetValue returns it: vt is the VARTYPE, and DUMMYUNIONNAME holds the value
/// in the member that vt names (VT_R8 = 5 in dblVal).
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct tag_inner_PROPVARIANT
{
    public ushort vt;
    public ushort wReserved1;
    public ushort wReserved2;
    public ushort wReserved3;
    public __MIDL_PropIdl_0001 DUMMYUNIONNAME;
}
