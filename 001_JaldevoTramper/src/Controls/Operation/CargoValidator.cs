using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class CargoValidator
    {
        /// <summary>
        /// The error the cargo check found in <paramref name="field" /> of <paramref name="item" />, or null.
        /// </summary>
        public static string GetCargoCheckResult(SheetValidationErrors result, object item, string field) => result.GetError(item, field);
    }
}
