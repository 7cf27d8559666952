/*
 * DevExpress ComboBoxEdit that, on construction, is given four year-view choices, each pairing a
 * Chinese label with an EuEtsYearViewType value.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Ets;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Ets
{
    public class EuEtsYearComboBoxEdit : ComboBoxEdit
    {
        public EuEtsYearComboBoxEdit()
        {
            EuEtsYearComboBoxEdit combo = this;
            // Pair values are typed as nullable EuEtsYearViewType, in the order All, LastYear,
            // CurrentYear, NextYear.
            var items = new List<KeyValuePair<string, EuEtsYearViewType?>>() {
                new KeyValuePair<string, EuEtsYearViewType?>("全部",EuEtsYearViewType.All),
                new KeyValuePair<string, EuEtsYearViewType?>("前一年",EuEtsYearViewType.LastYear),
            new KeyValuePair<string, EuEtsYearViewType?>("当年",EuEtsYearViewType.CurrentYear),
            new KeyValuePair<string, EuEtsYearViewType?>("明年",EuEtsYearViewType.NextYear)
            };
            // The pair list is stored as the control's DataContext; it is not assigned to
            // ItemsSource here.
            combo.DataContext = items;
            // Both member paths are resolved at run time by StringTable2.StringResolver and are
            // applied to the properties of each pair item.
            this.DisplayMember = StringTable2.StringResolver(281164);
            this.ValueMember = StringTable2.StringResolver(281211);
        }
    }
}
