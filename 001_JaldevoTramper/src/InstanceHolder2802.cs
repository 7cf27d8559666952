using System.Text;

public static class InstanceHolder2802
{
    /// <summary>
    /// Appends the character the given number of times.
    /// </summary>
    public static StringBuilder AppendJoined(StringBuilder builder, char value, int count)
    {
        return builder.Append(value, count);
    }
}
