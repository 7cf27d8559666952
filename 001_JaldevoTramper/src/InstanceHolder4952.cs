using Jaldevo.Tramper.Types;

public static class InstanceHolder4952
{
    public static double? bome(OtherItem item) => item.AmountOnSale;
}
