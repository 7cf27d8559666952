/*
 * Hosts a portal page with two grids (estimation sheets and operation workbooks), buttons for new
 * workbooks and a notice button, and hands user actions to its owner through events and delegate
 * fields instead of acting on them itself. Grid column layouts are restored in the constructor and
 * written back only when the owner calls SaveGridControlLayout, both under the same settings keys.
 * View-model initialization waits until the parent window first renders its content. Design-mode
 * checks keep settings reads and window lookups out of the designer.
 */
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Portal;
using Jaldevo.Types;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// FileBasePortalMainControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FileBasePortalMainControl : UserControl
    {
        FileBasePortalMainVM viewModel;

        NoticeManager NoticeManager => NoticeManager.Instance;

        /// <summary>
        /// Only Visible counts; Hidden and Collapsed both give false.
        /// </summary>
        public bool IsNoticeVisible => sbNotice.Visibility is Visibility.Visible;

        /// <summary>
        /// Set by the owner; while null, a double-click opens nothing because the call uses
        /// ?.Invoke.
        /// </summary>
        public Action<EstimationSheetItem> OpenEstimation = default;
        public Action<OperationWorkbookItem> OpenOperation = default;

        public event EventHandler NewVoyageWorkbookClick = default;
        public event EventHandler NewBasicWorkbookClick = default;
        public event EventHandler NewCargoReletWorkbookClick = default;
        public event EventHandler NewTimeCharterWorkbookClick = default;
        public event EventHandler NoticeClick = default;

        public FileBasePortalMainControl()
        {
            InitializeComponent();

            // In the designer no settings are read, so the grids keep their XAML layout.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            LoadGridControlLayout();
        }

        public void Refresh(bool refreshNotice = true)
        {
            // Null-conditional, so calling Refresh before the view model exists does nothing to
            // it, though the notice refresh still runs.
            viewModel?.Refresh();

            if (refreshNotice)
                NoticeManager.InvalidateAsync(this);
        }

        void UcMain_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // The handler is attached to the window rather than run here so that Initialize
                // happens after the window has drawn its content.
                var window = ucMain.FindParent<Window>();
                window.ContentRendered += Window_ContentRendered;
            }
        }

        void Window_ContentRendered(object sender, EventArgs e)
        {
            viewModel.Initialize();
            ((Window)sender).ContentRendered -= Window_ContentRendered;
        }


        private void Estimation_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            var tableView = e.Source as DevExpress.Xpf.Grid.TableView;

            if (tableView != null)
            {
                // The hard cast throws if the grid's row object is not an EstimationSheetItem.
                var item = (EstimationSheetItem)tableView.DataControl.GetRow(e.HitInfo.RowHandle);
                // BeginInvoke queues the callback, so it runs after the grid has finished handling
                // the double-click.
                Dispatcher.BeginInvoke(new Action(() => OpenEstimation?.Invoke(item)));
            }
        }

        public void SaveGridControlLayout()
        {
            // These keys must match the ones in LoadGridControlLayout, or a saved layout is never
            // restored.
            Settings.Instance.SaveGridControlLayout(gcEstimationRecent, "FileBasePortal.EstimationGridControl");
            Settings.Instance.SaveGridControlLayout(gcOperationRecent, "FileBasePortal.OperationGridControl");
        }

        void LoadGridControlLayout()
        {
            Settings.Instance.LoadGridControlLayout(gcEstimationRecent, "FileBasePortal.EstimationGridControl");
            Settings.Instance.LoadGridControlLayout(gcOperationRecent, "FileBasePortal.OperationGridControl");
        }

        private void SbBasic_Click(object sender, RoutedEventArgs e)
        {
            // Forwards the original sender and arguments unchanged; the owner decides what a new
            // workbook means.
            NewBasicWorkbookClick?.Invoke(sender, e);
        }

        private void SbVoyage_Click(object sender, RoutedEventArgs e)
        {
            NewVoyageWorkbookClick?.Invoke(sender, e);
        }

        private void SbCargoRelet_Click(object sender, RoutedEventArgs e)
        {
            NewCargoReletWorkbookClick?.Invoke(sender, e);
        }

        private void SbTimeCharter_Click(object sender, RoutedEventArgs e)
        {
            NewTimeCharterWorkbookClick?.Invoke(sender, e);
        }

        private void SbNotice_Click(object sender, RoutedEventArgs e)
        {
            NoticeClick?.Invoke(sender, e);
        }

        private void Operation_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            var tableView = e.Source as DevExpress.Xpf.Grid.TableView;

            if (tableView != null)
            {
                var item = (OperationWorkbookItem)tableView.DataControl.GetRow(e.HitInfo.RowHandle);
                Dispatcher.BeginInvoke(new Action(() => OpenOperation?.Invoke(item)));
            }
        }

        private void TableView_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            // Selected cells are skipped, so the grid's own selection colour still shows.
            if (e.Property == TextBlock.BackgroundProperty && e.SelectionState == DevExpress.Xpf.Grid.SelectionState.None)
            {
                // Alpha 20 out of 255 makes the tint nearly transparent over the row.
                e.Result = new SolidColorBrush(Color.FromArgb(20, 138, 138, 0));
                e.Handled = true;
            }
        }

        private void TcTabs_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                var tabsView = tcTabs.View;
                var useHeaderTop = Settings.Instance.GetValue("FileBasePortal.FileBasePortalMainControl.HeaderLocation");
                // Headers go on top only if the stored value is a boolean true; a missing,
                // non-boolean or false value hides them.
                tabsView.HeaderLocation = useHeaderTop is bool && (bool)useHeaderTop ? DevExpress.Xpf.Core.HeaderLocation.Top : DevExpress.Xpf.Core.HeaderLocation.None;
            }
        }
    }
}
