/*
 * A DevExpress grid user control edits a bindable list of workbook entries and forwards user
 * actions to its host as events. Assigning WorkbookList moves the collection-change subscription
 * from the old list to the new one, and each change to either the property or the list's contents
 * re-evaluates whether the index column is shown. IsReadOnly only changes appearance: a grid
 * refresh makes every cell take the read-only brush as its background. The add, delete and list
 * buttons focus the grid before raising their events, and Up/Down keys are passed to a shared
 * cursor helper with the previous/next focus callbacks.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Key = System.Windows.Input.Key;

namespace Jaldevo.Tramper.Controls.Operation {
    /// <summary>
    /// WorkbookListEdit.xaml 的交互逻辑
    /// </summary>
    public partial class WorkbookListEdit : UserControl {
        /// <summary>
        /// Raised by the button handlers below with this control as sender, after the grid has been
        /// focused.
        /// </summary>
        public event EventHandler AddRowButtonClick, DeleteRowButtonClick;
        public event DevExpress.Xpf.Editors.EditValueChangedEventHandler WorkbookInfoChanged;
        public event EventHandler WorkbookListClick;

        /// <summary>
        /// Handed to GeneralTableView.MoveGridViewCursor on Up/Down, so the host decides where
        /// focus goes next.
        /// </summary>
        public event Action NextFocus, PrevFocus;

        #region Props

        /// <summary>
        /// Converts the focused row handle into its visible position, which can differ from the
        /// handle when rows are sorted or filtered.
        /// </summary>
        public int FocusedIndex => this.gcWorkbook.GetRowVisibleIndexByHandle(this.tvWorkbook.FocusedRowHandle);

        /// <summary>
        /// The change callback keeps exactly one CollectionChanged subscription, on whichever list
        /// is currently assigned.
        /// </summary>
        public static readonly DependencyProperty WorkbookListProperty =
            DependencyProperty.Register("WorkbookList", typeof(ObservableCollection<Tramper.Types.OperationWorkbookInfo>), typeof(WorkbookListEdit),
                new PropertyMetadata(WorkbookListPropertyChanged));

        public ObservableCollection<Tramper.Types.OperationWorkbookInfo> WorkbookList {
            get => (ObservableCollection<Tramper.Types.OperationWorkbookInfo>)GetValue(WorkbookListProperty);
            set => SetValue(WorkbookListProperty, value);
        }

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(WorkbookListEdit),
                new PropertyMetadata(IsReadOnlyPropertyChanged));

        public bool IsReadOnly {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        /// <summary>
        /// Looked up in the application resources once, when the control is constructed.
        /// </summary>
        private readonly Brush readOnlyBrush = (Brush)Application.Current.Resources["BorderBrush"];
        #endregion
        public WorkbookListEdit() {
            InitializeComponent();
        }

        #region Events

        private static void WorkbookListPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is WorkbookListEdit control) {
                // Unsubscribing first stops a replaced list from still changing this control's
                // index column.
                if (e.OldValue is ObservableCollection<Tramper.Types.OperationWorkbookInfo> oldWorkbookList) {
                    oldWorkbookList.CollectionChanged -= control.WorkbookListChanged;
                }
                if (e.NewValue is ObservableCollection<Tramper.Types.OperationWorkbookInfo> newWorkbookList) {
                    newWorkbookList.CollectionChanged += control.WorkbookListChanged;
                }
                control.SetIndexColumnVisible();
            }
        }

        private static void IsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is WorkbookListEdit control) {
                // Cell appearance is only recomputed on refresh, so without this call a new
                // IsReadOnly value would not show until the grid redraws.
                control.gcWorkbook.RefreshData();
            }
        }

        private void WorkbookListChanged(object sender, NotifyCollectionChangedEventArgs e) {
            this.SetIndexColumnVisible();
        }

        private void SetIndexColumnVisible() {
            // For example, assigning null or clearing the list hides the column, and adding the
            // first item shows it again.
            this.gcIndex.Visible = (this.WorkbookList != null && this.WorkbookList.Count > 0);
        }

        private void GcWorkbook_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Up || e.Key == Key.Down) {
                GeneralTableView.MoveGridViewCursor(this.tvWorkbook, e, this.PrevFocus, this.NextFocus);
            }
        }

        private void TvWorkbook_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty) {
                // When editable, the event is left unhandled and the grid keeps its default
                // background.
                if (this.IsReadOnly) {
                    e.Result = this.readOnlyBrush;
                    e.Handled = true;
                }
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e) {
            this.tvWorkbook.Focus();
            this.AddRowButtonClick?.Invoke(this, e);
        }

        private void BtnDelete_Click(object sender, EventArgs e) {
            this.tvWorkbook.Focus();
            this.DeleteRowButtonClick?.Invoke(this, e);
        }

        private void BtnWorkbookList_Click(object sender, RoutedEventArgs e) {
            this.tvWorkbook.Focus();
            this.WorkbookListClick?.Invoke(this, e);
        }

        private void WorkbookEdit_WorkbookInfoChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) {
            this.WorkbookInfoChanged?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// Declared with new, so it only replaces UIElement.Focus when called through a
        /// WorkbookListEdit reference.
        /// </summary>
        public new void Focus() {
            gcWorkbook.Focus();
        }
    }
}
