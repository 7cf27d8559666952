/*
 * Offers the six time-charter time units as combo box choices, filling its items in the
 * constructor without calling InitializeComponent.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Jaldevo.Tramper.Controls
{
    public class TimeCharterTimeUnitTypeComboBoxEdit : ComboBoxEdit
    {
        public TimeCharterTimeUnitTypeComboBoxEdit()
        {
            // The order of this list, not the length of each unit, sets the order shown in the
            // drop-down.
            this.ItemsSource = new List<Types.TimeCharterTimeUnitType?>
            {
                Types.TimeCharterTimeUnitType.Day,
                Types.TimeCharterTimeUnitType.HalfDay,
                Types.TimeCharterTimeUnitType.Hour,
                Types.TimeCharterTimeUnitType.Month,
                Types.TimeCharterTimeUnitType.Week,
                Types.TimeCharterTimeUnitType.Year
            };
        }
    }
}
