using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The preview of one estimation sheet of the portal's list, by its number; 0 when none is chosen.
    /// </summary>
    public class EstimationPreviewVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int SheetNo { get; private set; }

        public void Load(int sheetNo)
        {
            SheetNo = sheetNo;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        public void Unload() => Load(0);
    }
}
