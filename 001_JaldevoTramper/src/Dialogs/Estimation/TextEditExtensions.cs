using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    public static class TextEditExtensions
    {
        /// <summary>
        /// What the editor stands for in its grid: the cell data it is shown for.
        /// </summary>
        public static object GetInnerValue(this TextEdit edit) => edit.DataContext;
    }
}
