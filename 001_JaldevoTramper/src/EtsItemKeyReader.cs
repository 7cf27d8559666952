using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;

public static class EtsItemKeyReader
{
    /// <summary>
    /// The key the EU ETS rows of a report are grouped by: the row's port.
    /// </summary>
    public static Port GetKey(EuEtsViewItem item) => item.Port;

    public static Port baxg(EuEtsViewItem item) => GetKey(item);

    public static HirePortItem ReadKey(EuEtsViewItem item) => item.EtsItemKey;
}
