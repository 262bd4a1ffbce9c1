namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Coclass interface: new LatLongReportFactory() creates a LatLongReportFactoryClass; its events come from _ILatLongReportFactoryEvents_Event.
/// </summary>
[ComImport()]
[Guid("3F0804CB-B114-447D-83DD-390174EBB082")]
[CoClass(typeof(LatLongReportFactoryClass))]
public interface LatLongReportFactory : ILatLongReportFactory, _ILatLongReportFactoryEvents_Event
{
}
