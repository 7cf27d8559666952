using Jaldevo.Types;

/// <summary>
/// The port as the root reports print it.
/// </summary>
public static class PortTextExtensions
{
    public static string ToTramperStringFormat(this IPort port, bool withCountry, bool withCode) =>
        PortFormatter.Format(port, withCountry, withCode);
}
