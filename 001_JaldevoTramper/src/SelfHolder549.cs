/// <summary>
/// Stand-in for the value that ResourceStrings passes to PathCombiner with each entry. It holds
/// none of the hidden values: it gives an empty first part, so the entry number alone remains.
/// </summary>
public static class SelfHolder549
{
    public static string Get()
    {
        return string.Empty;
    }
}
