namespace Jaldevo.App.Windows
{
    /// <summary>
    /// The application the windows belong to.
    /// </summary>
    public static class WindowsFactory
    {
        public static WindowsApp CurrentApp { get; } = new WindowsApp();
    }
}
