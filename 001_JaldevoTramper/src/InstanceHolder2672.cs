/// <summary>
/// Stand-in for a hidden report icon. It holds none of the hidden values: it gives no image, so
/// the report prints no icon.
/// </summary>
public static class InstanceHolder2672
{
    public static byte[] TransitIcon()
    {
        return null;
    }
}
