namespace Jaldevo.Tramper.Service
{
    /// <summary>
    /// The program's services, as the printed sheets reach them.
    /// </summary>
    public static class Application
    {
        public static ApplicationService Service { get; } = new ApplicationService();
    }
}
