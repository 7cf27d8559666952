using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// An agency at a port of a port DA, with its bank accounts.
    /// </summary>
    public class PortDaAgency
    {
        /// <summary>
        /// The port (its port code) the agency serves.
        /// </summary>
        public int? PortId { get; set; }

        public string Name { get; set; }

        public List<PortDaBankAccount> BankAccounts { get; } = new List<PortDaBankAccount>();
    }
}
