using Jaldevo.Tramper.ViewModel.Bunker;

public static class InstanceHolder2842
{
    /// <summary>
    /// The row kind of an emission line, as a number.
    /// </summary>
    public static int bnvs(BunkerSimulatorEmissionViewItem item) => (int)item.ViewType;
}
