using Jaldevo.Tramper.Types;

public static class InstanceHolder375
{
    public static bool bjos(ref UnitType? value)
    {
        return value.HasValue;
    }
}
