namespace Jaldevo.Tramper.Controls.Portal
{
    public static class PortDaReportFileNameExtensions
    {
        /// <summary>
        /// The file name the selected port DA's report is sent under.
        /// </summary>
        public static string GetReportFileName(this PortDaListControl control) =>
            string.Format("PortDa_{0}.pdf", control.SelectedPortDaId);
    }
}
