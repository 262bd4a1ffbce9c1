namespace LocationApiLib;

using System.Runtime.InteropServices;


/// <summary>
/// Coclass interface: new Location() creates a LocationClass and hands back its ILocation.
/// </summary>
[ComImport()]
[Guid("AB2ECE69-56D9-4F28-B525-DE1B0EE44237")]
[CoClass(typeof(LocationClass))]
public interface Location : ILocation
{
}
