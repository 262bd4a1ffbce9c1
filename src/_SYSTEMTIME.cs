/*
 * Holds eight ushort date and time fields; Pack = 2 leaves no padding, so the struct is 16 bytes.
 */
namespace LocationApiLib;

using System.Runtime.InteropServices;


[StructLayout(LayoutKind.Sequential, Pack = 2)]
public struct _SYSTEMTIME
{
    public ushort wYear;
    public ushort wMonth;
    public ushort wDayOfWeek;
    public ushort wDay;
    public ushort wHour;
    public ushort wMinute;
    public ushort wSecond;
    public ushort wMilliseconds;
}
