namespace Jaldevo.App
{
    /// <summary>
    /// What the running application was started with and who is signed in.
    /// </summary>
    public static class AppInfo
    {
        public static ProgramArguments Args { get; } = new ProgramArguments();

        public static string UserId { get; set; }
    }
}
