/*
 * Handler type for copying a sheet from one index to another.
 */
namespace Jaldevo.Tramper
{
    public delegate void CopySheetClickHandler(object sender, IndexConvertEventArgs e);
}
