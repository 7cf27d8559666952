namespace Jaldevo.Tramper.Types.Contract
{
    public static class ContractExtensions
    {
        /// <summary>
        /// The contract as a time charter contract, or null when it is of another kind.
        /// </summary>
        public static TimeCharterContract AsTimeCharterContract(this IContract contract) => contract as TimeCharterContract;
    }
}
