using Jaldevo.Tramper.Types.Contract;

public static class InstanceHolder384
{
    public static double? bjpk(ContractDetention value)
    {
        return value.Rate;
    }
}
