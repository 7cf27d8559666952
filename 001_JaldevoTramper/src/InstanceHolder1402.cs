using Jaldevo.Types;

public static class InstanceHolder1402
{
    /// <summary>
    /// The text a report prints for the CII vessel type.
    /// </summary>
    public static string bnkk(CiiVesselType type) => CiiVesselTypeExtension.GetDescription(type);
}
