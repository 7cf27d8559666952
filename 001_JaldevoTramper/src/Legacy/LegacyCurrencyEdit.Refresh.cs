using System.Windows.Data;
using System.Windows.Input;

namespace Jaldevo.Tramper.Legacy
{
    public partial class LegacyCurrencyEdit
    {
        /// <summary>
        /// The amount from which sub-currency amounts would be abbreviated: none is.
        /// </summary>
        private const double MaximumAllowAbbreviatedScaleSubCurrencyAmount = double.MaxValue;

        /// <summary>
        /// Shows the currency data again after it changed.
        /// </summary>
        private void RefreshCurrencyDataChanged()
        {
            BindingOperations.GetMultiBindingExpression(this, EditValueProperty)?.UpdateTarget();
        }

        /// <summary>
        /// Lets the commands of the editor look again whether they can run.
        /// </summary>
        private void RefreshLegacyCurrencyEditUICommandChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
