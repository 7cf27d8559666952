namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The names of the registry values that keep a window's place, after the window's name.
    /// </summary>
    internal static class WindowParameter
    {
        internal const string Left = nameof(Left);

        internal const string Top = nameof(Top);

        internal const string State = nameof(State);
    }
}
