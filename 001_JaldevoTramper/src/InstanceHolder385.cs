using Jaldevo.Tramper.Types.Contract;

public static class InstanceHolder385
{
    public static double? bjpm(ContractDetention value)
    {
        return value.Amount;
    }
}
