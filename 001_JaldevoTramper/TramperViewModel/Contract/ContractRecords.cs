using System;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// The contracts of the store (kind "Contract", kept as <see cref="IContract" />).
    /// </summary>
    public static class ContractRecords
    {
        public const string Kind = "Contract";

        public static RecordStore<IContract> Store => ServerStore.Records<IContract>(Kind);

        /// <summary>
        /// Stores the contract under its id (a new id when it has none, or a new one is asked for),
        /// in the folder when one is given; the contract is given its id, which is returned.
        /// </summary>
        public static int Save(IContract contract, bool asNew, int? folderId, Action<int?> setId)
        {
            if (asNew)
                setId(null);
            int id = Store.Save(contract, contract.ContractId, folderId);
            if (contract.ContractId != id)
            {
                setId(id);
                Store.Save(contract, id);
            }
            return id;
        }
    }
}
