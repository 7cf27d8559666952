namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The members the hire statement window calls on the output control.
    /// </summary>
    public partial class HireSoaInvoiceOutputControl
    {
        /// <summary>
        /// The width the output needs beyond what it is shown in.
        /// </summary>
        public double RequiredExtraWidth => GetScrollableWidth();
    }
}
