namespace Jaldevo.Tramper.Manager
{
    /// <summary>
    /// The program's single instances of its service clients.
    /// </summary>
    public static class Singleton
    {
        public static ApiCalculation ApiCalculation { get; } = new ApiCalculation();
    }
}
