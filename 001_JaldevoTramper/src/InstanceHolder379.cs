using Jaldevo.Tramper.Types.Contract;

public static class InstanceHolder379
{
    public static ContractLinerTerm bjpa(ContractPort value)
    {
        return value.LinerTerm;
    }
}
