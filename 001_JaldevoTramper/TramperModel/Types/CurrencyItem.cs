using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An amount in a currency. Two items are equal when their currency and amount are.
    /// </summary>
    public class CurrencyItem : IEquatable<CurrencyItem>
    {
        /// <summary>
        /// No currency and no amount.
        /// </summary>
        public static readonly CurrencyItem None = new CurrencyItem();

        public string Currency { get; set; }

        public decimal? Amount { get; set; }

        public bool Equals(CurrencyItem other)
        {
            return other != null && Currency == other.Currency && Amount == other.Amount;
        }

        public override bool Equals(object obj) => Equals(obj as CurrencyItem);

        public override int GetHashCode() => (Currency?.GetHashCode() ?? 0) ^ Amount.GetHashCode();

        public static bool operator ==(CurrencyItem left, CurrencyItem right) => left is null ? right is null : left.Equals(right);

        public static bool operator !=(CurrencyItem left, CurrencyItem right) => !(left == right);

        public override string ToString() => $"{Currency} {Amount}".Trim();
    }
}
