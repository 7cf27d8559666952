using System;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A panel that shows a navigation formula; it raises <see cref="Closed" /> when it is closed.
    /// </summary>
    public class NavigationFormulaControl : UserControl
    {
        private readonly CheckBox cbNavigationFormula = new CheckBox { VerticalAlignment = System.Windows.VerticalAlignment.Center };

        public NavigationFormulaControl()
        {
            var ok = new Button { Content = nameof(System.Windows.MessageBoxResult.OK), MinWidth = 80, Margin = new System.Windows.Thickness(4, 0, 0, 0) };
            ok.Click += (sender, e) => CloseWith(true);
            var cancel = new Button { Content = nameof(System.Windows.MessageBoxResult.Cancel), MinWidth = 80, Margin = new System.Windows.Thickness(4, 0, 0, 0) };
            cancel.Click += (sender, e) => CloseWith(false);
            Content = new StackPanel { Orientation = Orientation.Horizontal, Margin = new System.Windows.Thickness(4), Children = { cbNavigationFormula, ok, cancel } };
        }

        private void CloseWith(bool isApplied)
        {
            if (isApplied)
                NavigationFormula = cbNavigationFormula.IsChecked;
            IsApplied = isApplied;
            Close();
        }

        public event EventHandler Closed;

        public void Close()
        {
            Visibility = System.Windows.Visibility.Collapsed;
            Closed?.Invoke(this, EventArgs.Empty);
        }

        private string originalExpression;
        private double? originalCalcResult;

        public string Expression { get; set; }

        public double? CalcResult { get; set; }

        /// <summary>
        /// The index of the port the formula's result is for; null until one is chosen.
        /// </summary>
        public int? ItemIndex { get; set; }

        /// <summary>
        /// Shows the panel with a formula and the result it last gave.
        /// </summary>
        public void Show(string expression, double? calcResult)
        {
            originalExpression = expression;
            originalCalcResult = calcResult;
            Expression = expression;
            CalcResult = calcResult;
            Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Whether the formula or its result differ from those the panel was shown with.
        /// </summary>
        public bool? IsDifferent() => Expression != originalExpression || CalcResult != originalCalcResult;

        public double? GetCalcResult() => CalcResult;

        public int? GetItemIndex() => ItemIndex;

        /// <summary>
        /// The navigation formula type and field chosen in the panel; null until one is.
        /// </summary>
        public int? NavigationFormulaType { get; set; }

        public int? NavigationFormulaField { get; set; }

        /// <summary>
        /// Whether the chosen formula was applied when the panel closed; null while it is open.
        /// </summary>
        public bool? IsApplied { get; set; }

        /// <summary>
        /// Shows the panel with a sheet's navigation formula type and field.
        /// </summary>
        public void Initialize(int navigationFormulaType, int navigationFormulaField)
        {
            NavigationFormulaType = navigationFormulaType;
            NavigationFormulaField = navigationFormulaField;
            cbNavigationFormula.IsChecked = NavigationFormula;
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

        public bool? DialogResult => IsApplied;

        public bool IsChecked => IsApplied == true;

        /// <summary>
        /// Whether the navigation formula is to be used, and the list chosen for it; null until
        /// chosen in the panel.
        /// </summary>
        public bool? NavigationFormula { get; set; }

        public int? SelectedListSu { get; set; }

        /// <summary>
        /// Shows the panel again with what it holds.
        /// </summary>
        public void Refresh()
        {
            if (NavigationFormulaType.HasValue && NavigationFormulaField.HasValue)
                Initialize(NavigationFormulaType.Value, NavigationFormulaField.Value);
        }

        /// <summary>
        /// Shows the panel with the navigation formula of a sheet of the type, for its sailing
        /// status.
        /// </summary>
        public void CreateNavigationFormula(Jaldevo.Tramper.Types.SheetType sheetType, int sailingStatus) =>
            Initialize((int)sheetType, sailingStatus);
    }
}
