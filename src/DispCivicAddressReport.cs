namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// The report that NewCivicAddressReport hands to a handler, read late-bound by DispId. A field
/// may be null; Timestamp is an OLE date.
/// </summary>
[ComImport()]
[Guid("16FF1A34-9E30-42C3-B44D-E22513B5767A")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface DispCivicAddressReport
{
    [DispId(1)]
    string AddressLine1 { [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(2)]
    string AddressLine2 { [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(3)]
    string City { [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(4)]
    string StateProvince { [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(5)]
    string PostalCode { [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(6)]
    string CountryRegion { [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(7)]
    uint DetailLevel { get; }

    [DispId(8)]
    double Timestamp { get; }
}
