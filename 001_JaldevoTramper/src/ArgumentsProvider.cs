/// <summary>
/// Returns the Arguments array of either key type as stored, so both types are read through one
/// static name.
/// </summary>
public static class ArgumentsProvider
{
    public static object[] GetArguments(KeyTypeOne value)
    {
        return value.Arguments;
    }

    public static object[] GetArguments(KeyTypeTwo value)
    {
        return value.Arguments;
    }
}
