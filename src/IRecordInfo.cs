namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Describes a user-defined record for _wireBRECORD. No member is called, so none is declared.
/// </summary>
[ComImport()]
[Guid("0000002F-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IRecordInfo
{
}
