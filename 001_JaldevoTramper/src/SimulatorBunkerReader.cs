/*
 * Returns the UsedBunkerTypes collection from a TimeCharterOutBunkerSimulatorVM's Data as it is; a
 * null view model or Data throws.
 */
using System.Collections.Generic;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Types;

public static class SimulatorBunkerReader
{
    public static IEnumerable<BunkerType> GetBunkerTypes(TimeCharterOutBunkerSimulatorVM viewModel) =>
        viewModel.Data.UsedBunkerTypes;
}
