/*
 * An extension method that replaces a WPF Run's Text with the given string.
 */
using System.Windows.Documents;

namespace Jaldevo.App.Windows
{
    public static class RunExtensions
    {
        public static void SetData(this Run run, string text) => run.Text = text;
    }
}
