using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The validation errors of a sheet's rows, by row and field.
    /// </summary>
    public class SheetValidationErrors
    {
        private readonly Dictionary<(object Item, string Field), string> errors = new Dictionary<(object Item, string Field), string>();

        public void SetError(object item, string field, string message) => errors[(item, field)] = message;

        public void Clear() => errors.Clear();

        /// <summary>
        /// The error of <paramref name="field" /> of <paramref name="item" />, or null.
        /// </summary>
        public string GetError(object item, string field) => errors.TryGetValue((item, field), out var message) ? message : null;
    }
}
