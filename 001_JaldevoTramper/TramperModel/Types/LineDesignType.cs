namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The line layouts of the other income and expense tables of the printed sheets.
    /// </summary>
    public enum LineDesignType
    {
        CargoReletOtherExpense,
        CargoReletOtherIncome,
    }
}
