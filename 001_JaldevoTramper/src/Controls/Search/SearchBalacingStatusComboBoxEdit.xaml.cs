/*
 * A combo box offers three fixed entries, each pairing a display label with an optional
 * BalancingStatus; the null entry stands for every status. Setting the bindable
 * BindingBalancingStatus property selects the matching entry, and a flag keeps that selection from
 * raising the public event. Any other selection change raises SelectedBalancingStatusChanged with
 * the old and new status values, not the tuples.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Search
{
    public partial class SearchBalacingStatusComboBoxEdit : ComboBoxEdit
    {
        #region Fields
        private readonly List<Tuple<string, BalancingStatus?>> itemsSource;
        /// <summary>
        /// True only while ChangeSelectedItem runs, so OnSelectedItemChanged can skip selections
        /// that come from the bound property.
        /// </summary>
        private bool isChangingBalancingStatus;
        #endregion

        #region Events
        public event EditValueChangedEventHandler SelectedBalancingStatusChanged;
        #endregion

        #region Dependency Properties
        public BalancingStatus? BindingBalancingStatus
        {
            get => (BalancingStatus?)GetValue(BindingBalancingStatusProperty);
            set => SetValue(BindingBalancingStatusProperty, value);
        }

        public static readonly DependencyProperty BindingBalancingStatusProperty = DependencyProperty.Register(
            "BindingBalancingStatus",
            typeof(BalancingStatus?),
            typeof(SearchBalacingStatusComboBoxEdit),
            new PropertyMetadata(BindingBalancingStatusChanged));

        private static void BindingBalancingStatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchBalacingStatusComboBoxEdit control)
            {
                // A null NewValue selects the "Все" entry, whose status is null.
                control.ChangeSelectedItem((BalancingStatus?)e.NewValue);
            }
        }
        #endregion

        #region Init
        public SearchBalacingStatusComboBoxEdit()
        {
            InitializeComponent();

            itemsSource = new List<Tuple<string, BalancingStatus?>>
            {
                new Tuple<string, BalancingStatus?>("Все", null),
                new Tuple<string, BalancingStatus?>("Новый", BalancingStatus.Created),
                new Tuple<string, BalancingStatus?>("В обработке", BalancingStatus.InProcessing)
            };

            ItemsSource = itemsSource;

            // The constructor starts with the null entry selected; the flag is set, so no event is
            // raised.
            ChangeSelectedItem(null);
            DisplayMember = "Item1";
        }
        #endregion

        #region Private Method
        private void ChangeSelectedItem(BalancingStatus? newValue)
        {
            isChangingBalancingStatus = true;
            try
            {
                // Only null, Created and InProcessing have entries; First throws
                // InvalidOperationException for any other value, and the finally block still
                // clears the flag.
                SelectedItem = itemsSource.First(i => i.Item2 == newValue);
            }
            finally
            {
                isChangingBalancingStatus = false;
            }
        }
        #endregion

        #region Protected Method
        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // Both old and new items must be tuples, so clearing the selection to null raises
            // nothing.
            if (!isChangingBalancingStatus
                && oldValue is Tuple<string, BalancingStatus?> oldTuple
                && newValue is Tuple<string, BalancingStatus?> newTuple
                && SelectedBalancingStatusChanged != null)
            {
                SelectedBalancingStatusChanged(this, new EditValueChangedEventArgs(oldTuple.Item2, newTuple.Item2));
            }

            // The base handler runs in every case, whether or not the event was raised.
            base.OnSelectedItemChanged(oldValue, newValue);
        }
        #endregion
    }
}
