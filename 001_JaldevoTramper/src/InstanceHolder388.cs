using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types;

public static class InstanceHolder388
{
    public static UnitType? bjps(ContractLinerTerm value)
    {
        return value.Unit;
    }
}
