/// <summary>
/// Stand-in for the program's hidden constants. It holds none of the hidden values: each look-up
/// returns its own index, in the type that the callers need.
/// </summary>
public static class ConstantProvider
{
    public static int IntConstantProvider(int index)
    {
        return index;
    }

    public static int avrh(int index)
    {
        return index;
    }

    public static double ScaledValueProvider(int index)
    {
        return index;
    }

    public static float FloatConstantProvider(int index)
    {
        return index;
    }

    public static float FloatValue(int index)
    {
        return index;
    }

    public static float ckzr(int index)
    {
        return index;
    }
}
