namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Where the balancing list gets the windows it opens.
    /// </summary>
    public static class autofac
    {
        public static BalancingWindowFactory Factory { get; } = new BalancingWindowFactory();
    }
}
