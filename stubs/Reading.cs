// Stand-in for the native location service: what every reading of the stand-in's sensor shares.
namespace LocationServiceStub;

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LocationApiLib;


/// <summary>
/// A reading made now by the given sensor; GetValue answers its numeric fields by the sensor
/// property keys of the location data set.
/// </summary>
public abstract class Reading : ILocationReport
{
    private const int HRESULT_NOT_FOUND = unchecked((int)0x80070490);
    private const ushort VT_R8 = 5;

    private static readonly Guid LocationDataKeys = new Guid("055C74D8-CA6F-47D6-95C6-1ED3637A0FF4");

    private readonly Guid sensorId;
    private readonly Dictionary<uint, double> values;
    private readonly DateTime made = DateTime.UtcNow;

    protected Reading(Guid sensorId, Dictionary<uint, double> values)
    {
        this.sensorId = sensorId;
        this.values = values;
    }

    /// <summary>
    /// When the reading was made, as an OLE date.
    /// </summary>
    public double Timestamp => this.made.ToOADate();

    public Guid GetSensorID()
    {
        return this.sensorId;
    }

    public _SYSTEMTIME GetTimestamp()
    {
        return new _SYSTEMTIME
        {
            wYear = (ushort)this.made.Year, wMonth = (ushort)this.made.Month, wDayOfWeek = (ushort)this.made.DayOfWeek,
            wDay = (ushort)this.made.Day, wHour = (ushort)this.made.Hour, wMinute = (ushort)this.made.Minute,
            wSecond = (ushort)this.made.Second, wMilliseconds = (ushort)this.made.Millisecond,
        };
    }

    public void GetValue(ref _tagpropertykey pKey, out tag_inner_PROPVARIANT pValue)
    {
        if (pKey.fmtid != LocationDataKeys || !this.values.TryGetValue(pKey.pid, out double value))
        {
            throw new COMException("The reading holds no value for this key.", HRESULT_NOT_FOUND);
        }
        pValue = new tag_inner_PROPVARIANT { vt = VT_R8 };
        pValue.DUMMYUNIONNAME.dblVal = value;
    }
}
