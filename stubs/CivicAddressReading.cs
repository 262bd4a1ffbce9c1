// Stand-in for the native location service: a civic address reading of its sensor.
namespace LocationServiceStub;

using System;
using System.Collections.Generic;
using LocationApiLib;


/// <summary>
/// The fields as given, any of them null. An address has no numeric sensor value, so GetValue
/// fails for every key.
/// </summary>
public sealed class CivicAddressReading : Reading, ICivicAddressReport, DispCivicAddressReport
{
    public CivicAddressReading(Guid sensorId, string addressLine1, string addressLine2, string city, string stateProvince, string postalCode, string countryRegion, uint detailLevel)
        : base(sensorId, new Dictionary<uint, double>())
    {
        this.AddressLine1 = addressLine1;
        this.AddressLine2 = addressLine2;
        this.City = city;
        this.StateProvince = stateProvince;
        this.PostalCode = postalCode;
        this.CountryRegion = countryRegion;
        this.DetailLevel = detailLevel;
    }

    public string AddressLine1 { get; }

    public string AddressLine2 { get; }

    public string City { get; }

    public string StateProvince { get; }

    public string PostalCode { get; }

    public string CountryRegion { get; }

    public uint DetailLevel { get; }

    public string GetAddressLine1() => this.AddressLine1;

    public string GetAddressLine2() => this.AddressLine2;

    public string GetCity() => this.City;

    public string GetStateProvince() => this.StateProvince;

    public string GetPostalCode() => this.PostalCode;

    public string GetCountryRegion() => this.CountryRegion;

    public uint GetDetailLevel() => this.DetailLevel;
}
