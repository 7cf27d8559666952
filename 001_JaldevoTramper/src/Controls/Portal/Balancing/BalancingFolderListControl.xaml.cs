/*
 * Shows a grid of balancing items next to a folder tree (fcTree), working through the view model
 * held in DataContext. Picking a folder in the tree reloads the list, and dropping selected rows
 * on a folder moves them there. Toolbar buttons, a row double-click and the Enter key raise public
 * events instead of acting here, so the host decides what open, new, delete, print and send do.
 * Column header clicks are turned into server-side ordering calls rather than grid sorting. The
 * grid layout is restored from XML on construction, and the host must call SaveLayout to persist
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Controls.Balancing.Settlement;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// BalancingFolderListControl.xaml üzerinin etkileşim mantığı
    /// </summary>
    public partial class BalancingFolderListControl
    {
        #region Constructors

        public BalancingFolderListControl()
        {
            InitializeComponent();

            // Returns before the layout is restored, so the designer never reads the layout file.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            LoadLayout();
        }

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Holds the grid's current row, set in GBalance_CurrentItemChanged; the default is null.
        /// </summary>
        public static readonly DependencyProperty SelectedBalanceProperty = DependencyProperty.Register("SelectedBalance",
                                                                                                    typeof(BalancingItem),
                                                                                                    typeof(BalancingFolderListControl),
                                                                                                    new UIPropertyMetadata(null));

        public static readonly DependencyProperty ShowListMenuProperty = DependencyProperty.Register("ShowListMenu",
                                                                                                typeof(bool),
                                                                                                typeof(BalancingFolderListControl),
                                                                                                new UIPropertyMetadata(true));

        #endregion

        #region Public Events

        /// <summary>
        /// Each event passes along the sender's original event args, which may be
        /// ItemClickEventArgs, RowDoubleClickEventArgs or KeyEventArgs depending on the trigger.
        /// </summary>
        public event EventHandler OpenBalancingClick;
        public event EventHandler NewBalancingClick;
        public event EventHandler DeleteBalancingClick;
        public event EventHandler PrintBalancingClick;
        public event EventHandler SendBalancingClick;

        #endregion

        #region Private Properties

        /// <summary>
        /// The cast throws if DataContext holds another type, and member access throws if
        /// DataContext is null.
        /// </summary>
        private BalancingFolderListVM ViewModel => (BalancingFolderListVM) DataContext;

        #endregion

        #region Public Properties

        /// <summary>
        /// Re-evaluated on every enumeration; the cast throws if a selected row is not a
        /// BalancingItem.
        /// </summary>
        public IEnumerable<BalancingItem> SelectedBalances => gBalance.SelectedItems.Cast<BalancingItem>();
        public BalancingItem SelectedBalance
        {
            get => (BalancingItem) GetValue(SelectedBalanceProperty);
            set => SetValue(SelectedBalanceProperty, value);
        }
        public bool ShowListMenu
        {
            get => (bool) GetValue(ShowListMenuProperty);
            set => SetValue(ShowListMenuProperty, value);
        }


        #endregion

        #region Private and Protected Methods

        private void LoadLayout()
        {
            gBalance.RestoreLayoutFromXml("BalancingFolderList.xml");
        }

        /// <summary>
        /// Writes to the same file name that LoadLayout reads, so a saved layout is the one
        /// restored next time.
        /// </summary>
        public void SaveLayout()
        {
            gBalance.SaveLayoutToXml("BalancingFolderList.xml");
        }

        private void FcTree_DroppedOverFolder(object sender, EventArgs e)
        {
            // Distinct keeps an item that is selected twice from being moved twice; each returned
            // tuple pairs an id with its move result.
            var balancingIds = SelectedBalances.Select(item => item.Id).Distinct().ToList();
            var fails        = ViewModel.EditBalanceFolderParent(balancingIds);
            // Stays lazy, so the filter runs again for Any, ToList and the Count in the multi-item
            // message.
            var failedList   = fails.Where(r => !r.Item2.IsSuccess);

            if (failedList.Any())
            {
                ShowFoldersFailed(failedList.ToList());
                return;
            }

            void ShowFoldersFailed(List<(int, Result<int>)> failed)
            {
                // One moved item shows that item's first error; with several, the number of
                // failures is shown instead, e.g. 3 ids with 2 failures passes 2.
                if (balancingIds.Count() == 1)
                    this.ShowException(failed[0].Item2.GetFirstError());
                else
                    this.ShowException(string.Format("%general.1 fails to move folder. Folder can't be changed for these contracts.", failedList.Count()));
            }
        }

        private void FcTree_CustomMenuClick(object sender, EventArgs e)
        {
            // Requires a selected folder: Value throws if SelectedReferenceId is null. The user
            // list is fetched while a waiting indicator is shown, and then listed one title per
            // line.
            var users = Window.GetWindow(this).ShowWaiting(() =>
            {
                var viewModel = ViewModel;
                int? balancingFolderId = ViewModel.FolderControl.SelectedReferenceId;
                return viewModel.GetShareFolderUserList(balancingFolderId.Value);
            });
            AccessRightsDialog.Show(this, string.Join(Environment.NewLine, users.Select(item => item.GetTitle())));
        }

        private void FcTree_DeleteEvent(object sender, EventArgs e)
        {
            this.LayoutEditable(() => { ViewModel.DeleteBalancingFolders(); });
        }

        private void FcTree_SelectEvent(object sender, EventArgs e)
        {
            // The folder id must be stored first, because GetBalanceFolders reloads the list for
            // the view model's selected folder.
            ViewModel.FolderControl.SelectedReferenceId = fcTree.SelectedFolder;
            this.LayoutEditable(() => { ViewModel.GetBalanceFolders(); });
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenBalancingClick?.Invoke(this, e);
        }

        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewBalancingClick?.Invoke(this, e);
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteBalancingClick?.Invoke(this, e);
        }

        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendBalancingClick?.Invoke(this, e);
        }

        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintBalancingClick?.Invoke(this, e);
        }

        private void GBalance_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // A plain string is IEnumerable<char>, not IEnumerable<string>, so single strings keep
            // their default text. A list such as A, B, A is shown as "A, B".
            if (e.Value is IEnumerable<string> filledList)
            {
                e.DisplayText = string.Join(", ", filledList.Distinct());

                return;
            }

            // Duplicates are removed by title after formatting, so two ports with the same title
            // appear once.
            if (e.Value is IEnumerable<IPortDescriptor> portList)
            {
                e.DisplayText = string.Join(", ", portList.Select(p => p.GetTitle(false, false)).Distinct());
            }
        }

        private void GBalance_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Becomes null when there is no current row or it is not a BalancingItem.
            SelectedBalance = gBalance.CurrentItem as BalancingItem;
        }

        private void TvBalance_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Marking the click handled stops the grid's own sort, so ordering comes only from the
            // view model.
            e.Handled = true;

            // Clicks cycle through three states: unsorted goes to descending, descending goes to
            // ascending, and ascending clears the order and resets to the default field,
            // descending.
            if (e.Column.Image == SortImages.Ascending)
            {
                e.Column.Image = null;
                e.AllowSorting = false;
                ViewModel.OrderedChanged(default(BalancingOrderField), OrderDirection.Desc);
                return;
            }

            // Column FieldName must be an integer string that matches a BalancingOrderField value.
            var order     = (BalancingOrderField) e.Column.FieldName.ParseAsInt32();
            var direction = e.Column.Image == SortImages.Descending
                                ? OrderDirection.Asc
                                : OrderDirection.Desc;

            var image = direction == OrderDirection.Desc
                            ? SortImages.Descending
                            : SortImages.Ascending;

            // Clears the image on every other column so only the clicked column shows a sort
            // arrow.
            foreach (var gc in gBalance.Columns)
                gc.Image = gc == e.Column ? image : null;

            ViewModel.OrderedChanged(order, direction);
        }

        private void TvBalance_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            OpenBalancingClick?.Invoke(this, e);
        }

        private void TvBalance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                OpenBalancingClick?.Invoke(this, e);
        }

        private void GddmContract_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            // Drag data is the distinct, non-blank CpId values, each followed by ";" and a newline
            // except the last. For example "X", " ", "X", "Y" gives "X;" then "Y".
            var descriptions = SelectedBalances.Select(item => item.CpId)
                               .Where(item => !string.IsNullOrWhiteSpace(item))
                               .Distinct();
            e.Data = String.Join(";" + Environment.NewLine, descriptions);
            e.Handled = true;
        }

        #region FillStatus View

        private void CbeBalancingStatus_SelectedBalancingStatusChanged(object sender, EditValueChangedEventArgs e)
        {
            void RefreshControls()
                => ViewModel.UpdateBalancingStatus((BalancingStatus?) e.NewValue);

            // Changes made while the control is hidden are ignored. BeginInvoke defers the update
            // until the current edit event finishes, and e.NewValue is captured by the local
            // function.
            if (!IsVisible)
                return;

            Dispatcher.BeginInvoke(new Action(RefreshControls));
        }

        #endregion

        #region Smart List

        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            // Asks the view model for the next page of the smart list.
            ViewModel.LoadMoreSmartList();
        }

        #endregion

        /// <summary>
        /// Builds the balancing type name and appends the sheet type description in parentheses
        /// when one is set. The result is an empty string only when the name is null and there is
        /// no sheet type.
        /// </summary>
        internal static string BuildBalancingLabel(BalancingItem item)
        {
            var text = BalancingTypeProvider.GetName(item.GetBalancingType());
            var sheetType = item.CurrentSheetType;
            if (sheetType.HasValue)
            {
                text += $" ({sheetType.GetDescripton()})";
            }
            return text ?? string.Empty;
        }
        #endregion
    }
}
