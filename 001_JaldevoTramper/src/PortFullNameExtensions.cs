using Jaldevo.Types;

public static class PortFullNameExtensions
{
    /// <summary>
    /// The port's full name; a port holds no address or contacts to add.
    /// </summary>
    public static string GetFullNameText(this IPort port, bool includeAddresses, bool includeContacts) => port.GetDisplayFullName();
}
