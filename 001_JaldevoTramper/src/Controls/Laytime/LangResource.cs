namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// Stand-in for the texts the laytime controls look up by name: it holds none of them and
    /// gives the name itself.
    /// </summary>
    public static class LangResource
    {
        public static string CurDateTime => nameof(CurDateTime);
    }
}
