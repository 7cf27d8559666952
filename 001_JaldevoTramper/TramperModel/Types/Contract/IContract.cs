namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A charter contract.
    /// </summary>
    public interface IContract
    {
        int? ContractId { get; }

        string Title { get; }

        ContractCharterType CharterType { get; }

        /// <summary>
        /// The contract's index, as the sheets' contract indexes name it.
        /// </summary>
        int? ContractIndex { get; }

        /// <summary>
        /// The vessel of the contract.
        /// </summary>
        VesselData VesselInfo { get; }
    }
}
