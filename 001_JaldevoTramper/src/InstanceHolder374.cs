using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types;

public static class InstanceHolder374
{
    public static UnitType? bjoq(ContractLaytime value)
    {
        return value.QuantityUnitType;
    }
}
