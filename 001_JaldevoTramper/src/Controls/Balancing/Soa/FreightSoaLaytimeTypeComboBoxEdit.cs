/*
 * Combo box editor that offers two typeable laytime choices. Each item is a Tuple whose Item1 text
 * is shown and whose Item2 flag is stored as the value: Laycan maps to true and the agent option
 * to false.
 */
using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public class FreightSoaLaytimeTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public FreightSoaLaytimeTypeComboBoxEdit()
        {
            IsTextEditable = true;
            DisplayMember = nameof(Tuple<string, bool>.Item1);
            ValueMember = nameof(Tuple<string, bool>.Item2);
            ItemsSource = new List<Tuple<string, bool>>()
            {
                new Tuple<string, bool>("Laycan", true),
                new Tuple<string, bool>("Agent(including port fees)", false)
            };
        }
    }
}
