namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// One speed consumption entry of a vessel section, with whether its main and sub consumptions are synced.
    /// </summary>
    public class VesselSpeedConsumptionItem
    {
        public string Name { get; set; }

        public bool IsMainSynced { get; set; }

        public bool IsSubSynced { get; set; }

        public string GetDisplayText() => Name;
    }
}
