/*
 * Fills a commission-rate-type combo box with three labelled choices: a plain amount, an amount
 * per unit and a percentage. The unit choice's label includes the UnitName dependency property, so
 * the list is built once in the constructor and built again whenever UnitName changes.
 * AllowPercentRate and AllowUnitRate are registered as bindable flags that default to true.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Jaldevo.Tramper.Controls {

    public partial class CommissionRateTypeComboBoxEdit {
        /// <summary>
        /// This is the unit shown in the per-unit label when UnitName is never set.
        /// </summary>
        private const string defaultUnitName = "MT";

        public static readonly DependencyProperty AllowPercentRateProperty =
            DependencyProperty.Register(nameof(AllowPercentRate), typeof(bool), typeof(CommissionRateTypeComboBoxEdit), new PropertyMetadata(true));

        public static readonly DependencyProperty AllowUnitRateProperty =
            DependencyProperty.Register(nameof(AllowUnitRate), typeof(bool), typeof(CommissionRateTypeComboBoxEdit), new PropertyMetadata(true));

        /// <summary>
        /// The change callback lets a XAML binding or setter update the per-unit label after the
        /// control is built.
        /// </summary>
        public static readonly DependencyProperty UnitNameProperty =
            DependencyProperty.Register(nameof(UnitName), typeof(string), typeof(CommissionRateTypeComboBoxEdit), new PropertyMetadata(defaultUnitName, new PropertyChangedCallback(UnitNameChanged)));

        public bool AllowPercentRate {
            get { return (bool)GetValue(AllowPercentRateProperty); }
            set { SetValue(AllowPercentRateProperty, value); }
        }

        public bool AllowUnitRate {
            get { return (bool)GetValue(AllowUnitRateProperty); }
            set { SetValue(AllowUnitRateProperty, value); }
        }

        public string UnitName {
            get { return (string)GetValue(UnitNameProperty); }
            set { SetValue(UnitNameProperty, value); }
        }

        /// <summary>
        /// The type check guards the cast, because the callback is static and receives the control
        /// only as a DependencyObject.
        /// </summary>
        static void UnitNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is CommissionRateTypeComboBoxEdit commissionRateTypeComboBoxEdit)
                commissionRateTypeComboBoxEdit.RefreshItemsSource();
        }

        public CommissionRateTypeComboBoxEdit() {
            InitializeComponent();
            RefreshItemsSource();
        }

        /// <summary>
        /// Each call creates a new list instead of editing the old one, so the item order stays
        /// Value, Unit, Percent. With UnitName "MT", the middle label reads "Tutar( MT )". A null
        /// UnitName concatenates as empty text and gives "Tutar(  )".
        /// </summary>
        void RefreshItemsSource() {
            CommissionRateTypeComboBoxEdit control = this;

            var itemsSource = new List<CommissionRateTypeViewItem>();
            itemsSource.Add(new CommissionRateTypeViewItem() { Name = "Tutar", Type = CommissionRateType.Value });
            itemsSource.Add(new CommissionRateTypeViewItem() { Name = "Tutar( " + this.UnitName + " )", Type = CommissionRateType.Unit });
            itemsSource.Add(new CommissionRateTypeViewItem() { Name = "Yüzde", Type = CommissionRateType.Percent });

            control.SetItemsSourceAndDataContext(itemsSource);
        }
    }

    /// <summary>
    /// Each item pairs the Name label shown in the list with the CommissionRateType value it stands
    /// for.
    /// </summary>
    public class CommissionRateTypeViewItem {
        public string Name { get; set; }
        public CommissionRateType Type { get; set; }
    }
}
