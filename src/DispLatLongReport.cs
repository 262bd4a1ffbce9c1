namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// The report that NewLatLongReport hands to a handler, read late-bound by DispId. Timestamp is an
/// OLE date.
/// </summary>
[ComImport()]
[Guid("8AE32723-389B-4A11-9957-5BDD48FC9617")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface DispLatLongReport
{
    [DispId(1)]
    double Latitude { get; }

    [DispId(2)]
    double Longitude { get; }

    [DispId(3)]
    double ErrorRadius { get; }

    [DispId(4)]
    double Altitude { get; }

    [DispId(5)]
    double AltitudeError { get; }

    [DispId(6)]
    double Timestamp { get; }
}
