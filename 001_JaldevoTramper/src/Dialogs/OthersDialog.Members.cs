/*
 * OtherData returns the partial class's Data member under a public read-only name.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs;

public partial class OthersDialog
{
    public OtherData OtherData => Data;
}
