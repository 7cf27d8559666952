/*
 * The handler signature for row moves, which takes the generic pair of old and new indexes.
 */
namespace Jaldevo.Tramper.Controls
{
    public delegate void FocusedRowMoveHandler(object sender, EventArgs<int> e);
}
