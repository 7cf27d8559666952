using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// The panel of a sheet's ECA option: whether ECA applies and the CO2 and SO2 water
    /// consumptions. It raises <see cref="Closed" /> when it closes; <see cref="IsApplied" /> tells
    /// whether its values were applied.
    /// </summary>
    public class EcaOptionControl : UserControl
    {
        public event EventHandler Closed;

        public event EventHandler EcaListInfoClick;

        public bool? IsApplied { get; private set; }

        public bool IsEcaApplied { get; set; }

        public double? EcaWaterConsumptionCO2 { get; set; }

        public double? EcaWaterConsumptionSO2 { get; set; }

        /// <summary>
        /// Shows the panel with the sheet's values.
        /// </summary>
        public void Initialize(bool isEcaApplied, double? ecaWaterConsumptionCO2, double? ecaWaterConsumptionSO2)
        {
            IsEcaApplied = isEcaApplied;
            EcaWaterConsumptionCO2 = ecaWaterConsumptionCO2;
            EcaWaterConsumptionSO2 = ecaWaterConsumptionSO2;
            IsApplied = null;
            Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Clears what was applied, for the newly selected sheet.
        /// </summary>
        public void LoadSheet()
        {
            IsApplied = null;
        }

        public void ShowEcaListInfo() => EcaListInfoClick?.Invoke(this, EventArgs.Empty);

        public void Close(bool isApplied)
        {
            IsApplied = isApplied;
            Visibility = Visibility.Collapsed;
            Closed?.Invoke(this, EventArgs.Empty);
        }

        public object CodeNoItem { get; private set; }

        public object ListItem { get; private set; }

        public object ContractTag { get; private set; }

        public bool? DialogResult => IsApplied;

        public bool IsChecked => IsApplied == true;

        /// <summary>
        /// Shows the panel with an estimation sheet's ECA code, list item and contract tag.
        /// </summary>
        public void SetItem(object codeNoItem, object listItem, object contractTag)
        {
            CodeNoItem = codeNoItem;
            ListItem = listItem;
            ContractTag = contractTag;
            IsApplied = null;
            Visibility = Visibility.Visible;
        }

        public void Refresh()
        {
            SetItem(CodeNoItem, ListItem, ContractTag);
        }
    }
}
