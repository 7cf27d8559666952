using System.Collections.Generic;
using System.ComponentModel;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// Chooses what a freight statement invoice takes from an operation workbook: the workbook,
    /// then its cargoes, ports and laytimes.
    /// </summary>
    public class FreightSoaImportOperationVM : INotifyPropertyChanged
    {
        private OperationWorkbookDetailViewItem selectedWorkbook;

        public event PropertyChangedEventHandler PropertyChanged;

        public FreightSoaInvoice SoaInvoice { get; private set; }

        public FreightSoaImportMode ImportMode { get; private set; }

        public FreightSoaImportData ImportData { get; } = new FreightSoaImportData();

        /// <summary>
        /// The operation workbook the statement takes from.
        /// </summary>
        public Jaldevo.Tramper.Types.OperationWorkbook Workbook { get; set; }

        /// <summary>
        /// The workbook's sheet as it was loaded: a voyage or a cargo relet sheet.
        /// </summary>
        public object OriginalDocument { get; set; }

        public List<FreightSoaImportCargoViewItem> LaytimeCargoes { get; } = new List<FreightSoaImportCargoViewItem>();

        public FreightSoaImportCargoViewItem SelectedCargoViewItem { get; set; }

        public OperationWorkbookDetailViewItem SelectedWorkbook
        {
            get => selectedWorkbook;
            set
            {
                selectedWorkbook = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedWorkbook)));
            }
        }

        public void LoadData(FreightSoaInvoice invoice, FreightSoaImportMode importMode)
        {
            SoaInvoice = invoice;
            ImportMode = importMode;
        }

        public void AddLaytimeCargo(FreightSoaImportCargoViewItem cargoItem)
        {
            if (!LaytimeCargoes.Contains(cargoItem))
                LaytimeCargoes.Add(cargoItem);
        }

        public void RemoveLaytimeCargo(FreightSoaImportCargoViewItem cargoItem) => LaytimeCargoes.Remove(cargoItem);

        /// <summary>
        /// The workbooks the statement may take from, for the workbook list.
        /// </summary>
        public OperationWorkbookDetailListVM DataFilter { get; } = new OperationWorkbookDetailListVM();
    }
}
