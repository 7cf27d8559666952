namespace Jaldevo.Tramper.ViewModel.Margin
{
    /// <summary>
    /// The view model of the sea margin window.
    /// </summary>
    public interface ISeaMarginVM
    {
        void ReSetCellValue();

        void ReCalculateGridValue();

        bool CellUseMarginReadOnly(int index);
    }
}
