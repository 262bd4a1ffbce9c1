// Runs every job of the library through the stand-in for the native location service, on the
// readings given on the command line. On the native platform, `new Location()`, `new
// DefaultLocation()` and the factories' coclasses take the stand-in's place.
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Example;
using LocationApiLib;
using LocationServiceStub;

// At least three arguments are needed: two or more readings, then the address last. Otherwise the
// program exits with code 1.
if (args.Length < 3)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- LAT,LON,RADIUS,ALT,ALTERR LAT,LON,RADIUS,ALT,ALTERR [...] \"LINE1|LINE2|CITY|STATE|POSTAL|COUNTRY|DETAIL\"");
    return 1;
}
// One random sensor ID is shared by every reading built below, so all reports name the same
// sensor.
Guid sensor = Guid.NewGuid();
// Every argument but the last becomes an array of doubles, parsed with the invariant culture so
// the decimal point is always '.'. Position reads five values, so a shorter reading throws
// IndexOutOfRangeException.
double[][] positions = args[..^1].Select(a => a.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToArray();
// Empty fields become null, so "A||B" gives "A", null, "B". Address reads seven fields, and an
// empty detail level reaches uint.Parse as null and throws.
string[] address = args[^1].Split('|').Select(f => f.Length == 0 ? null : f).ToArray();
LatLongReading Position(double[] p) => new LatLongReading(sensor, p[0], p[1], p[2], p[3], p[4]);
CivicAddressReading Address() => new CivicAddressReading(sensor, address[0], address[1], address[2], address[3], address[4], address[5], uint.Parse(address[6]));
// Each field is zero-padded, so month 3 and 7 milliseconds print as "03" and "007".
string Time(_SYSTEMTIME t) => $"{t.wYear:D4}-{t.wMonth:D2}-{t.wDay:D2} {t.wHour:D2}:{t.wMinute:D2}:{t.wSecond:D2}.{t.wMilliseconds:D3} UTC";
void PrintAddress(string what, ICivicAddressReport r) => Console.WriteLine(
    $"{what}: '{r.GetAddressLine1()}' '{r.GetAddressLine2()}' '{r.GetCity()}' '{r.GetStateProvince()}' '{r.GetPostalCode()}' '{r.GetCountryRegion()}', detail level {r.GetDetailLevel()}, at {Time(r.GetTimestamp())}");

// One object is both the location and the default location, so the default set through
// defaultLocation is what location.GetReport falls back to.
LocationService service = new LocationService();
ILocation location = service;
IDefaultLocation defaultLocation = service;
Guid latLong = typeof(ILatLongReport).GUID;
Guid civic = typeof(ICivicAddressReport).GUID;
string Status(Guid type)
{
    location.GetReportStatus(ref type, out LOCATION_REPORT_STATUS status);
    return status.ToString();
}

// Both types are supported but not yet permitted, so both print REPORT_ACCESS_DENIED.
Console.WriteLine($"Status before permission: lat/long {Status(latLong)}, civic address {Status(civic)}");
// The listener is registered before permission so it sees lat/long go from denied to initializing;
// the 1000 ms interval is stored as well.
location.RegisterForReport(new EventPrinter(), ref latLong, 1000);
_RemotableHandle parent = new _RemotableHandle();
Console.WriteLine("ILocation.RequestPermissions for lat/long:");
// Only one Guid variable is passed, so count must stay 1: the service reads count Guids onward
// from this reference.
location.RequestPermissions(ref parent, ref latLong, 1, 0);
// Lat/long is now REPORT_INITIALIZING (permitted, no reading yet), while civic address stays
// REPORT_ACCESS_DENIED.
Console.WriteLine($"Status after permission: lat/long {Status(latLong)}, civic address {Status(civic)}");

// This replaces the 1000 stored by RegisterForReport, so 250 is read back.
location.SetReportInterval(ref latLong, 250);
Console.WriteLine($"Report interval set to 250, read back: {location.GetReportInterval(ref latLong)} ms");

defaultLocation.SetReport(ref civic, Address());
PrintAddress("IDefaultLocation.GetReport", (ICivicAddressReport)defaultLocation.GetReport(ref civic));
try
{
    // The permission check runs before the fallback to the default, so this throws E_ACCESSDENIED,
    // 0x80070005, even though a default is set.
    location.GetReport(ref civic);
}
catch (COMException e)
{
    Console.WriteLine($"Civic address GetReport without permission fails: HRESULT 0x{e.HResult:X8}");
}

CivicAddressReportFactory civicFactory = new CivicAddressFactory(service);
civicFactory.NewCivicAddressReport += r => Console.WriteLine($"  NewCivicAddressReport: '{r.AddressLine1}' '{r.AddressLine2}' '{r.City}' '{r.StateProvince}' '{r.PostalCode}' '{r.CountryRegion}', detail level {r.DetailLevel}, at {DateTime.FromOADate(r.Timestamp):O}");
civicFactory.StatusChanged += s => Console.WriteLine($"  Civic address factory StatusChanged: {(LOCATION_REPORT_STATUS)s}");
civicFactory.ListenForReports(0);
uint window = 0;
Console.WriteLine("Civic address factory RequestPermissions:");
// This grants civic address; with no civic reading yet, its status becomes REPORT_INITIALIZING.
civicFactory.RequestPermissions(ref window);
// No civic reading has been fed, so the service falls back to the default set earlier.
PrintAddress("ILocation.GetReport before any reading (the default location)", (ICivicAddressReport)location.GetReport(ref civic));
Console.WriteLine("Civic address fed to the service:");
// The reading becomes the latest civic report, and the civic status turns to REPORT_RUNNING.
service.Feed(Address());
PrintAddress("ILocation.GetReport", (ICivicAddressReport)location.GetReport(ref civic));
civicFactory.StopListeningForReports();

Console.WriteLine("First lat/long reading fed to the service:");
// Lat/long turns to REPORT_RUNNING; the service tells EventPrinter the status first, then the
// position.
service.Feed(Position(positions[0]));
ILatLongReport report = (ILatLongReport)location.GetReport(ref latLong);
Console.WriteLine($"ILocation.GetReport: latitude {report.GetLatitude()}, longitude {report.GetLongitude()}, error radius {report.GetErrorRadius()}, altitude {report.GetAltitude()}, altitude error {report.GetAltitudeError()}, at {Time(report.GetTimestamp())}, sensor {report.GetSensorID()}");
// pid 2 is the key under which LatLongReading stores latitude for GetValue.
_tagpropertykey latitudeKey = new _tagpropertykey { fmtid = new Guid("055C74D8-CA6F-47D6-95C6-1ED3637A0FF4"), pid = 2 };
report.GetValue(ref latitudeKey, out tag_inner_PROPVARIANT value);
// dblVal holds the value only when vt is VT_R8; the other members overlay the same bytes.
Console.WriteLine($"GetValue(latitude): vt {value.vt}, {value.DUMMYUNIONNAME.dblVal}");
// This detaches EventPrinter, so readings fed from here on no longer print through it.
location.UnregisterForReport(ref latLong);

LatLongReportFactory latLongFactory = new LatLongFactory(service);
// The handler is kept in a variable so the same delegate can be removed after the first reading.
_ILatLongReportFactoryEvents_NewLatLongReportEventHandler first = r => Console.WriteLine($"  First handler: {r.Latitude}, {r.Longitude} (radius {r.ErrorRadius}, altitude {r.Altitude} +/- {r.AltitudeError}) at {DateTime.FromOADate(r.Timestamp):O}");
latLongFactory.NewLatLongReport += first;
latLongFactory.NewLatLongReport += r => Console.WriteLine($"  Second handler: {r.Latitude}, {r.Longitude}");
latLongFactory.StatusChanged += s => Console.WriteLine($"  Lat/long factory StatusChanged: {(LOCATION_REPORT_STATUS)s}");
latLongFactory.RequestPermissions(ref window);
latLongFactory.ListenForReports(0);
for (int i = 0; i < positions.Length; i++)
{
    Console.WriteLine($"Lat/long reading {i + 1} fed to the service:");
    service.Feed(Position(positions[i]));
    if (i == 0)
    {
        latLongFactory.NewLatLongReport -= first;
        // A new lambda is a separate delegate equal to none that is attached, so nothing matches
        // it.
        latLongFactory.NewLatLongReport -= r => Console.WriteLine("never added");
        Console.WriteLine("First handler removed; removing a handler never added changed nothing.");
    }
}
latLongFactory.StopListeningForReports();
Console.WriteLine("The last handlers stay attached: removing them, or Dispose, ends in Marshal.ReleaseComObject, which this platform lacks.");
return 0;
