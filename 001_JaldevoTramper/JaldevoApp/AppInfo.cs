namespace Jaldevo.App
{
    /// <summary>
    /// What the running application was started with and who is signed in.
    /// </summary>
    public static class AppInfo
    {
        public static ProgramArguments Args { get; } = new ProgramArguments();

        public static string UserId { get; set; }

        /// <summary>
        /// The registry key, under the current user, where the application keeps its settings.
        /// </summary>
        public static string RegistryKeyPath => @"Software\Jaldevo\Tramper";
    }
}
