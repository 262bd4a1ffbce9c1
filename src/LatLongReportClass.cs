/*
 * Binds to a native location report object whose CLSID is in the Guid attribute and exposes its
 * readings as extern calls. Each virtual extern method forwards through the implemented interfaces
 * to the native object, so no managed code runs. Timestamps arrive as _SYSTEMTIME, and GetValue
 * looks up a value by a _tagpropertykey.
 */
namespace LocationApiLib;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


[ComImport()]
[Guid("ED81C073-1F84-4CA8-A161-183C776BC651")]
[ClassInterface(ClassInterfaceType.None)]
public class LatLongReportClass : ILatLongReport, LatLongReport
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern Guid GetSensorID();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern _SYSTEMTIME GetTimestamp();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetValue([In()] ref _tagpropertykey pKey, out tag_inner_PROPVARIANT pValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double GetLatitude();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double GetLongitude();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double GetErrorRadius();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double GetAltitude();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double GetAltitudeError();
}
