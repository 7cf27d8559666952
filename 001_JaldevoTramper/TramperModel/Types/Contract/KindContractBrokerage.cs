namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// How a brokerage is given: by the contract's formula or as a fixed price.
    /// </summary>
    public enum KindContractBrokerage
    {
        ContractFormula,
        FixedPrice,
    }
}
