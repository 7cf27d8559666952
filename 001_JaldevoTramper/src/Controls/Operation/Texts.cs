namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// Stand-in for the texts of the operation controls, which are not in the repository: a text is named by its key.
    /// </summary>
    public static class Texts
    {
        public static string Get(string key) => key;
    }
}
