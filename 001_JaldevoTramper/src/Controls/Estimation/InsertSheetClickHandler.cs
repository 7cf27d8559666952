/*
 * Handler type for inserting a sheet of a given sheet type.
 */
namespace Jaldevo.Tramper
{
    public delegate void InsertSheetClickHandler(object sender, SheetTypeEventArgs e);
}
