using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;

public partial class BunkerSimulatorReport2
{
    /// <summary>
    /// The option settings the report prints with.
    /// </summary>
    private OptionSettings ReportContext => OptionManagerProvider.GetOptionManager();
}
