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

    /// <summary>
    /// The ship type's name as a report shows it.
    /// </summary>
    public static string GetPlusSign(this CiiVesselType type)
    {
        return CiiVesselTypeExtension.GetDescription(type);
    }

    extension(CiiVesselType type)
    {
        /// <summary>
        /// The ship type's name as the vessel report shows it.
        /// </summary>
        public string CarryFunName => CiiVesselTypeExtension.GetDescription(type);
    }
}
