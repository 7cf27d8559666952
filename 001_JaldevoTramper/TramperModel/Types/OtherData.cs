using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The other incomes and other expenses of a sheet, edited together in the others dialog.
    /// </summary>
    public class OtherData : ObservableData
    {
        public Other Income { get; set; } = new Other();

        public Other Expense { get; set; } = new Other();
    }
}
