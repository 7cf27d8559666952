using System;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Offers the ways the rate of an other item of a statement is entered.
    /// </summary>
    public class SoaOtherInputModeComboBoxEdit : ComboBoxEdit
    {
        public SoaOtherInputModeComboBoxEdit()
        {
            ItemsSource = Enum.GetValues(typeof(SoaOtherRateInputMode));
        }
    }
}
