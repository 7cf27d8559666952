namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public enum MonitorBunkerGridViewOption
    {
    }
}
