using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class QuantityMarginDetailDialog
    {
        /// <summary>
        /// Takes the chosen direction into the margin, as the option type's handler does for the option.
        /// </summary>
        private void CbeDirectionType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!cbeDirectionType.IsLoaded) return;
            if (e.NewValue is not QuantityMarginDirectionType newValue) return;
            Data.DirectionType = newValue;
        }
    }
}
