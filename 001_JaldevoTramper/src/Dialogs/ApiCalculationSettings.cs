namespace Jaldevo.Tramper.Manager
{
    /// <summary>
    /// The settings of the calculation web API, by program.
    /// </summary>
    public class ApiCalculationSettings
    {
        public TramperApiCalculationSettings Tramper { get; } = new TramperApiCalculationSettings();
    }
}
