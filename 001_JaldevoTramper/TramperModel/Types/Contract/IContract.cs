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
        /// The vessel of the contract.
        /// </summary>
        VesselData VesselInfo { get; }
    }
}
