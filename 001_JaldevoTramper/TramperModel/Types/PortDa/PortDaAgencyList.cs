using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// The agencies of a port DA.
    /// </summary>
    public class PortDaAgencyList : List<PortDaAgency>
    {
        public bool IsEmpty => Count == 0;

        /// <summary>
        /// The agencies that serve the port.
        /// </summary>
        public List<PortDaAgency> GetByPort(int? portId) => this.Where(agency => agency.PortId == portId).ToList();

        /// <summary>
        /// The bank accounts of all the agencies.
        /// </summary>
        public IEnumerable<PortDaBankAccount> AgencyBankAccounts => this.SelectMany(agency => agency.BankAccounts);
    }
}
