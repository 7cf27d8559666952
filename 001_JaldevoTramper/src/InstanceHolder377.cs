using Jaldevo.Tramper.Types.Contract;

public static class InstanceHolder377
{
    public static double? bjow(ContractLaytime value)
    {
        return value.LdRate;
    }
}
