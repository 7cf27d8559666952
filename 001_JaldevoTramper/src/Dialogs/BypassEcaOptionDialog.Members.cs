using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
  public partial class BypassEcaOptionDialog
  {
    public BypassEcaOptions Options => BypassEcaOption;

    /// <summary>
    /// Whether the chosen options are to be kept as the user's default.
    /// </summary>
    public bool IsDefault { get; set; }

    public double? OutsideEcaDistance { get; set; }

    public double? BypassEcaDistance { get; set; }

    public void SetOptions(BypassEcaOptions options) => BypassEcaOption = options;

    public void SetEcaDistance(double? distance) => EcaDistance = distance;

    public void SetOutsideEcaDistance(double? distance) => OutsideEcaDistance = distance;

    public void SetBypassEceDistance(double? distance) => BypassEcaDistance = distance;

    /// <summary>
    /// The terminal session the options are kept for.
    /// </summary>
    public int SessionId { get; private set; }

    public void SetSessionId(int sessionId) => SessionId = sessionId;

    /// <summary>
    /// The type of the sheet whose distance is asked for.
    /// </summary>
    public SheetType SheetType { get; set; }

    /// <summary>
    /// Whether the optimized bypass route is offered.
    /// </summary>
    public bool NeedOptimized { get; set; }

    /// <summary>
    /// The distances of the route: inside the ECA, with the default bypass, and when longer than the direct ECA route.
    /// </summary>
    public double? EcaControlAreaDistance { get; set; }

    public double? DefaultEcaBypassDistance { get; set; }

    public double? LongerThanDecaDistance { get; set; }
  }
}
