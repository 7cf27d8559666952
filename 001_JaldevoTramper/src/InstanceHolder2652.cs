/// <summary>
/// Stand-in for a hidden report icon. It holds none of the hidden values: it gives no image, so
/// the report prints no icon.
/// </summary>
public static class InstanceHolder2652
{
    public static byte[] BunkerIcon()
    {
        return null;
    }
}
