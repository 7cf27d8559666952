using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

public static class SingletonHolder285
{
    public static OtherData beko(CargoReletSheet sheet) => sheet.OtherData;
}
