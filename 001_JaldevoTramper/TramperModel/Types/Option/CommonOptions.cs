namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The options common to the sheets: the unit times are shown in and the decimal places of amounts.
    /// </summary>
    public class CommonOptions
    {
        public Jaldevo.Types.TimeUnitType TimeType { get; set; }

        public int DecimalPlace { get; set; } = 2;
    }
}
