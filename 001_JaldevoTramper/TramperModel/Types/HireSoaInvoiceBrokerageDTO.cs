namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A brokerage row of a hire statement invoice.
    /// </summary>
    public class HireSoaInvoiceBrokerageDTO
    {
        /// <summary>
        /// The field name of <see cref="CommissionRateType" />.
        /// </summary>
        public const string CommissionRateTypeProperty = nameof(CommissionRateType);

        public CommissionRateType CommissionRateType { get; set; }
    }
}
