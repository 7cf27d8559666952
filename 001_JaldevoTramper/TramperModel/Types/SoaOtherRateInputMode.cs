namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How the rate of an other item of a statement is entered.
    /// </summary>
    public enum SoaOtherRateInputMode
    {
        Amount,
        AmountPerDay,
        Division,
        Full,
        IfTook,
        Percent,
        Rate,
        Ratio,
        Vat
    }
}
