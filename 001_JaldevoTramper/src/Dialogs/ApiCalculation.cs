namespace Jaldevo.Tramper.Manager
{
    /// <summary>
    /// The client of the calculation web API: its settings.
    /// </summary>
    public class ApiCalculation
    {
        public ApiCalculationSettings Settings { get; } = new ApiCalculationSettings();
    }
}
