/*
 * Names the five report states returned by LocationClass.GetReportStatus.
 */
namespace LocationApiLib;



public enum LOCATION_REPORT_STATUS
{
    REPORT_NOT_SUPPORTED = 0,
    REPORT_ERROR = 1,
    REPORT_ACCESS_DENIED = 2,
    REPORT_INITIALIZING = 3,
    REPORT_RUNNING = 4,
}
