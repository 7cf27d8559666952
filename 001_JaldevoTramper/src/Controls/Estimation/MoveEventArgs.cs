namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// A row moved in a port table: its old and its new list index.
    /// </summary>
    public class MoveEventArgs : EventArgs<int>
    {
        public MoveEventArgs(int from, int to)
            : base(from, to)
        {
        }
    }
}
