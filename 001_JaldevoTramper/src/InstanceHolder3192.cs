using Jaldevo.Tramper.Converters.Workbook;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

public static class InstanceHolder3192
{
    public static string bnym(TimeUnitType timeType, TimeZoneData timeZone, object total) => PortSummaryConverter.Convert(timeType, timeZone, total);
}
