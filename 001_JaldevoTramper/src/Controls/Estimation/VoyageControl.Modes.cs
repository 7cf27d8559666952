namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyageControl
    {
        /// <summary>
        /// The sheet is only viewed: no cell can be edited.
        /// </summary>
        public bool IsViewMode { get; set; }

        /// <summary>
        /// The sheet is being edited.
        /// </summary>
        public bool IsEditMode { get; set; }

        /// <summary>
        /// The sheet is fixed: only the fields a fixture leaves open can be edited.
        /// </summary>
        public bool IsFixedMode { get; set; }

        /// <summary>
        /// The sheet is settled: its figures are final.
        /// </summary>
        public bool IsSettlementMode { get; set; }
    }
}
