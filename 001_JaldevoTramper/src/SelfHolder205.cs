using Jaldevo.Tramper.Types.CargoRelet;

public static class SelfHolder205
{
    public static CargoReletPortTotal axmf(CargoReletSheet sheet) => sheet.PortSection.Total;
}
