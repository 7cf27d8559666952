/*
 * Combo box editor that fills itself with two balance choices, each a tuple pairing a display
 * label with a CalendarViewType value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Converters;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using Jaldevo.Tramper.ViewModel;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;


namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Выбор типа баланса
    /// </summary>
    public class BalanceTypeComboBoxEdit : ComboBoxEdit
    {
        public BalanceTypeComboBoxEdit() : base()
        {
            var list = new List<Tuple<string, CalendarViewType>>();
            list.Add(new Tuple<string, CalendarViewType>("Установочный", CalendarViewType.Balance));
            list.Add(new Tuple<string, CalendarViewType>("Прогнозный", CalendarViewType.PredictBalance));
                    
            // These are Tuple property names, so the dropdown shows the label text and EditValue
            // becomes the CalendarViewType held in Item2.
            this.DisplayMember = "Item1";
            this.ValueMember = "Item2";
            this.ItemsSource = list;
        }
    }
}
