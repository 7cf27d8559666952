using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

public static class InstanceHolder4992
{
    public static TimeZoneData bomm(CargoReletSheet sheet) => sheet.TimeZone;
}
