using Jaldevo.Tramper.Types.Contract;

public static class InstanceHolder383
{
    public static bool bjpi(ContractDetention value)
    {
        return value.IsPercent;
    }
}
