// Stand-in for the native location service: a latitude/longitude reading of its sensor.
namespace LocationServiceStub;

using System;
using System.Collections.Generic;
using LocationApiLib;


/// <summary>
/// Degrees and meters as given; GetValue answers latitude (2), longitude (3), altitude (5), error
/// radius (22) and altitude error (29).
/// </summary>
public sealed class LatLongReading : Reading, ILatLongReport, DispLatLongReport
{
    public LatLongReading(Guid sensorId, double latitude, double longitude, double errorRadius, double altitude, double altitudeError)
        : base(sensorId, new Dictionary<uint, double> { [2] = latitude, [3] = longitude, [5] = altitude, [22] = errorRadius, [29] = altitudeError })
    {
        this.Latitude = latitude;
        this.Longitude = longitude;
        this.ErrorRadius = errorRadius;
        this.Altitude = altitude;
        this.AltitudeError = altitudeError;
    }

    public double Latitude { get; }

    public double Longitude { get; }

    public double ErrorRadius { get; }

    public double Altitude { get; }

    public double AltitudeError { get; }

    public double GetLatitude() => this.Latitude;

    public double GetLongitude() => this.Longitude;

    public double GetErrorRadius() => this.ErrorRadius;

    public double GetAltitude() => this.Altitude;

    public double GetAltitudeError() => this.AltitudeError;
}
