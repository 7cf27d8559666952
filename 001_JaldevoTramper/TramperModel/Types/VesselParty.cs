namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A party of a vessel (owner or charterer): the company and its country, and its agent and the
    /// agent's country.
    /// </summary>
    public class VesselParty
    {
        public Company Company { get; set; } = new Company();

        public Country Country { get; set; } = new Country();

        public Company Agent { get; set; } = new Company();

        public Country AgentCountry { get; set; } = new Country();
    }
}
