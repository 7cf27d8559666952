namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public partial class InvoicePreviewControl
    {
        /// <summary>
        /// Ends the preview shown when its pane is closed or opened again: the next invoice is
        /// shown from its top.
        /// </summary>
        public void Finish() => ResetScroll();
    }
}
