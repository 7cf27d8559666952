/// <summary>
/// Stand-in for the hidden translation of fuel and other names. It holds none of the hidden
/// texts: the name is given back as it is.
/// </summary>
public static class SelfHolder037
{
    public static string Translate(string text)
    {
        return text;
    }

    public static string awzg(string text)
    {
        return text;
    }
}
