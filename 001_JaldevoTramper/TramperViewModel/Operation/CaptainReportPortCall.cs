namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The marks a captain report's port name carries for the kind of port call. No text table is
    /// loaded here, so each mark is its name.
    /// </summary>
    public class CaptainReportPortCall
    {
        public string Redo => nameof(Redo);
    }
}
