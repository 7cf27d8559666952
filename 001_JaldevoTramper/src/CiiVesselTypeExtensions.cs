using Jaldevo.Types;

public static class CiiVesselTypeExtensions
{
    /// <summary>
    /// The ship type's Korean display name; the names are not part of the program, so the member name stands for it.
    /// </summary>
    public static string ToKrName(this CiiVesselType type)
    {
        return type.ToString();
    }
}
