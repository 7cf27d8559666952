using System;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// The address of the page that lists the ECAs; empty until set.
        /// </summary>
        public static string EcaListInfoUrl { get; set; } = string.Empty;

        private List<string> originalEcaList = new List<string>();
        private int originalEcaOptionType;
        private bool originalDynamicFix;

        public List<string> EcaList { get; set; } = new List<string>();

        public int EcaOptionType { get; set; }

        public bool IsDynamicFix { get; set; }

        /// <summary>
        /// Shows the panel with a rotation's ECAs, ECA option and dynamic-fix flag.
        /// </summary>
        public void SetEcaList(List<string> ecaList, int ecaOptionType, bool isDynamicFix)
        {
            originalEcaList = new List<string>(ecaList ?? new List<string>());
            originalEcaOptionType = ecaOptionType;
            originalDynamicFix = isDynamicFix;
            EcaList = new List<string>(originalEcaList);
            EcaOptionType = ecaOptionType;
            IsDynamicFix = isDynamicFix;
            IsApplied = null;
            Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Whether the values were applied and differ from those the panel was shown with; null
        /// when the panel was not applied.
        /// </summary>
        public bool? IsDifferent()
        {
            if (IsApplied != true)
                return null;
            return !EcaList.SequenceEqual(originalEcaList) || EcaOptionType != originalEcaOptionType || IsDynamicFix != originalDynamicFix;
        }

        public List<string> GetEcaList() => EcaList;

        public int GetEcaOptionType() => EcaOptionType;

        public bool GetDynamicFix() => IsDynamicFix;
    }
}
