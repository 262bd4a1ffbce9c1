/*
 * Overlays each wire SAFEARRAY element form at offset zero, so the struct is as large as its
 * largest member. Writing one member overwrites the bytes of every other, and only the member that
 * sfType names may be read.
 */
namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Union of the wire SAFEARRAY element forms; _wireSAFEARRAY_UNION.sfType says which one holds.
/// </summary>
[StructLayout(LayoutKind.Explicit, Pack = 4)]
public struct __MIDL_IOleAutomationTypes_0001
{
    [FieldOffset(0)]
    public _wireSAFEARR_BSTR BstrStr;
    [FieldOffset(0)]
    public _wireSAFEARR_UNKNOWN UnknownStr;
    [FieldOffset(0)]
    public _wireSAFEARR_DISPATCH DispatchStr;
    [FieldOffset(0)]
    public _wireSAFEARR_VARIANT VariantStr;
    [FieldOffset(0)]
    public _wireSAFEARR_BRECORD RecordStr;
    [FieldOffset(0)]
    public _wireSAFEARR_HAVEIID HaveIidStr;
    [FieldOffset(0)]
    public _BYTE_SIZEDARR ByteStr;
    [FieldOffset(0)]
    public _SHORT_SIZEDARR WordStr;
    [FieldOffset(0)]
    public _LONG_SIZEDARR LongStr;
    [FieldOffset(0)]
    public _HYPER_SIZEDARR HyperStr;
}
