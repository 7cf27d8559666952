/*
 * Read-only dropdown for the laytime basis that maps "Anytime" to true and "Weather Working Days"
 * to false, so the bound value is a bool rather than an enum.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
  public class FreightSoaLaytimeTypeComboBoxEdit : ComboBoxEdit
  {
    public FreightSoaLaytimeTypeComboBoxEdit()
    {
      IsTextEditable = false;
      ItemsSource = new List<Tuple<string, bool>>
      {
        Tuple.Create("Anytime", true),
        Tuple.Create("Weather Working Days", false)
      };
      DisplayMember = "Item1";
      ValueMember = "Item2";
    }
  }
}
