using DevExpress.Xpf.Grid.LookUp;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The edit strategy of the port editor, which matches the typed keyword against the port list.
    /// </summary>
    public class TramperKeywordDistanceEditStrategy : LookUpEditStrategy
    {
        public TramperKeywordDistanceEditStrategy(LookUpEdit editor)
            : base(editor)
        {
        }
    }
}
