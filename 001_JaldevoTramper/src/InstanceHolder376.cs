using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

public static class InstanceHolder376
{
    public static TimeUnitType bjou(ContractLaytime value)
    {
        return value.LaytimeUnit;
    }
}
