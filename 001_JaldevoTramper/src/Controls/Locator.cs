namespace Jaldevo.Tramper.Controls
{
    public static class Locator
    {
        /// <summary>
        /// The program's product name, the key under which it keeps its settings.
        /// </summary>
        public static string SolutionName => System.Windows.Forms.Application.ProductName;
    }
}
