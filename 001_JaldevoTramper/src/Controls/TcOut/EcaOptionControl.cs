using System;
using System.Collections.Generic;
using System.Globalization;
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
        private readonly CheckBox cbEcaApplied = new CheckBox();
        private readonly TextBox tbCO2 = new TextBox { MinWidth = 80, Margin = new Thickness(4, 0, 0, 0) };
        private readonly TextBox tbSO2 = new TextBox { MinWidth = 80, Margin = new Thickness(4, 0, 0, 0) };

        public EcaOptionControl()
        {
            var info = new Button { Content = "ECA", Margin = new Thickness(4, 0, 0, 0) };
            info.Click += (sender, e) => ShowEcaListInfo();
            var apply = new Button { Content = nameof(MessageBoxResult.OK), MinWidth = 80, Margin = new Thickness(4, 0, 0, 0) };
            apply.Click += (sender, e) => Apply();
            var cancel = new Button { Content = nameof(MessageBoxResult.Cancel), MinWidth = 80, Margin = new Thickness(4, 0, 0, 0) };
            cancel.Click += (sender, e) => Close(false);
            Content = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(4), Children = { cbEcaApplied, tbCO2, tbSO2, info, apply, cancel } };
        }

        private void Apply()
        {
            IsEcaApplied = cbEcaApplied.IsChecked == true;
            EcaWaterConsumptionCO2 = ParseOrNull(tbCO2.Text);
            EcaWaterConsumptionSO2 = ParseOrNull(tbSO2.Text);
            Close(true);
        }

        private static double? ParseOrNull(string text) =>
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : (double?)null;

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
            cbEcaApplied.IsChecked = isEcaApplied;
            tbCO2.Text = ecaWaterConsumptionCO2?.ToString(CultureInfo.InvariantCulture);
            tbSO2.Text = ecaWaterConsumptionSO2?.ToString(CultureInfo.InvariantCulture);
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
