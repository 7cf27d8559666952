using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
  public partial class CurrencyDialog : BaseWindow
  {
    /// <summary>
    /// The currency as the dialog leaves it.
    /// </summary>
    public CurrencyInfo SelectedCurrency => CurrencyInfo;
  }
}
