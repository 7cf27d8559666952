using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types;

public static class InstanceHolder386
{
    public static UnitType? bjpo(ContractDetention value)
    {
        return value.Unit;
    }
}
