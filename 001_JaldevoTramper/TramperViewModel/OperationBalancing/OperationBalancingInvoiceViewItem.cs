namespace Jaldevo.Tramper.ViewModel.OperationBalancing
{
    /// <summary>
    /// An invoice row of the operation balancing window.
    /// </summary>
    public class OperationBalancingInvoiceViewItem
    {
        /// <summary>
        /// Whether the invoice's amounts may be entered by hand; null when that is not known.
        /// </summary>
        public bool? CanEditManualAmount { get; set; }

        public bool IsConversionRateMissing { get; set; }
    }
}
