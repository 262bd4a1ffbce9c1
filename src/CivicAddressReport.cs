namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Coclass interface of CivicAddressReportClass, with the Guid of ICivicAddressReport.
/// </summary>
[ComImport()]
[Guid("C0B19F70-4ADF-445D-87F2-CAD8FD711792")]
[CoClass(typeof(CivicAddressReportClass))]
public interface CivicAddressReport : ICivicAddressReport
{
}
