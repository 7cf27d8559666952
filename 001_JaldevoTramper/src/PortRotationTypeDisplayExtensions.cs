using Jaldevo.Tramper.Types;

/// <summary>
/// The port rotation as the root reports print it.
/// </summary>
public static class PortRotationTypeDisplayExtensions
{
    public static string GetDisplayName(this PortRotationType rotationType) => rotationType.ToString();
}
