namespace Jaldevo.Tramper.Types
{
    public static class Constant
    {
        /// <summary>
        /// The row height of the laytime time tables, as LaytimeOperationTimeTableDemurrageItemMarginConverter has it.
        /// </summary>
        public const int RowHeight = 21;
    }
}
