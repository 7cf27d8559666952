namespace Jaldevo.Tramper.ViewModel.Margin
{
    /// <summary>
    /// The view model of the idle margin window.
    /// </summary>
    public interface IIdleMarginVM
    {
        void SynchronizeMargin();

        void SynchronizeUseMargin();

        bool IsReadOnlyRow(int index);
    }
}
