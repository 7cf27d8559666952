/*
 * Exposes the editor itself, typed as LookUpEditBase, as its inner look-up.
 */
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls;

public partial class CountryEdit
{
    private LookUpEditBase InnerLookUp => this;
}
