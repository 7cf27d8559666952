namespace Jaldevo.Tramper.Windows.Balancing
{
    /// <summary>
    /// The user the program runs for.
    /// </summary>
    public static class User
    {
        /// <summary>
        /// The current user, by the name of the account the program runs under.
        /// </summary>
        public static string Current => System.Environment.UserName;
    }
}
