public static class ArgumentBoxer
{
    /// <summary>
    /// The value as text in the given format.
    /// </summary>
    public static string blck(ref double value, string format)
    {
        return value.ToString(format);
    }
}
