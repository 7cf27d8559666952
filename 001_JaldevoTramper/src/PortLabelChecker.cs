using Jaldevo.Tramper.ViewModel.Bunker;

public static class PortLabelChecker
{
	public static bool bqyb(VoyageBunkerSimulatorPortViewItem item) => SingletonHolder4962.IsExempt(item.Port);
}
