/*
 * Offers two fixed choices, labelled with the descriptions of RealEnum.HireIn and
 * RealEnum.HireOut, whose edit values are false and true.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls;

public class TimeCharterOutExcludeComboBoxEdit : ComboBoxEdit
{
    public TimeCharterOutExcludeComboBoxEdit()
    {
        List<KeyValuePair<string, bool>> items = new List<KeyValuePair<string, bool>>();

        items.Add(new KeyValuePair<string, bool>(RealEnum.HireIn.GetDescription(), false));
        items.Add(new KeyValuePair<string, bool>(RealEnum.HireOut.GetDescription(), true));
                
        this.ItemsSource = items;
        // The display member and value member name the pair's Key and Value, so the label shows
        // and the bool is the selected value.
        this.DisplayMember = nameof(KeyValuePair<string, bool>.Key);
        this.ValueMember = nameof(KeyValuePair<string, bool>.Value);
    }
}
