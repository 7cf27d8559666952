/*
 * An immutable optional amount; Empty and default both hold a null Value.
 */
namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An amount that may be empty.
    /// </summary>
    public readonly struct AmountValue
    {
        /// <summary>
        /// The private constructor is marked for Json.NET, so deserialization can fill the
        /// read-only Value.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        private AmountValue(double? value)
        {
            Value = value;
        }

        public static AmountValue Empty => default;

        public double? Value { get; }

        public static AmountValue From(double? value) => new AmountValue(value);
    }
}
