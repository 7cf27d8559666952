using System;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A panel that shows a navigation formula; it raises <see cref="Closed" /> when it is closed.
    /// </summary>
    public class NavigationFormulaControl : UserControl
    {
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
    }
}
