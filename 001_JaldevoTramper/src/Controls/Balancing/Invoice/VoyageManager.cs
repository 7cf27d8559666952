namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

/// <summary>
/// Tells whether the user has changed the invoice's voyage (vessel, workbook or port).
/// </summary>
public static class VoyageManager
{
    public static bool IsModified { get; private set; }

    public static void SetModified(object value) => IsModified = true;
}
