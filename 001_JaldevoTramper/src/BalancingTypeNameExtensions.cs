using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Types;

public static class BalancingTypeNameExtensions
{
    /// <summary>
    /// The balancing type's name, as <see cref="TypeDisplayTextExtensions.DisplayText(BalancingType?)" />.
    /// </summary>
    public static string BalancingTypeName(this BalancingType? type) => type.DisplayText();
}
