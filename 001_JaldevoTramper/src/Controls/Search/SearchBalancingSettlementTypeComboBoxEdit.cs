/*
 * A non-editable DevExpress combo box offers two fixed settlement search entries, with the Any
 * entry selected at start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Search;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Search
{
    public class SearchBalancingSettlementTypeComboBoxEdit : ComboBoxEdit
    {
        public SearchBalancingSettlementTypeComboBoxEdit()
        {
            var itemsSource = new List<Tuple<string, BalancingSettlementSearchType>>
            {
                new Tuple<string, BalancingSettlementSearchType>("Все", BalancingSettlementSearchType.Any),
                new Tuple<string, BalancingSettlementSearchType>("За свой счет", BalancingSettlementSearchType.ForOwnExpenses),
            };
            // SelectedItem and EditValue are whole tuples, so callers read Item2 to get the
            // BalancingSettlementSearchType.
            DisplayMember = nameof(Tuple<string, BalancingSettlementSearchType>.Item1);
            ShowPopupShadow = false;
            IsTextEditable = false;
            SelectedIndex = 0;
            ItemsSource = itemsSource;
        }
    }
}
