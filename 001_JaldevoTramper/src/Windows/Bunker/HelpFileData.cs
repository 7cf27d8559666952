namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The help files the bunker windows open.
    /// </summary>
    public enum HelpFileData
    {
        BunkerSimulator,
    }
}
