namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// A sheet tab moved: its old and its new index.
    /// </summary>
    public class SelectedSheetMoveEventArgs : EventArgs<int>
    {
        public SelectedSheetMoveEventArgs(int from, int to)
            : base(from, to)
        {
        }
    }
}
