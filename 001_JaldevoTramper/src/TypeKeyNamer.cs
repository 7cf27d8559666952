/// <summary>
/// Names a KeyTypeTwo value by the short name of its runtime type, so a derived instance gives the
/// derived type's name; a null value throws.
/// </summary>
public static class TypeKeyNamer
{
    public static string Name(KeyTypeTwo value)
    {
        return value.GetType().Name;
    }
}
