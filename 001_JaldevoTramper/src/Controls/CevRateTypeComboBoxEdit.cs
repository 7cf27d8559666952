/*
 * A DevExpress combo box listing the three CEV rate types by their GetName text, with the enum
 * value itself as the selected value.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Ets;

namespace Jaldevo.Tramper.Controls
{
    public class CevRateTypeComboBoxEdit : ComboBoxEdit
    {
        public CevRateTypeComboBoxEdit()
        {
            AllowMouseWheel = true;
            DisplayMember = "Key";
            ValueMember = "Value";
            // Key holds the display text and Value the enum, as DisplayMember and ValueMember
            // above expect; the order here is the order shown.
            ItemsSource = new List<KeyValuePair<string, CevRateType>>
            {
                new KeyValuePair<string, CevRateType>(CevRateType.Normal.GetName(), CevRateType.Normal),
                new KeyValuePair<string, CevRateType>(CevRateType.Temporary.GetName(), CevRateType.Temporary),
                new KeyValuePair<string, CevRateType>(CevRateType.BallastTolerance.GetName(), CevRateType.BallastTolerance)
            };
        }
    }
}
