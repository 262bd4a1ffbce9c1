namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Coclass interface: new CivicAddressReportFactory() creates a CivicAddressReportFactoryClass; its events come from _ICivicAddressReportFactoryEvents_Event.
/// </summary>
[ComImport()]
[Guid("BF773B93-C64F-4BEE-BEB2-67C0B8DF66E0")]
[CoClass(typeof(CivicAddressReportFactoryClass))]
public interface CivicAddressReportFactory : ICivicAddressReportFactory, _ICivicAddressReportFactoryEvents_Event
{
}
