/*
 * A combo box of PortRotationType values whose item list depends on two bool dependency
 * properties. The constructor builds the list once from their defaults, and each property's change
 * callback rebuilds it by passing its new value together with the other property's current value.
 * Rebuilding always happens through RefreshItemsSource, which fills the inner
 * cbePortSectionRotationType editor rather than this control's own ItemsSource.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// PortSectionRotationTypeComboBoxEdit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PortSectionRotationTypeComboBoxEdit : ComboBoxEdit
    {
        public PortSectionRotationTypeComboBoxEdit()
        {
            InitializeComponent();

            // Both flags still hold their default false here, so the first list is just None and
            // WaitingForLoading.
            RefreshItemsSource(AllowLoadingDischarging, AllowUnsyncLoadingDischarging);
        }

        #region Dependency Property

        public static readonly DependencyProperty AllowLoadingDischargingProperty =
            DependencyProperty.Register(
                  nameof(AllowLoadingDischarging),
                  typeof(bool),
                  typeof(PortSectionRotationTypeComboBoxEdit),
                  new PropertyMetadata(false, AllowLoadingDischargingChanged));

        private static void AllowLoadingDischargingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PortSectionRotationTypeComboBoxEdit control = (PortSectionRotationTypeComboBoxEdit)d;

            // The other flag is read from the control so the rebuilt list reflects both settings,
            // not just the one that changed.
            control.RefreshItemsSource((bool)e.NewValue, control.AllowUnsyncLoadingDischarging);
        }

        public bool AllowLoadingDischarging
        {
            get { return (bool)GetValue(AllowLoadingDischargingProperty); }
            set { SetValue(AllowLoadingDischargingProperty, value); }
        }

        public static readonly DependencyProperty AllowUnsyncLoadingDischargingProperty =
            DependencyProperty.Register(
                  nameof(AllowUnsyncLoadingDischarging),
                  typeof(bool),
                  typeof(PortSectionRotationTypeComboBoxEdit),
                  new PropertyMetadata(false, AllowUnsyncLoadingDischargingChanged));

        private static void AllowUnsyncLoadingDischargingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PortSectionRotationTypeComboBoxEdit control = (PortSectionRotationTypeComboBoxEdit)d;

            control.RefreshItemsSource(control.AllowLoadingDischarging, (bool)e.NewValue);
        }

        public bool AllowUnsyncLoadingDischarging
        {
            get { return (bool)GetValue(AllowUnsyncLoadingDischargingProperty); }
            set { SetValue(AllowUnsyncLoadingDischargingProperty, value); }
        }

        #endregion

        /// <summary>
        /// Each call builds a new list in a fixed order and replaces the previous ItemsSource.
        /// Example: both flags true gives None, LoadingDischarging, LoadingOnly, DischargingOnly,
        /// WaitingForLoading; only the second true gives None, LoadingOnly, DischargingOnly,
        /// WaitingForLoading.
        /// </summary>
        private void RefreshItemsSource(bool allowLoadingDischarging, bool allowUnsyncLoadingDischarging)
        {
            List<PortRotationType> source = new List<PortRotationType>();
            source.Add(PortRotationType.None);
            if (allowLoadingDischarging)
            {
                source.Add(PortRotationType.LoadingDischarging);
            }
            // The second flag adds LoadingOnly and DischargingOnly as a pair, never just one of
            // them.
            if (allowUnsyncLoadingDischarging)
            {
                source.Add(PortRotationType.LoadingOnly);
                source.Add(PortRotationType.DischargingOnly);
            }
            source.Add(PortRotationType.WaitingForLoading);
            cbePortSectionRotationType.ItemsSource = source;
        }
    }
}
