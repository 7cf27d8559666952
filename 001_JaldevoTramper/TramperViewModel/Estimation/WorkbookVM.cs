using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of an estimation workbook.
    /// </summary>
    public class WorkbookVM : INotifyPropertyChanged
    {
        private bool isBusy;
        private bool isReadOnly;
        private bool isModified;
        private bool isEditable;
        private bool isLoadContract;
        private bool isPrinting;
        private bool isExporting;
        private double windowScale;
        private double zoomFactor;
        private string fileName;
        private WorkbookOpenType openType;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(propertyName);
        }

        public ObservableCollection<ISheet> Sheets { get; } = new ObservableCollection<ISheet>();

        public ISheet SelectedSheet { get; set; }

        public int? WorkbookId { get; set; }

        public bool IsBusy { get => isBusy; set => Set(ref isBusy, value); }

        public bool IsReadOnly { get => isReadOnly; set => Set(ref isReadOnly, value); }

        public bool IsModified { get => isModified; set => Set(ref isModified, value); }

        public bool IsEditable { get => isEditable; set => Set(ref isEditable, value); }

        /// <summary>
        /// True while a contract is being loaded into the active sheet.
        /// </summary>
        public bool IsLoadContract { get => isLoadContract; set => Set(ref isLoadContract, value); }

        public bool IsPrinting { get => isPrinting; set => Set(ref isPrinting, value); }

        public bool IsExporting { get => isExporting; set => Set(ref isExporting, value); }

        public double WindowScale { get => windowScale; set => Set(ref windowScale, value); }

        public double ZoomFactor { get => zoomFactor; set => Set(ref zoomFactor, value); }

        /// <summary>
        /// The file the workbook was opened from or saved to; null when it has none.
        /// </summary>
        public string FileName { get => fileName; set => Set(ref fileName, value); }

        public WorkbookOpenType OpenType { get => openType; set => Set(ref openType, value); }
    }
}
