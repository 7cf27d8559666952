namespace Jaldevo.Tramper.ViewModel.Margin
{
    /// <summary>
    /// The view model of the work margin window.
    /// </summary>
    public interface IWorkMarginVM
    {
        void ApplyMargin();

        void ValidateForUseMargin();

        /// <summary>
        /// Whether the use-margin and margin cells of the row are blocked.
        /// </summary>
        bool ValidateForUseMargin(int index);
    }
}
