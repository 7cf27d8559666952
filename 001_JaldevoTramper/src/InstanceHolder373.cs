using Jaldevo.Tramper.Types.Contract;

public static class InstanceHolder373
{
    public static bool bjoo(ContractLaytime value)
    {
        return value.IsLumpsum;
    }
}
