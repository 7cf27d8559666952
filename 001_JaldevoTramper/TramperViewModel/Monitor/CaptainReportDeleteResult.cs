/*
 * Outcome of one captain report deletion; ReportListVM fills only IsSuccess.
 */
namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public class CaptainReportDeleteResult
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }
    }
}
