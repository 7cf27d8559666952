/*
 * A non-editable DevExpress combo box offers three fixed entries, each pairing display text with a
 * nullable balancing amount type; null is the first entry and is selected at start. External
 * values set through BindingBalanceAmountType move the selection to the matching entry. Selection
 * changes from other sources raise SelectedBalanceAmountTypeChanged with the old and new values.
 * Changes made by the property itself raise no event, because a flag is set around them.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Search
{

    public class SearchBalanceAmountTypeComboBoxEdit : ComboBoxEdit
    {
        public event EditValueChangedEventHandler SelectedBalanceAmountTypeChanged;
        /// <summary>
        /// Item1 is the shown text and Item2 the value; index 0 holds the null entry.
        /// </summary>
        private readonly List<Tuple<string, BalancingAmountType?>> itemsSource;
        /// <summary>
        /// True only while ChangeSelectedItem assigns SelectedItem, so OnSelectedItemChanged then
        /// skips raising the event.
        /// </summary>
        private bool isChanging;
        public static readonly DependencyProperty BindingBalanceAmountTypeProperty =
            DependencyProperty.Register(nameof(BindingBalanceAmountType), typeof(BalancingAmountType?), typeof(SearchBalanceAmountTypeComboBoxEdit),
                new PropertyMetadata(null, BindingBalanceAmountTypeChanged));
        public BalancingAmountType? BindingBalanceAmountType
        {
            get => (BalancingAmountType?)GetValue(BindingBalanceAmountTypeProperty);
            set => SetValue(BindingBalanceAmountTypeProperty, value);
        }

        private static void BindingBalanceAmountTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchBalanceAmountTypeComboBoxEdit c)
            {
                c.ChangeSelectedItem((BalancingAmountType?)e.NewValue);
            }
        }
        public SearchBalanceAmountTypeComboBoxEdit()
        {
            itemsSource = new List<Tuple<string, BalancingAmountType?>>
            {
                new Tuple<string, BalancingAmountType?>("Все", null),
                new Tuple<string, BalancingAmountType?>("Наличка", BalancingAmountType.Cash),
                new Tuple<string, BalancingAmountType?>("Безналичка", BalancingAmountType.Cashless),
            };
            DisplayMember = nameof(Tuple<string, BalancingAmountType?>.Item1);
            ShowPopupShadow = false;
            IsTextEditable = false;
            SelectedIndex = 0;
            ItemsSource = itemsSource;
        }
        private void ChangeSelectedItem(BalancingAmountType? newValue)
        {
            isChanging = true;
            try
            {
                // First throws if no entry has this value; the finally block still clears the
                // flag.
                SelectedItem = itemsSource.First(x => x.Item2 == newValue);
            }
            finally
            {
                isChanging = false;
            }
        }
        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            if (!isChanging)
            {
                // Both items must be list tuples, so clearing or first setting the selection
                // raises nothing; going from Cash to the null entry gives arguments (Cash, null).
                if (oldValue is Tuple<string, BalancingAmountType?> t1 && newValue is Tuple<string, BalancingAmountType?> t2)
                {
                    SelectedBalanceAmountTypeChanged?.Invoke(this, new EditValueChangedEventArgs(t1.Item2, t2.Item2));
                }
            }
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
