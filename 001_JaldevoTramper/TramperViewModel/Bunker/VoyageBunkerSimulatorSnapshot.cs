using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The company details and fuel name stored with a saved bunker simulation.
    /// </summary>
    public class VoyageBunkerSimulatorSnapshot
    {
        public PersonalInfo PersonalInfo { get; set; } = new PersonalInfo();

        public string FuelName { get; set; }
    }
}
