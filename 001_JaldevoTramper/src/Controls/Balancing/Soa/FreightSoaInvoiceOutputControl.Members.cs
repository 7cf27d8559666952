using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The members the freight statement window calls on the output control.
    /// </summary>
    public partial class FreightSoaInvoiceOutputControl
    {
        /// <summary>
        /// The width the output needs beyond what it is shown in.
        /// </summary>
        public double ExtraWidth => GetScrollableWidth();

        /// <summary>
        /// Ends the edit of the output's open editor.
        /// </summary>
        public void ChangeFocusToCloseEditor() => DependencyObjectHelper.CloseEditor(svFreightSoa);
    }
}
