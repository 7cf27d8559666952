namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The account of an item of a statement of account.
    /// </summary>
    public class SoaAccount
    {
        public int? Account_ID { get; set; }

        public int? AccountId { get; set; }

        public string AccountName { get; set; }

        public int? Id { get; set; }

        public string Name { get; set; }
    }
}
