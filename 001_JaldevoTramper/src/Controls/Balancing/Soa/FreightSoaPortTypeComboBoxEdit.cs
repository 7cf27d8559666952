/*
 * Combo box editor that lets the user pick a port rotation type, either Load or Discharge, and
 * also allows typed text. Each item is a Tuple whose Item1 is the text returned by GetDescription,
 * shown in the list, and whose Item2 is the enum value used as the selected value.
 */
using System;
using System.Collections.Generic;

using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public class FreightSoaPortTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public FreightSoaPortTypeComboBoxEdit()
        {
            IsTextEditable = true;
            DisplayMember = nameof(Tuple<string, PortRotationType>.Item1);
            ValueMember = nameof(Tuple<string, PortRotationType>.Item2);
            ItemsSource = new List<Tuple<string, PortRotationType>>()
            {
                new Tuple<string, PortRotationType>(PortRotationType.Load.GetDescription(false), PortRotationType.Load),
                new Tuple<string, PortRotationType>(PortRotationType.Discharge.GetDescription(false), PortRotationType.Discharge)
            };
        }
    }
}
