namespace Jaldevo.Tramper.Types
{
    public partial class LaytimeAmountViewItem
    {
        /// <summary>
        /// The cargo worked at the port, as the Cargo column shows it.
        /// </summary>
        public object Cargo { get; set; }

        public double? Dem { get; set; }

        public double? Des { get; set; }

        /// <summary>
        /// The number of the port item the row stands for.
        /// </summary>
        public int Serial { get; set; }

        /// <summary>
        /// Set once the column has been edited in the dialog.
        /// </summary>
        public bool DemIsEnabled { get; set; }

        public bool DesIsEnabled { get; set; }

        /// <summary>
        /// True for a row whose amounts can be edited.
        /// </summary>
        public bool IsBlocked { get; set; }

        public bool EditableForDem { get; set; }

        public bool EditableForDes { get; set; }
    }
}
