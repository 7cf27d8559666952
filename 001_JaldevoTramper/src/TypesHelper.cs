using Jaldevo.Types;

public static class TypesHelper
{
    /// <summary>
    /// The text a report prints for the CII vessel type.
    /// </summary>
    public static string FromCiiVesselType(CiiVesselType type) => CiiVesselTypeExtension.GetDescription(type);
}
