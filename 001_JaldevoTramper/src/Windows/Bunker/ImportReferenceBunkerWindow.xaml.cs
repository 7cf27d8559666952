/*
 * Dialog for picking a bunker row in a grid and handing the matching reference bunker to
 * subscribers. The OK button and a row double-click share one import path. That path reads the
 * selection, looks it up by revision id in the stored list, raises ImportBunker and sets
 * DialogResult. Handlers are registered through Completed before the user imports.
 */
namespace Jaldevo.Tramper.Windows.Bunker
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Types.Bunker;

    public partial class ImportReferenceBunkerWindow : BaseWindow
    {
        private readonly object bunkerBuilder = new object();

        private readonly System.Collections.Generic.List<SingleBunker> referenceBunkerList;

        public event Action<SingleBunker> ImportBunker;

        public ImportReferenceBunkerWindow(WindowPosition windowPosition)
        {
            this.InitializeComponent();

            this.SetWindowPosition(windowPosition, this);
        }

        public ObservableCollection<BunkerItem> Items { get; protected set; } = new ObservableCollection<BunkerItem>();

        /// <summary>
        /// Selected bunker item of the grid
        /// </summary>
        private BunkerItem SelectedBunkerItem => (BunkerItem)(this.gBunkerList.SelectedItem ?? this.gBunkerList.CurrentItem);

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.ImportReferenceBunker();
        }

        private void TvBunkerList_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            this.ImportReferenceBunker();
        }

        private void ImportReferenceBunker()
        {
            // SelectedBunkerItem falls back from SelectedItem to CurrentItem, so the error appears
            // only when both are null.
            if (this.SelectedBunkerItem is null)
            {
                NotificationProvider.ShowErrorAlert(this, "GeneralErrorRowNotSelected");
                return;
            }

            // FirstOrDefault yields null when no entry shares the revision id, and that null is
            // still passed to handlers.
            var matchedReferenceBunker = this.referenceBunkerList.FirstOrDefault(item => item.ReferenceBunkerRevisionId == this.SelectedBunkerItem.ReferenceBunkerRevisionId);
            this.ImportBunker?.Invoke(matchedReferenceBunker);
            // Closes a window shown with ShowDialog and makes that call return true.
            this.DialogResult = true;
        }

        public static ImportReferenceBunkerWindow Create(Window owner, WindowPosition position, WindowPositionType positionType)
        {
            // A null position or one without a screen point centres the window on its owner.
            return new ImportReferenceBunkerWindow(position?.ScreenPoint is Point point
                ? new WindowPosition(owner, point, positionType)
                : new WindowPosition(owner, WindowStartupLocation.CenterOwner));
        }

        public void Completed(Action<SingleBunker> importBunker)
        {
            // Each call adds another handler, and all of them run on import.
            this.ImportBunker += importBunker;
        }
    }
}
