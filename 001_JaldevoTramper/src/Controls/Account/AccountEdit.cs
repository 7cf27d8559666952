using DevExpress.Xpf.Grid.LookUp;

namespace Jaldevo.Tramper.Controls.Account
{
    /// <summary>
    /// Editor that picks an account.
    /// </summary>
    public class AccountEdit : LookUpEdit
    {
    }
}
