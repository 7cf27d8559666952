using Jaldevo.Tramper.Types.Contract;

public static class InstanceHolder381
{
    public static double? bjpe(ContractLinerTerm value)
    {
        return value.Value;
    }
}
