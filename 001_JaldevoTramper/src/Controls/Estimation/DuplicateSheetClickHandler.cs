/*
 * Handler type for duplicating a sheet; DuplicateSheetClickHandlerExtensions.DuplicateSheet calls
 * it.
 */
namespace Jaldevo.Tramper
{
    public delegate void DuplicateSheetClickHandler(object sender, SheetContext e);
}
