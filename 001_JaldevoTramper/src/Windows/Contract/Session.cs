using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// The session of the signed-in user, as the contract windows read it.
    /// </summary>
    public static class Session
    {
        public static LoginUser CurrentUser => LoginUser.Current;
    }
}
