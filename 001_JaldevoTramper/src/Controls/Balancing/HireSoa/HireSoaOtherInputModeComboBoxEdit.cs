/*
 * Sets up a DevExpress combo box for choosing a HireSoaOtherRateInputMode by a readable label,
 * with typing, autocompletion and an immediate popup turned on.
 */
using System.Collections.Generic;
using System;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public class HireSoaOtherInputModeComboBoxEdit : ComboBoxEdit
    {
        public HireSoaOtherInputModeComboBoxEdit()
        {
            AutoComplete = true;
            IsTextEditable = true;
            ImmediatePopup = true;

            // Tuples expose their parts only as Item1 and Item2, so the label is read from Item1
            // and the bound value is the enum in Item2.
            ItemsSource = new List<Tuple<string, HireSoaOtherRateInputMode>>
            {
                Tuple.Create("Saved RateTerm", HireSoaOtherRateInputMode.Term),
                Tuple.Create("New RateTerm", HireSoaOtherRateInputMode.Text)
            };
            DisplayMember = "Item1";
            ValueMember = "Item2";
        }
    }
}
