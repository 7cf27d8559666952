using Jaldevo.Tramper.Types.Contract;

public static class SelfHolder043
{
    public static bool awzs(ContractLinerTerm value)
    {
        return value.IsLumpsum;
    }
}
