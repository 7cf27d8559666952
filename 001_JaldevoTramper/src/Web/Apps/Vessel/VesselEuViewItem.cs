using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.Fuel;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
  /// <summary>
  /// Represents a single year-based view item for Vessel EU reporting,
  /// containing exchange rate data and both ETS and FuelEU entries.
  /// </summary>
  public class VesselEuViewItem : Jaldevo.Types.ObservableData
  {
    /// <summary>
    /// Gets or sets the reporting year.
    /// </summary>
    public int Year { get; set; }

    /// <summary>
    /// Gets or sets ETS-related values for the year.
    /// </summary>
    public VesselEuEtsItem EuEtsItem { get; set; }

    /// <summary>
    /// Gets or sets FuelEU-related values for the year.
    /// </summary>
    public VesselFuelEuItem FuelEuItem { get; set; }

    /// <summary>
    /// Sets the exchange rate data and calculates the converted amount.
    /// </summary>
    /// <param name="euAmount">The amount in EUif available; otherwise null.</param>
    /// <param name="exchangeRate">The exchange rate to EUif available; otherwise null.</param>
    public void SetExchangeRateData(double? euAmount, double? exchangeRate)
    {
      // Set the inputs before computing Amount, because Amount is read back from these two
      // properties.
      ExchangeRateData.LocalAmount = euAmount;
      ExchangeRateData.ExchangeRate = exchangeRate;
      // Lifted nullable multiply: Amount is null when either input is null. For example, 1000 ×
      // 1.1 gives 1100.
      ExchangeRateData.Amount = (ExchangeRateData.LocalAmount * ExchangeRateData.ExchangeRate);
    }

    /// <summary>
    /// Gets or sets exchange rate related values used in number formatting and translation to EU.
    /// </summary>
    public Tramper.Types.ExchangeRateData ExchangeRateData { get; set; } = new Tramper.Types.ExchangeRateData();
  }
}
