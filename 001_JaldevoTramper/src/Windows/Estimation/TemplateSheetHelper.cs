namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Pairs the tab index of a template sheet with the tab index its copy takes.
    /// </summary>
    public static class TemplateSheetHelper
    {
        public static (int From, int To) GetSheetNames(int templateIndex, int targetIndex) => (templateIndex, targetIndex);
    }
}
