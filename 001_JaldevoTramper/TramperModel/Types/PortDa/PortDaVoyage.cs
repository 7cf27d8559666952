using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.PortDa
{
    /// <summary>
    /// The voyage a port DA belongs to: its number, bank accounts and currency.
    /// </summary>
    public class PortDaVoyage
    {
        public string VoyageNo { get; set; }

        /// <summary>
        /// A port DA that belongs to no voyage has no voyage number.
        /// </summary>
        public bool IsEmpty => string.IsNullOrEmpty(VoyageNo);

        public List<PortDaBankAccount> VoyageBankAccounts { get; } = new List<PortDaBankAccount>();

        public PortDaCurrency Currency { get; set; } = new PortDaCurrency();
    }
}
