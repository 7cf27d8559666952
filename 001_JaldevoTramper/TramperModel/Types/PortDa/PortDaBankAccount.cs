namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// A bank account a port DA is paid to.
    /// </summary>
    public class PortDaBankAccount
    {
        public string BankName { get; set; }

        public string AccountNumber { get; set; }

        public string AccountHolder { get; set; }

        /// <summary>
        /// Whether payments may still go to the account.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
