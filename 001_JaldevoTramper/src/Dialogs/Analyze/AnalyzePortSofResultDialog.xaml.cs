/*
 * Shows the result of a port statement-of-facts analysis. It follows the invoice result dialog:
 * the raw text goes in one box, and a parsed summary of three timestamps goes in another.
 * IsLoading is cleared once the texts are set.
 */
using System.Windows;
using Jaldevo.Tramper.Types.Analyze;

namespace Jaldevo.Tramper.Dialogs.Analyze
{
    public partial class AnalyzePortSofResultDialog
    {
        #region DependencyProperty

        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(AnalyzePortSofResultDialog), new PropertyMetadata(false));

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        #endregion

        public AnalyzePortSofResultDialog()
        {
            InitializeComponent();
        }

        public void SetResult(string rawContent)
        {
            // Set before parsing, so the raw response survives a parse failure.
            teRawResult.Text = rawContent;

            try
            {
                AnalyzePortSofResult result = new AnalyzePortSofResult(rawContent);
                // A null timestamp is shown as a dash.
                teResult.Text = $@"NOR Tendered: {result.NorTendered?.ToString() ?? "-"}
Vessel Arrival: {result.VesselArrival?.ToString() ?? "-"}
Berthed On: {result.BerthedOn?.ToString() ?? "-"}";
            }
            catch
            {
                // Catches every exception from the parse or the formatting, so the dialog never
                // shows a partial summary.
                teResult.Text = @"Unable to search response from the server.";
            }

            IsLoading = false;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
