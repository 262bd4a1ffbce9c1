namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Coclass interface of LatLongReportClass, with the Guid of ILatLongReport.
/// </summary>
[ComImport()]
[Guid("7FED806D-0EF8-4F07-80AC-36A0BEAE3134")]
[CoClass(typeof(LatLongReportClass))]
public interface LatLongReport : ILatLongReport
{
}
