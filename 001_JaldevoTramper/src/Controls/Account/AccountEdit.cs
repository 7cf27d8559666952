using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Account
{
    /// <summary>
    /// The editor that picks an account.
    /// </summary>
    public class AccountEdit : Control
    {
    }
}
