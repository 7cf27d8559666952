using System.IO;

/// <summary>
/// Stand-in for the program's hidden-text helper that ResourceStrings calls. It holds none of the
/// hidden texts and decodes nothing: it joins its two parts as a path.
/// </summary>
public static class PathCombiner
{
    public static string GetString(string first, string second)
    {
        return Path.Combine(first, second);
    }
}
