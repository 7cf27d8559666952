/*
 * Pairs a country code with its display name.
 */
namespace Jaldevo.Tramper.Types
{
    public class Country
    {
        public string Code { get; set; }

        public string Name { get; set; }
    }
}
