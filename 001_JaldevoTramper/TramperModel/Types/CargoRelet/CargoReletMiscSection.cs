namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The miscellaneous section of a cargo relet sheet: its other incomes and expenses.
    /// </summary>
    public class CargoReletMiscSection
    {
        public OtherData Others { get; set; } = new OtherData();
    }
}
