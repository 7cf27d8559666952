/// <summary>
/// Stand-in for the program's helper that turns a flag into the leading text of a path. It holds
/// none of the program's hidden values: it returns the flag itself, written as text.
/// </summary>
public static class BoolFlagProvider
{
    public static string Get(bool flag)
    {
        return flag.ToString();
    }
}
