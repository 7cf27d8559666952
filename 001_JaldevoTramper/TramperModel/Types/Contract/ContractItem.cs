namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A contract as the contract lists show it.
    /// </summary>
    public class ContractItem
    {
        public ContractType ContractType { get; set; }

        public ContractCharterType CharterType { get; set; }

        public int ContractId { get; set; }

        /// <summary>
        /// The contract type as the lists show it.
        /// </summary>
        public string ContractTypeName { get; set; }

        /// <summary>
        /// How the contract charges (freight or hire) as the lists show it.
        /// </summary>
        public string ChargingTypeName { get; set; }

        public ContractType GetContractType() => ContractType;

        public ContractCharterType GetCharterType() => CharterType;

        public int? Id { get; set; }
    
        public string ContractName { get; set; }

        public ContractCharterType ContractCharterType { get => CharterType; set => CharterType = value; }

        public string Name { get => ContractName; set => ContractName = value; }

        /// <summary>
        /// The code the contract editors know the contract by: its id.
        /// </summary>
        public int? Code => ContractId;

        /// <summary>
        /// What the portal's contract list shows of the contract, in its columns.
        /// </summary>
        public System.DateTime? CpDate { get; set; }

        public string Owner { get; set; }

        public string Charterer { get; set; }

        public string Vessel { get; set; }

        public string Cargo { get; set; }

        public string LoadingOrDeliveryPort { get; set; }

        public string DischargingOrRedeliveryPort { get; set; }

        public System.DateTime? LayDate { get; set; }

        public System.DateTime? CancelDate { get; set; }

        public string UpdaterName { get; set; }

        public System.DateTime? Updated { get; set; }
    }
}
