namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The labels the contract lists show for the contract enums: the member names.
    /// </summary>
    public static class ContractTypeLabels
    {
        public static string GetLabel(this ContractBunkerValueType type) => type.ToString();

        public static string GetLabel(this ContractCevRateType type) => type.ToString();

        public static string GetLabel(this ContractCharterType type, bool isFreight) => type.ToString();
    }
}
