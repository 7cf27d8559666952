namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// Checks a sheet before it is handed on.
    /// </summary>
    public class SheetValidator
    {
        /// <summary>
        /// The sheet the validator checks; set by its sheet view model.
        /// </summary>
        public Jaldevo.Tramper.Types.ISheet Sheet { get; set; }

        /// <summary>
        /// Checks the sheet; true when it lacks nothing its check looks for.
        /// </summary>
        public bool TryValidate(object owner)
        {
            if (Sheet == null)
                return true;
            Sheet.Validate();
            return Jaldevo.Tramper.Types.SheetStatusChecks.IsValid(Sheet.SheetStatus);
        }
    }
}
