namespace Jaldevo.Tramper.Services
{
    public static class AppService
    {
        /// <summary>
        /// The user signed in to the program.
        /// </summary>
        public static CurrentUser CurrentUser => CurrentUserProvider.Get();
    }
}
