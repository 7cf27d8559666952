/*
 * Read-only dropdown for choosing PortRotationType Load or Discharge. Each label gets a suffix
 * from GetSuffix, which is called with true for the load entry and false for the discharge entry,
 * while the stored value stays the plain enum member.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
  public partial class FreightSoaPortTypeComboBoxEdit : ComboBoxEdit
  {
    public FreightSoaPortTypeComboBoxEdit()
    {
      IsTextEditable = false;
      ItemsSource = new List<Tuple<string, PortRotationType>>
      {
        Tuple.Create($"Load{GetSuffix(true)}", PortRotationType.Load),
        Tuple.Create($"Discharge{GetSuffix(false)}", PortRotationType.Discharge)
      };
      DisplayMember = "Item1";
      ValueMember = "Item2";
    }
  }
}
