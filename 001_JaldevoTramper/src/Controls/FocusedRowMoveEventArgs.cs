/*
 * A named row-move argument type whose From and To are the row's old and new index.
 */
namespace Jaldevo.Tramper.Controls
{
    public class FocusedRowMoveEventArgs : EventArgs<int>
    {
        public FocusedRowMoveEventArgs(int from, int to)
            : base(from, to)
        {
        }
    }
}
