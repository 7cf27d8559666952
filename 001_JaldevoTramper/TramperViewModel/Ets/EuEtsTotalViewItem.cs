using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Ets
{
    /// <summary>
    /// A row of the EU ETS section's total grid: the total of the amounts, the discount (the share the
    /// owner bears, entered as a percentage) and the net.
    /// </summary>
    public class EuEtsTotalViewItem : ObservableData
    {
        private double? discountRate;

        /// <summary>
        /// Raised when the discount is entered, so that the totals are worked out again.
        /// </summary>
        public event EventHandler Changed;

        public string Header { get; set; }

        public double? Emission { get; set; }

        public double? EtsRate { get; set; }

        public double? Quantity { get; set; }

        public double? DiscountRate
        {
            get => discountRate;
            set
            {
                if (SetField(ref discountRate, value))
                    Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public double? AppliedQuantity { get; set; }

        public double? AppliedAmount { get; set; }
    }
}
