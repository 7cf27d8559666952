namespace Jaldevo.Tramper.TemplateSelector
{
    using DevExpress.Xpf.Grid;

    public static class EditGridCellDataExtensions
    {
        /// <summary>
        /// The row object the cell belongs to.
        /// </summary>
        public static object GetCurrentRow(this EditGridCellData cellData) => cellData.Row;
    }
}
