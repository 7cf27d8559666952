/*
 * Shows the result of an invoice analysis. SetResult puts the raw response into one text box, then
 * parses it into an AnalyzeInvoiceResult and writes a labelled summary of its fields into a second
 * box. IsLoading is a bindable dependency property, and SetResult only ever clears it.
 */
using System.Windows;
using Jaldevo.Tramper.Types.Analyze;

namespace Jaldevo.Tramper.Dialogs.Analyze
{
    public partial class AnalyzeInvoiceResultDialog
    {
        #region DependencyProperty

        /// <summary>
        /// Registered with a default of false, so a new dialog reports not loading until something
        /// sets the property.
        /// </summary>
        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register("IsLoading", typeof(bool), typeof(AnalyzeInvoiceResultDialog), new PropertyMetadata(false));

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        #endregion

        public AnalyzeInvoiceResultDialog()
        {
            InitializeComponent();
        }

        public void SetResult(string rawContent)
        {
            // The raw text is written before parsing, so it stays visible even when the parse
            // below throws.
            teRawResult.Text = rawContent;

            try
            {
                AnalyzeInvoiceResult result = new AnalyzeInvoiceResult(rawContent);
                // Any missing field, including a null date or amount, appears as a dash rather
                // than an empty value.
                teResult.Text = $@"Full Invoice No.: {result.InvoiceNo ?? "-"}
Display Invoice No.: {result.InternalInvoiceNo ?? "-"}
Date of Issue: {result.DateOfIssue?.ToString() ?? "-"}
Payment Due: {result.DueDate?.ToString() ?? "-"}
Freight Covering Name: {result.FreightCoveringVesselName ?? "-"}
Freight Covering IMO No.: {result.FreightCoveringImoNo ?? "-"}
Freight Covering Voyage No.: {result.FreightCoveringVoyageNo ?? "-"}
Short Paid Freight: {result.ShortPaidFreight?.ToString() ?? "-"}";
            }
            catch
            {
                // Any exception from building or formatting the result lands here, and the summary
                // is replaced by a fixed message.
                teResult.Text = @"Unable to search response from the server.";
            }

            // Runs on both success and failure, so the loading state is always cleared.
            IsLoading = false;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
