using System.Linq;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.TcOut;

public partial class BunkerSimulatorReport
{
    /// <summary>
    /// The bunker types the report shows: those the simulator does not hide.
    /// </summary>
    internal Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData bunkerSettings;

    /// <summary>
    /// The report of the time charter simulator: its simulation and the out ports of its sheet. The
    /// simulator's view model holds no port, price, emission or consumption view items, so those
    /// sections print empty.
    /// </summary>
    public BunkerSimulatorReport(TimeCharterBunkerSimulatorVM viewModel)
    {
        InitializeComponent();

        this.bunkerSimulation = viewModel.TcOutBunkerSimulation;
        this.bunkerSettings = new Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData();
        this.bunkerSettings.HiddenBunkerTypes.UnionWith(viewModel.HiddenBunkerTypes);
        this.OutPorts = viewModel.Data.OutPortSection.Items;
        this.FirstPort = this.OutPorts.FirstOrDefault();
        this.LastPort = this.OutPorts.LastOrDefault();
        this.PortViewItems = Enumerable.Empty<TimeCharterOutBunkerSimulatorPortViewItem>();
        this.priceViewItems = Enumerable.Empty<BunkerSimulatorPriceViewItem>();
        this.emissionViewItems = Enumerable.Empty<BunkerSimulatorEmissionViewItem>();
        this.consumptionViewItems = Enumerable.Empty<BunkerSimulatorConsumptionViewItem>();
        this.objectDataSource.DataSource = viewModel;
    }
}
