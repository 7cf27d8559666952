/// <summary>
/// The text checks the root reports share.
/// </summary>
public static class Common
{
    /// <summary>
    /// Whether the text is null or empty.
    /// </summary>
    public static bool IsEmpty(string text) => string.IsNullOrEmpty(text);
}
