/*
 * Code-behind for a user control that edits the VesselCiiItem set as its DataContext. Spin editors
 * bound to single BunkerType values write actual consumption into the item's Cii data. A button
 * sums each consumption times its bunker type's GetCf factor into MassGhgEmit. Each of these
 * paths, and any binding source update, raises ValueChanged so a host can react. Pressing Enter
 * moves focus to the next field.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// Interaction logic for VesselCiiItemControl.xaml
    /// </summary>
    public partial class VesselCiiItemControl : UserControl
    {
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(VesselCiiItemControl));


        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }




        public event EventHandler ValueChanged;




        public VesselCiiItemControl()
        {
            InitializeComponent();
        }



        private void PMain_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                if (Keyboard.FocusedElement is UIElement elementWithFocus)
                {
                    elementWithFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }

                // Marking the key handled stops Enter from reaching other handlers once focus has
                // moved.
                e.Handled = true;
            }
        }
        private void BunkerConsumption_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Because of the IsFocused check, only edits made in the focused editor are written
            // back; value changes that arrive while the editor isn't focused are ignored.
            if (sender is SpinEdit spinEdit && spinEdit.IsFocused && spinEdit.DataContext is BunkerType bunkerType && DataContext is VesselCiiItem cii)
            {
                var val = e.NewValue;

                // Any value that isn't a double removes the bunker type's entry instead of storing
                // zero.
                if (val is double v)
                {
                    // A consumption item is created the first time a value is entered, and then
                    // ConAct is set on the stored item.
                    if (cii.Cii.GetConsumption(bunkerType) == null)
                        cii.Cii.SetConsumption(bunkerType, new VesselCiiConsumptionItem());

                    cii.Cii.GetConsumption(bunkerType).ConAct = v;
                }
                else
                    cii.Cii.SetConsumption(bunkerType, null);

                ValueChanged?.Invoke(this, e);
            }
        }
        private void UserControl_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        private void BtnCalculateEmission_Click(object sender, RoutedEventArgs e)
        {
            if (DataContext is VesselCiiItem cii)
            {
                var bunkerTypes = EnumLib.GetValues<BunkerType>();
                double total = 0;


                for (int i = 0; i < bunkerTypes.Length; i++)
                {
                    var bunkerType = bunkerTypes[i];
                    var item = cii.Cii.GetConsumption(bunkerType);
                    // Example: 10 of one type with factor 3 and 5 of another with factor 2 give
                    // 10·3 + 5·2 = 40, and bunker types without an item add nothing.
                    double cons = item == null ? 0 : item.ConAct;

                    total += cons * bunkerType.GetCf();
                }

                cii.MassGhgEmit = total;

                ValueChanged?.Invoke(this, e);
            }
        }
    }
}
