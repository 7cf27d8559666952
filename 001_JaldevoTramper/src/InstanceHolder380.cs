using Jaldevo.Tramper.Types.Contract;

public static class InstanceHolder380
{
    public static double? bjpc(ContractLinerTerm value)
    {
        return value.Amount;
    }
}
