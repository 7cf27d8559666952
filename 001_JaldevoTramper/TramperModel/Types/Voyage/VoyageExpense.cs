/*
 * Ten expense kinds, each held as CurrencyData and created with the object, so reading an amount
 * needs no null check unless a caller assigns null.
 */
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The expenses of a voyage by kind, as its reports show them.
    /// </summary>
    public class VoyageExpense
    {
        /// <summary>
        /// The kinds are in alphabetical order. A new kind needs its own initializer, or it starts
        /// out null.
        /// </summary>
        public CurrencyData AddComm { get; set; } = new CurrencyData();

        public CurrencyData BareboatHire { get; set; } = new CurrencyData();

        public CurrencyData Brokerage { get; set; } = new CurrencyData();

        public CurrencyData BunkerCost { get; set; } = new CurrencyData();

        public CurrencyData Cev { get; set; } = new CurrencyData();

        public CurrencyData CevExpense { get; set; } = new CurrencyData();

        public CurrencyData Emission { get; set; } = new CurrencyData();

        public CurrencyData FreightTax { get; set; } = new CurrencyData();

        public CurrencyData LinerTerm { get; set; } = new CurrencyData();

        public CurrencyData PortCharge { get; set; } = new CurrencyData();
    }
}
