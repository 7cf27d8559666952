namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public partial class OperationPreviewControl
    {
        /// <summary>
        /// True while the user can see the preview.
        /// </summary>
        private bool IsUserVisible() => IsVisible;
    }
}
