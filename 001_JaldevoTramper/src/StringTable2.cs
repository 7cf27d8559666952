using System.Globalization;

/// <summary>
/// Stand-in for the program's hidden text table. It holds none of the hidden texts: each number
/// resolves to the number itself, written as text.
/// </summary>
public static class StringTable2
{
    public static string StringResolver(int index)
    {
        return index.ToString(CultureInfo.InvariantCulture);
    }
}
