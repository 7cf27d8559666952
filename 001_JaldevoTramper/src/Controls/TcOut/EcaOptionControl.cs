using System;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.TcOut
{
    /// <summary>
    /// The ECA option panel that a workbook window docks at its bottom: it holds the sheet's ECA
    /// code, list item and contract tag while the user edits them, and raises Closed when done.
    /// </summary>
    public class EcaOptionControl : UserControl
    {
        public event EventHandler Closed;

        public event EventHandler EcaListInfoClick;

        public object CodeNoItem { get; private set; }

        public object ListItem { get; private set; }

        public object ContractTag { get; private set; }

        public bool? DialogResult { get; private set; }

        public bool IsChecked { get; private set; }

        public void SetItem(object codeNoItem, object listItem, object contractTag)
        {
            CodeNoItem = codeNoItem;
            ListItem = listItem;
            ContractTag = contractTag;
            IsChecked = false;
        }

        public void Refresh()
        {
            SetItem(CodeNoItem, ListItem, ContractTag);
        }

        public bool? IsApplied { get; private set; }

        public bool IsEcaApplied { get; set; }

        public double? EcaWaterConsumptionCO2 { get; set; }

        public double? EcaWaterConsumptionSO2 { get; set; }

        /// <summary>
        /// Shows the panel with the sheet's ECA values.
        /// </summary>
        public void Initialize(bool isEcaApplied, double? ecaWaterConsumptionCO2, double? ecaWaterConsumptionSO2)
        {
            IsEcaApplied = isEcaApplied;
            EcaWaterConsumptionCO2 = ecaWaterConsumptionCO2;
            EcaWaterConsumptionSO2 = ecaWaterConsumptionSO2;
            IsApplied = null;
            Visibility = System.Windows.Visibility.Visible;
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
            Visibility = System.Windows.Visibility.Collapsed;
            Closed?.Invoke(this, EventArgs.Empty);
        }
    }
}
