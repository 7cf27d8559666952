/// <summary>
/// Names a KeyTypeOne value by the short name of its runtime type, so a derived instance gives the
/// derived type's name; a null value throws.
/// </summary>
public static class TypeKeyResolver
{
    public static string Resolve(KeyTypeOne value)
    {
        return value.GetType().Name;
    }
}
