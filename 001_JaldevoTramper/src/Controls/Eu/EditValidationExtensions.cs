/*
 * An editor counts as valid while WPF validation reports no error on it.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Eu
{
    internal static class EditValidationExtensions
    {
        public static bool IsValid(this BaseEdit edit) => !Validation.GetHasError(edit);
    }
}
