public static class StringFormatter2
{
    public static string Format(string first, string second)
    {
        return string.Concat(first, second);
    }

    public static string awbg(string first, string second)
    {
        return string.Concat(first, second);
    }
}
