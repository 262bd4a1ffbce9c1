namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Dual base of the two report factory interfaces. No member is called through it, so it declares
/// none.
/// </summary>
[ComImport()]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[Guid("2DAEC322-90B2-47E4-BB08-0DA841935A6B")]
public interface ILocationReportFactory
{
}
