public static class NullChecker
{
    public static bool awro(string text)
    {
        return string.IsNullOrEmpty(text);
    }
}
