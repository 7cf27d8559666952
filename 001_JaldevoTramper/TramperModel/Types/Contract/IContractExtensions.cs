namespace Jaldevo.Tramper.Types.Contract
{
    public static class IContractExtensions
    {
        /// <summary>
        /// The contract as the search options name it.
        /// </summary>
        public static ContractInfo ToContractInfo(this IContract contract) =>
            contract == null ? null : new ContractInfo { ContractId = contract.ContractId, ContractName = contract.Title };
    

        public static ContractInfo ToRelatedContract(this IContract contract) => ToContractInfo(contract);

        /// <summary>
        /// The currencies the contract's amounts are in, besides the base currency when
        /// <paramref name="excludeMainCurrency" /> is set; the contract types here hold their amounts in the base
        /// currency alone, so the list is empty.
        /// </summary>
        public static System.Collections.Generic.List<string> GetUsedCurrencyList(this IContract contract, bool excludeMainCurrency) =>
            new System.Collections.Generic.List<string>();

        /// <summary>
        /// The rates to apply the contract with, a copy of <paramref name="exchangeRate" />, and the currencies the contract uses.
        /// </summary>
        public static (Currency.CurrencyRateData, System.Collections.Generic.List<string>) GetAdditionalMarketInfo(this IContract contract, Currency.CurrencyRateData exchangeRate, bool isReceivable) =>
            ((Currency.CurrencyRateData)exchangeRate?.Clone() ?? new Currency.CurrencyRateData(), contract.GetUsedCurrencyList(true));
    }
}
