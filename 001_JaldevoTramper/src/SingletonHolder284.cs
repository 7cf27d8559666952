using Jaldevo.Tramper.Types.CargoRelet;

public static class SingletonHolder284
{
    public static CargoReletSheet bekm(CargoReletSheet sheet) => sheet;
}
