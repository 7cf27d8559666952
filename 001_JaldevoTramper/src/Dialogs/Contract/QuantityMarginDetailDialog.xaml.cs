/*
 * Edits the quantity margin of one contract cargo item in a modal dialog. The constructor builds a
 * ContractQuantityMargin from the cargo item and makes the dialog its own DataContext. It then
 * fills the two combo boxes with label and enum pairs. Switching between lump sum and rate updates
 * Data, moves focus to the matching editor and refreshes the label that shows the cargo's quantity
 * range. OK and Cancel set DialogResult, and Escape closes the window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Converters;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Dialogs.Contract
{
    public partial class QuantityMarginDetailDialog
    {
        /// <summary>
        /// Has a public getter, so its values can be read after the dialog closes.
        /// </summary>
        public ContractQuantityMargin Data { get; private set; }
        /// <summary>
        /// Static, so one converter instance is shared by every dialog.
        /// </summary>
        private static readonly DoubleToTextConverter doubleToTextConverter = new DoubleToTextConverter();
        private readonly ContractCargoItem cargoItem;

        public QuantityMarginDetailDialog(WindowPosition windowPosition, ContractCargoItem cargoItem)
        {
            InitializeComponent();

            // Must be assigned before Data and UpdateQuantityRange use it.
            this.cargoItem = cargoItem;
            Data = new ContractQuantityMargin(this.cargoItem);
            // Binding paths resolve against the dialog itself, and so reach the margin through
            // Data.
            DataContext = this;
            windowPosition.SetWindowPosition(this);

            // The key is the text shown in the list, and the value is the enum that gets stored.
            cbeDirectionType.ItemsSource = new List<KeyValuePair<string, QuantityMarginDirectionType>>
            {
                new KeyValuePair<string, QuantityMarginDirectionType>("Both", QuantityMarginDirectionType.BOTH),
                new KeyValuePair<string, QuantityMarginDirectionType>("Owner", QuantityMarginDirectionType.OWNER),
                new KeyValuePair<string, QuantityMarginDirectionType>("Charterer", QuantityMarginDirectionType.CHARTERER),
            };

            cbeOptionType.ItemsSource = new List<KeyValuePair<string, QuantityMarginOptionType>>
            {
                new KeyValuePair<string, QuantityMarginOptionType>("Overlift", QuantityMarginOptionType.OVERLIFT),
                new KeyValuePair<string, QuantityMarginOptionType>("OCTAL(only Langh Ton)", QuantityMarginOptionType.LANGH_TON)
            };

            UpdateQuantityRange();
        }

        private void WQuantityMarginDetail_Loaded(object sender, RoutedEventArgs e)
        {
            if (Data.UsingLumpsum)
            {
                gseLumpsum.Focus();
            }
            else
            {
                gseRate.Focus();
            }
        }

        private void WQuantityMarginDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// A sender that is not a UIElement skips the numeric key handling through the
        /// null-conditional call.
        /// </summary>
        private void UIElement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            (sender as UIElement)?.NumericEditPreviewKeyDown(e);
        }

        private void UpdateQuantityRange()
        {
            // Returns early if the named label does not exist yet.
            if (lblQuantityRange == null) return;

            double? maxQuantity = cargoItem.MaxQuantity;
            // Shows the rounded minimum, then "MT~", then the rounded maximum. A null conversion
            // adds nothing, because string concatenation treats null as empty.
            lblQuantityRange.Content = ConvertDoubleToText(cargoItem.GetRndMinQuantity()) + "MT~"
                                    + ConvertDoubleToText(cargoItem.GetRndMaxQuantity());

            // Visibility checks the raw minimum and maximum: if either one is null, the whole
            // range panel is hidden, whatever the label says.
            spQuantityRange.Visibility = cargoItem.MinQuantity == null || maxQuantity == null 
                ? Visibility.Collapsed 
                : Visibility.Visible;
        }

        private string ConvertDoubleToText(double? value)
        {
            // The converter takes an object array of the value and the contract culture. Its
            // target type, parameter and culture arguments are passed as null.
            object[] parameters = new object[] { value, CultureHelper.ContractNumberCulture };
            object convertedObj = doubleToTextConverter.Convert(parameters, null, null, null);
            return convertedObj == null ? null : Convert.ToString(convertedObj);
        }

        private void CbeOptionType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Changes raised before the combo box has loaded are ignored.
            if (!cbeOptionType.IsLoaded) return;

            // A null value, or a value of another type, leaves OptionType unchanged.
            if (e.NewValue is not QuantityMarginOptionType newValue) return;

            Data.OptionType = newValue;
        }

        private void GseLumpsum_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            UpdateQuantityRange();
        }

        private void GseRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            UpdateQuantityRange();
        }

        private void RbMarginType_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so an indeterminate state counts as rate mode.
            Data.UsingLumpsum = rbLumpsum.IsChecked == true;
            if (Data.UsingLumpsum)
            {
                gseLumpsum.Focus();
            }
            else
            {
                gseRate.Focus();
            }
            UpdateQuantityRange();
        }
    }
}
