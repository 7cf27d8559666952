/*
 * Read-only dropdown that pairs each label with a ContractCharterType, so choosing a label sets
 * the editor's value to that enum member.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
  public class FreightSoaCharterTypeComboBoxEdit : ComboBoxEdit
  {
    public FreightSoaCharterTypeComboBoxEdit()
    {
      IsTextEditable = false;
      ItemsSource = new List<Tuple<string, ContractCharterType>>
      {
        Tuple.Create("Voyage Charter", ContractCharterType.VoyageCharter),
        Tuple.Create("Time Charter", ContractCharterType.TimeCharter)
      };
      // Item1 and Item2 are the Tuple property names: the label is shown and the enum value is
      // stored.
      DisplayMember = "Item1";
      ValueMember = "Item2";
    }
  }
}
