namespace Jaldevo.Tramper.Context
{
    /// <summary>
    /// The session the program runs in; its logs are kept by it.
    /// </summary>
    public class MainContext
    {
        public static MainContext Current { get; } = new MainContext();
    }
}
