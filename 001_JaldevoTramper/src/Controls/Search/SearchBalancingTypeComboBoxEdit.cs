/*
 * Presents a combo box offering an "all" entry plus three balancing types, and keeps its selected
 * item in step with the nullable BindingBalancingType dependency property. Setting that property
 * selects the matching tuple through ChangeSelectedItem. A user's selection raises
 * SelectedBalancingTypeChanged with the old and new balancing types. A shared flag keeps
 * selections made from code from raising that event.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Search
{
    /// <summary>
    /// Interaction logic for SearchBalancingTypeComboBoxEdit.xaml
    /// </summary>
    public partial class SearchBalancingTypeComboBoxEdit : ComboBoxEdit
    {
        /// <summary>
        /// Fixed entries pairing display text with a type; the null entry stands for all types.
        /// </summary>
        private readonly List<Tuple<string, BalancingType?>> itemsSource;
        /// <summary>
        /// True only while ChangeSelectedItem assigns SelectedItem, so OnSelectedItemChanged can
        /// tell those changes from the user's.
        /// </summary>
        private bool isChangingBalancingType;

        public event EditValueChangedEventHandler SelectedBalancingTypeChanged;

        public BalancingType? BindingBalancingType
        {
            get => (BalancingType?)GetValue(BindingBalancingTypeProperty);
            set => SetValue(BindingBalancingTypeProperty, value);
        }

        public static readonly DependencyProperty BindingBalancingTypeProperty =
            DependencyProperty.Register(
                nameof(BindingBalancingType),
                typeof(BalancingType?),
                typeof(SearchBalancingTypeComboBoxEdit),
                new PropertyMetadata(null, new PropertyChangedCallback(BindingBalancingTypeChanged))
            );

        private static void BindingBalancingTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is SearchBalancingTypeComboBoxEdit control)
            {
                // Pushes a bound value into the selection; the flag stops it from being
                // re-reported as a user change.
                control.ChangeSelectedItem((BalancingType?)e.NewValue);
            }
        }

        public SearchBalancingTypeComboBoxEdit()
        {
            InitializeComponent();
            DisplayTextConverter = new BalancingTypeDisplayTextConvertor();
            EditorTemplate = (DataTemplate)Resources[$"{GetType().Name}ComboBoxEditTemplate"];

            itemsSource = [
                new(BalancingTypeLocalization.KeyAll, null),
                new(FormatBalancingType(BalancingType.Charter), BalancingType.Charter),
                new(FormatBalancingType(BalancingType.Loan), BalancingType.Loan),
                new(FormatBalancingType(BalancingType.Hire), BalancingType.Hire),
            ];
            ItemsSource = itemsSource;
            // Null picks the "all" entry, so the editor starts on it without raising the event.
            ChangeSelectedItem(null);
        }

        internal static string FormatBalancingType(BalancingType type) => BalancingTypeLocalization.GetLocalized(type);

        private void ChangeSelectedItem(BalancingType? newValue)
        {
            isChangingBalancingType = true;
            try
            {
                // Nullable equality matches null only to the "all" entry; First throws for a value
                // with no entry.
                SelectedItem = itemsSource.First(i => i.Item2 == newValue);
            }
            finally
            {
                isChangingBalancingType = false;
            }
        }

        protected override void OnSelectedItemChanged(object oldValue, object newValue)
        {
            // Both values must be tuples, so a change from no selection (old value null) raises
            // nothing.
            if (!isChangingBalancingType &&
                    oldValue is Tuple<string, BalancingType?> oldTuple &&
                    newValue is Tuple<string, BalancingType?> newTuple &&
                    SelectedBalancingTypeChanged is not null
                )
            {
                SelectedBalancingTypeChanged(this, new EditValueChangedEventArgs(oldTuple.Item2, newTuple.Item2));
            }
            // Runs whether or not the event fired, so base selection handling is kept.
            base.OnSelectedItemChanged(oldValue, newValue);
        }
    }
}
