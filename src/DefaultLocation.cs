namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Coclass interface: new DefaultLocation() creates a DefaultLocationClass.
/// </summary>
[ComImport()]
[Guid("A65AF77E-969A-4A2E-8ACA-33BB7CBB1235")]
[CoClass(typeof(DefaultLocationClass))]
public interface DefaultLocation : IDefaultLocation
{
}
