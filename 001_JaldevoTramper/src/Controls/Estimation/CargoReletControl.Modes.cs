namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletControl
    {
        /// <summary>
        /// The sheet is only viewed: no cell can be edited.
        /// </summary>
        public bool IsViewMode { get; set; }

        /// <summary>
        /// The sheet is being edited.
        /// </summary>
        public bool IsEditMode { get; set; }
    }
}
