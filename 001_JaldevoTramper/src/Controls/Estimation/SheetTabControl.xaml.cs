/*
 * Shows a workbook's sheets as DevExpress tabs whose headers are ButtonEdit editors, and turns
 * user gestures on them into events for the host instead of changing sheets itself. Four shared
 * ButtonInfo buttons are moved onto the selected sheet's header whenever the selection or the
 * editability flags change, so only that header offers rename and delete. Renaming switches the
 * header into text-edit mode and then either raises SelectedSheetNameChanging or restores the
 * bound name. A context menu lists open WorkbookWindow instances as copy or convert targets.
 * Dragging the selected tab computes a destination index and raises SelectedSheetMove.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs.Estimation;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Windows.Estimation;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class SheetTabControl
    {
        /// <summary>
        /// Raised with the delete button's routed event args; the control does not remove the sheet
        /// itself.
        /// </summary>
        public event EventHandler DeleteSelectedSheetClick;
        public event TabControlSelectionChangingEventHandler SelectedSheetChanging;

        public int SelectedIndex { get => tcTabControl.SelectedIndex; }
        public DXTabItem SelectedContainer { get => tcTabControl.SelectedContainer; }
        public ObservableCollection<ISheetVM> Sheets { get => (ObservableCollection<ISheetVM>)GetValue(SheetsProperty); set => SetValue(SheetsProperty, value); }
        public ISheetVM SelectedSheet { get => (ISheetVM)GetValue(SelectedSheetProperty); set => SetValue(SelectedSheetProperty, value); }
        public bool CanModifySelectedSheet { get => (bool)GetValue(CanModifySelectedSheetProperty); set => SetValue(CanModifySelectedSheetProperty, value); }
        public bool CanDeleteSelectedSheet { get => (bool)GetValue(CanDeleteSelectedSheetProperty); set => SetValue(CanDeleteSelectedSheetProperty, value); }
        public bool IsWorkbookEditable { get => (bool)GetValue(IsWorkbookEditableProperty); set => SetValue(IsWorkbookEditableProperty, value); }

        public static readonly DependencyProperty SheetsProperty = DependencyProperty.Register(nameof(Sheets), typeof(ObservableCollection<ISheetVM>), typeof(SheetTabControl),
            new PropertyMetadata(new ObservableCollection<ISheetVM>()));
        /// <summary>
        /// Changing the selected sheet resets every header through InitTabs before decorating the
        /// new selection, whereas the three bool properties below only redecorate the selected
        /// header.
        /// </summary>
        public static readonly DependencyProperty SelectedSheetProperty = DependencyProperty.Register(nameof(SelectedSheet), typeof(ISheetVM), typeof(SheetTabControl),
            new PropertyMetadata(SelectedSheetChanged));
        public static readonly DependencyProperty CanModifySelectedSheetProperty = DependencyProperty.Register(nameof(CanModifySelectedSheet), typeof(bool), typeof(SheetTabControl),
            new PropertyMetadata(SelectedSheetPropertiesChanged));
        public static readonly DependencyProperty CanDeleteSelectedSheetProperty = DependencyProperty.Register(nameof(CanDeleteSelectedSheet), typeof(bool), typeof(SheetTabControl),
            new PropertyMetadata(SelectedSheetPropertiesChanged));
        public static readonly DependencyProperty IsWorkbookEditableProperty = DependencyProperty.Register(nameof(IsWorkbookEditable), typeof(bool), typeof(SheetTabControl),
            new PropertyMetadata(SelectedSheetPropertiesChanged));

        // delete click
        readonly ButtonInfo btnDelete;

        // name edit click
        readonly ButtonInfo btnRename;
        /// <summary>
        /// Shown only while a header is in rename mode, in place of the rename and delete buttons.
        /// </summary>
        readonly ButtonInfo btnRenameOk;
        readonly ButtonInfo btnRenameCancel;

        // sheet name changing
        public event EditValueChangingEventHandler SelectedSheetNameChanging;

        // move tab
        public event FocusedRowMoveHandler SelectedSheetMove;

        /// <summary>
        /// Pixels scrolled per DragOver event when the pointer is near either edge of svScroll.
        /// </summary>
        readonly int scrollOffsetTick = 44;
        /// <summary>
        /// Set on left-button press when a drag may start, and cleared by the mouse move that
        /// starts it.
        /// </summary>
        private bool canDrag;

        /// <summary>
        /// Runs InitTabs first so the previously selected header loses its edit mode and buttons,
        /// then decorates the new selection.
        /// </summary>
        private static void SelectedSheetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = (SheetTabControl)d;
            self.InitTabs();
            self.UpdateSelectedSheet();
        }

        /// <summary>
        /// Rebuilding is enough when a flag turns false, because UpdateSelectedSheet first detaches
        /// all four buttons and then adds back only the allowed ones.
        /// </summary>
        private static void SelectedSheetPropertiesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((SheetTabControl)d).UpdateSelectedSheet();
        }

        /// <summary>
        /// Creates the four ButtonInfo instances once; afterwards they are only moved between
        /// headers by UpdateSelectedSheet and BtnRename_Click.
        /// </summary>
        public SheetTabControl()
        {
            InitializeComponent();

            btnRenameOk = new ButtonInfo { GlyphKind = GlyphKind.Apply };
            btnRenameOk.Click += BtnRenameOk_Click;

            btnRenameCancel = new ButtonInfo { GlyphKind = GlyphKind.Cancel };
            btnRenameCancel.Click += BtnRenameCancel_Click;

            btnRename = new ButtonInfo
            {
                Content = new System.Windows.Controls.Image
                {
                    Source = Utilities.IconUtilities.GetImageByOriginalSize(Tramper.Icons.Estimation.SheetRename, iconSourceSupplementDictionaryIfSizeUnspecified: true),
                    Width = 10.ThemeSensitive(),
                    Margin = new Thickness(4.ThemeSensitive(), 2.ThemeSensitive(), 4.ThemeSensitive(), 2.ThemeSensitive())
                }
            };
            btnRename.Click += BtnRename_Click;

            btnDelete = new ButtonInfo { GlyphKind = GlyphKind.Cancel };
            btnDelete.Click += BtnDelete_Click;
        }

        /// <summary>
        /// The clicked Button carries its ButtonInfo in Tag, and that ButtonInfo's logical parent
        /// is the header ButtonEdit; its buttons are swapped for OK and Cancel, and the text
        /// becomes editable and focused.
        /// </summary>
        private void BtnRename_Click(object sender, RoutedEventArgs e)
        {
            var buttonInfo = (ButtonInfo)((Button)sender).Tag;
            var buttonEdit = (ButtonEdit)LogicalTreeHelper.GetParent(buttonInfo);
            buttonEdit.Buttons.Clear();
            buttonEdit.Buttons.Add(btnRenameOk);
            buttonEdit.Buttons.Add(btnRenameCancel);
            buttonEdit.IsTextEditable = true;
            buttonEdit.ShowBorder = true;
            buttonEdit.Focus();
        }

        private void BtnRenameOk_Click(object sender, RoutedEventArgs e)
        {
            RaiseSheetNameChanging();
        }

        /// <summary>
        /// Acts on the selected sheet's header, not on the sender, and only while that header is in
        /// rename mode (editable text or visible border).
        /// </summary>
        private void RaiseSheetNameChanging()
        {
            var container = tcTabControl.GetTabItem(SelectedSheet);
            var headerButtonEdit = container?.Header as ButtonEdit;
            if (headerButtonEdit != null
                && (headerButtonEdit.IsTextEditable == true || headerButtonEdit.ShowBorder))
            {
                // The typed text is read before CancelRename, because CancelRename refreshes the
                // text from its binding and the new name would be lost.
                var displayText = headerButtonEdit.EditValue as String;
                CancelRename();

                // An empty name is logged and dropped; the header has already returned to the old
                // name.
                if (String.IsNullOrEmpty(displayText))
                {
                    Tramper.Windows.Logger.LogError(Constants.SheetNameEmpty);
                    return;
                }

                // Passes the current name as the old value and the typed text as the new one; the
                // control does not write the name anywhere itself.
                SelectedSheetNameChanging?.Invoke(this, new EditValueChangingEventArgs(SelectedSheet.Name, displayText));
            }
        }

        private void BtnRenameCancel_Click(object sender, RoutedEventArgs e)
        {
            CancelRename();
        }

        /// <summary>
        /// Leaves rename mode and pulls the header text back from its binding, discarding typed
        /// text. It then re-adds rename and delete; UpdateSelectedSheet also detaches OK and Cancel
        /// from this header.
        /// </summary>
        private void CancelRename()
        {
            var container = tcTabControl.GetTabItem(SelectedSheet);
            var headerButtonEdit = container?.Header as ButtonEdit;
            if (headerButtonEdit != null
                && (headerButtonEdit.IsTextEditable == true || headerButtonEdit.ShowBorder))
            {
                headerButtonEdit.IsTextEditable = false;
                headerButtonEdit.ShowBorder = false;
                headerButtonEdit.GetBindingExpression(TextEditBase.TextProperty).UpdateTarget();
                UpdateSelectedSheet();
            }
        }

        public event InsertSheetClickHandler InsertSheetClick;

        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            DeleteSelectedSheetClick?.Invoke(this, e);
        }

        /// <summary>
        /// Header editors come from a tab template: the ButtonEdit's templated parent is a
        /// ContentPresenter, whose templated parent is the DXTabItem. Storing the editor as the
        /// tab's Header is what lets GetTabItem(...).Header find it elsewhere.
        /// </summary>
        private void HeaderButtonEdit_Initialized(object sender, EventArgs e)
        {
            var buttonEdit = (ButtonEdit)sender;
            var tabItem = (DXTabItem)((ContentPresenter)buttonEdit.TemplatedParent).TemplatedParent;
            tabItem.Header = buttonEdit;

            var sheet = tabItem.DataContext;
            // A header created after SelectedSheet was set missed the earlier UpdateSelectedSheet
            // call, so the selected sheet's header is decorated here.
            if (sheet == SelectedSheet) UpdateSelectedSheet();
        }

        /// <summary>
        /// Focus leaving a header that is in rename mode cancels the rename, discarding the typed
        /// text.
        /// </summary>
        private void HeaderButtonEdit_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var headerButtonEdit = sender as ButtonEdit;
            if ((headerButtonEdit != null)
                && headerButtonEdit.IsKeyboardFocusWithin == false
                && (headerButtonEdit.IsTextEditable == true || headerButtonEdit.ShowBorder))
            {
                CancelRename();
            }
        }

        /// <summary>
        /// Enter commits and Escape cancels; both act on the selected sheet's header rather than on
        /// the sender.
        /// </summary>
        private void HeaderButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            switch (key)
            {
                case Key.Enter:
                    RaiseSheetNameChanging();
                    break;
                case Key.Escape:
                    CancelRename();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns every tab header to display mode, with its bound text and no buttons; tabs whose
        /// header editor is not available are skipped.
        /// </summary>
        private void InitTabs()
        {
            foreach (var sheet in tcTabControl.Items)
            {
                var container = tcTabControl.GetTabItem(sheet);
                var buttonEdit = container?.Header as ButtonEdit;
                if (buttonEdit == null)
                    continue;

                // init control values by properties

                buttonEdit.IsTextEditable = false;
                buttonEdit.GetBindingExpression(TextEditBase.TextProperty).UpdateTarget();
                buttonEdit.ShowBorder = false;
                buttonEdit.Buttons.Clear();
            }
        }

        /// <summary>
        /// Also hides the drag marker. Does nothing more when the selected tab or its header editor
        /// is not available yet; HeaderButtonEdit_Initialized calls it again once the header
        /// exists.
        /// </summary>
        private void UpdateSelectedSheet()
        {
            bdMoveTab.Visibility = Visibility.Collapsed;

            var container = tcTabControl.GetTabItem(SelectedSheet);
            var buttonEdit = container?.Header as ButtonEdit;

            if (buttonEdit != null)
            {
                // The four buttons are shared by all tabs, so they are removed from whichever
                // header holds them before any is added here.
                this.InitButtonParents(btnRename, btnRenameOk, btnRenameCancel, btnDelete);
                if (IsWorkbookEditable)
                {
                    if (CanModifySelectedSheet)
                    {
                        buttonEdit.Buttons.Add(btnRename);
                    }
                    if (CanDeleteSelectedSheet)
                    {
                        buttonEdit.Buttons.Add(btnDelete);
                    }
                }
                // Scrolls the tab strip so the selected tab is visible.
                container.BringIntoView();
            }
        }

        /// <summary>
        /// For each button, finds every ButtonEdit among its visual ancestors and removes the
        /// button from that editor's Buttons collection.
        /// </summary>
        private void InitButtonParents(params ButtonInfo[] buttons)
        {
            foreach (var btn in buttons)
            {
                var buttonEdit = btn.GetVisualParents(false)
                    .Where(p => p is ButtonEdit)
                    .Select(p => (ButtonEdit)p);
                foreach (var item in buttonEdit)
                {
                    item.Buttons.Remove(btn);
                }
            }
        }

        /// <summary>
        /// Forwards the tab control's selection-changing event unchanged to SelectedSheetChanging
        /// subscribers.
        /// </summary>
        private void TcTabControl_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            RaiseSelectedSheetChanging(e);
        }

        private void RaiseSelectedSheetChanging(TabControlSelectionChangingEventArgs e)
        {
            this.SelectedSheetChanging?.Invoke(this, e);
        }

        private void BbiInsertVoyage_ItemClick(object sender, ItemClickEventArgs e)
        {
            RaiseInsertSheet(SheetType.Voyage);
        }

        private void BbiInsertCargoRelet_ItemClick(object sender, ItemClickEventArgs e)
        {
            RaiseInsertSheet(SheetType.Relet);
        }

        private void BbiInsertTimeCharter_ItemClick(object sender, ItemClickEventArgs e)
        {
            RaiseInsertSheet(SheetType.TimeCharter);
        }

        /// <summary>
        /// All three insert menu items come through here; EventArgsUtilities wraps the sheet type
        /// in the event args.
        /// </summary>
        private void RaiseInsertSheet(SheetType sheetType)
        {
            InsertSheetClick?.Invoke(this, EventArgsUtilities.GetSheetTypeEventArgs(sheetType));
        }

        private void BbiInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SheetInformationClick?.Invoke(this, e);
        }

        /// <summary>
        /// Right-clicking a tab other than the selected one raises SelectedSheetChanging with the
        /// current and clicked tab indexes, as a normal tab switch would; nothing here changes the
        /// selection.
        /// </summary>
        private void DXTabItem_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            var targetTab = (DXTabItem)sender;
            var currentTab = SelectedContainer;

            if (targetTab != currentTab)
            {
                this.RaiseSelectedSheetChanging(
                    new TabControlSelectionChangingEventArgs(
                        this.tcTabControl.GetSheetTabIndex(currentTab),
                        this.tcTabControl.GetSheetTabIndex(targetTab),
                        currentTab,
                        targetTab
                        )
                    );
            }
        }

        public event System.EventHandler SheetInformationClick;

        /// <summary>
        /// Raised only for copies within the current window; copies to another or a new workbook go
        /// through DuplicateSheetClick.
        /// </summary>
        public event CopySheetClickHandler CopySheetClick;

        public event DuplicateSheetClickHandler DuplicateSheetClick;

        public event EditValueChangingEventHandler TabColorChanging;

        /// <summary>
        /// Cancels the menu when the selected tab is not focusable. Otherwise it rebuilds the copy
        /// and convert target lists on every opening, since PmContextMenu_Closed empties them.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<보류 중>")]
        private void PmContextMenu_Opening(object sender, CancelEventArgs e)
        {
            var container = tcTabControl.GetTabItem(this.SelectedSheet);

            if (container != null && !container.Focusable)
            {
                e.Cancel = true;
                return;
            }

            BuildSubButtonItems(bbiCopySheet, CopyButtonItemClick);
            BuildSubButtonItems(bbiConvertSheet, ConvertButtonItemClick);
        }

        /// <summary>
        /// Example: with WorkbookWindow instances A (current), B and C, the loop yields [current,
        /// B, C]. Inserting the new-workbook item gives [current, new, B, C], and the separator
        /// makes [current, new, separator, B, C]. With only the current window the list is
        /// [current, new] and no separator is added.
        /// </summary>
        private void BuildSubButtonItems(BarSubItem root, ItemClickEventHandler itemClick)
        {
            var currentWindow = Window.GetWindow(this);
            root.Items.Clear();
            foreach (var w in this.GetEstimationWindows())
            {
                var buttonItem = CreateButtonItem(w, w.Title, itemClick);
                if (w != currentWindow)
                {
                    root.Items.Add(buttonItem);
                    continue;
                }
                buttonItem.Content = EstimationResource.SheetLab_TargetCurrentHelp;
                root.Items.Insert(0, buttonItem);
            }

            // The null-tagged item is labeled as creating a new target; inserting at index 1 needs
            // at least one window item already in the list.
            root.Items.Insert(1, CreateButtonItem(null, EstimationResource.SheetLab_TargetCreateNew, itemClick));

            if (root.Items.Count > 2)
                root.Items.Insert(2, new BarItemSeparator());
        }

        private BarButtonItem CreateButtonItem(object tag, string content, ItemClickEventHandler itemClick)
        {
            var buttonItem = new BarButtonItem();
            buttonItem.Tag = tag;
            buttonItem.Content = content;
            buttonItem.ItemClick += itemClick;
            return buttonItem;
        }

        /// <summary>
        /// Collects every open application window that is a WorkbookWindow, in the order
        /// Application.Current.Windows yields them.
        /// </summary>
        private IEnumerable<WorkbookWindow> GetEstimationWindows()
        {
            var estimationWindows = new List<WorkbookWindow>();
            foreach (var window in Application.Current.Windows)
            {
                if (!(window is WorkbookWindow))
                    continue;

                estimationWindows.Add((WorkbookWindow)window);
            }

            return estimationWindows;
        }

        /// <summary>
        /// Empties both submenus so the items built on opening, with their click handlers, are
        /// dropped until the next opening.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<보류 중>")]
        private void PmContextMenu_Closed(object sender, EventArgs e)
        {
            bbiCopySheet.Items.Clear();
            bbiConvertSheet.Items.Clear();
        }

        private void CopyButtonItemClick(object sender, ItemClickEventArgs e)
        {
            RaiseCopyEvent((BarButtonItem)sender, false);
        }

        private void ConvertButtonItemClick(object sender, ItemClickEventArgs e)
        {
            RaiseCopyEvent((BarButtonItem)sender, true);
        }

        /// <summary>
        /// A target of the current window raises CopySheetClick from the selected index to the slot
        /// after it, e.g. sheet 2 copies to 3. Any other target, including the null tag of the
        /// new-workbook item, raises DuplicateSheetClick with a SheetContext. That call is queued
        /// on the dispatcher, so handlers run after this click has finished.
        /// </summary>
        private void RaiseCopyEvent(BarButtonItem buttonItem, bool convertMode = false)
        {
            var targetWindow = buttonItem.Tag as WorkbookWindow;
            var currentWindow = Window.GetWindow(this);
            if (targetWindow == currentWindow)
            {
                this.CopySheetClick?.Invoke(this, new CopySheetEventArgs(this.SelectedIndex, this.SelectedIndex + 1, convertMode));
                return;
            }

            var eventArgs = new SheetContext(null, targetWindow, this.SelectedSheet, convertMode);
            this.Dispatcher.BeginInvoke(new Action(() => this.DuplicateSheetClick?.Invoke(this, eventArgs)));
        }

        /// <summary>
        /// A drag is allowed only when the workbook is editable, the selected tab is focusable, its
        /// header is not being renamed, and the press did not land on a header button (an element
        /// whose Tag is a ButtonInfo). The selected tab is the one dragged, whichever tab was
        /// pressed.
        /// </summary>
        private void TcTabControl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var textBox = this.tcTabControl.SelectedContainer.Header as ButtonEdit;
            var hasTextBox = textBox != null && textBox.IsTextEditable == true;
            var button = e.OriginalSource as FrameworkElement;
            var isHeaderButton = (button == null ? false : button.Tag is ButtonInfo);
            var canDrag = this.IsWorkbookEditable && this.tcTabControl.SelectedContainer.Focusable
                ? (hasTextBox == false) && (isHeaderButton == false)
                : false;
            this.canDrag = canDrag;
        }

        /// <summary>
        /// canDrag is cleared before DoDragDrop, which blocks until the drop ends, so one press
        /// starts at most one drag.
        /// </summary>
        private void TcTabControl_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (canDrag && e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                canDrag = false;
                DataObject data = new DataObject(typeof(DXTabItem), tcTabControl.SelectedContainer);
                DragDrop.DoDragDrop(tcTabControl.SelectedContainer, data, DragDropEffects.Move);
                return;
            }
            bdMoveTab.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Edge scrolling runs even when the data is rejected. Data is rejected unless it holds a
        /// DXTabItem whose sheet is in this control's Items, which keeps out tabs dragged from
        /// elsewhere.
        /// </summary>
        private void DXTabItem_PreviewDragOver(object sender, DragEventArgs e)
        {
            var targetTab = (DXTabItem)e.Data.GetData(typeof(DXTabItem));

            MoveScroll(e.GetPosition(this.svScroll).X);
            if (targetTab == null || this.tcTabControl.Items.Contains(targetTab.DataContext) == false)
            {
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                return;
            }

            this.RefreshMoveTab((DXTabItem)sender, e);
        }

        /// <summary>
        /// Each call moves the scroll by one tick, so keeping the pointer within 30 scaled units of
        /// an edge keeps scrolling as DragOver events repeat.
        /// </summary>
        private void MoveScroll(double mousePosition)
        {
            // move left
            if (mousePosition < 30.ThemeSensitive())
            {
                this.svScroll.ScrollToHorizontalOffset(this.svScroll.HorizontalOffset - scrollOffsetTick);
            }
            // move right
            else if (this.svScroll.ActualWidth - 30.ThemeSensitive() < mousePosition)
            {
                this.svScroll.ScrollToHorizontalOffset(this.svScroll.HorizontalOffset + scrollOffsetTick);
            }
        }

        /// <summary>
        /// Shows bdMoveTab as an insertion marker whose width runs from the left edge to the drop
        /// point; hovering over the dragged tab itself shows no marker.
        /// </summary>
        private void RefreshMoveTab(DXTabItem targetTab, DragEventArgs e)
        {
            var position = e.GetPosition(targetTab);
            var containerLocation = targetTab.GetPosition(this);
            if (this.tcTabControl.SelectedContainer == targetTab)
            {
                this.bdMoveTab.Visibility = Visibility.Collapsed;
            }
            else
            {
                // The left quarter of a tab means "before it": for a tab at X 200 that is 120
                // wide, a pointer under 30 gives a width of 200 minus 5 scaled units, and any
                // other position gives 320 minus 5.
                if (position.X < targetTab.ActualWidth / 4) this.bdMoveTab.Width = containerLocation.X > 2.ThemeSensitive() ? containerLocation.X - 5.ThemeSensitive() : 10.ThemeSensitive();
                else this.bdMoveTab.Width = containerLocation.X + targetTab.ActualWidth - 5.ThemeSensitive();
                this.bdMoveTab.Visibility = Visibility.Visible;
            }

            // Overwrites the dragged data with the tab now under the pointer, so at drop time the
            // data names the last hovered tab; the tab being dragged is always the selected one.
            e.Data.SetData(typeof(DXTabItem), targetTab);
            e.Effects = DragDropEffects.Move;
            e.Handled = true;
        }

        /// <summary>
        /// The moved sheet is the selected one, and the destination is the last hovered tab
        /// adjusted by side. With five tabs, dragging index 1 onto tab 3 gives 2 in its left
        /// quarter and 3 otherwise. Dragging index 3 onto tab 1 gives 1 in the left quarter and 2
        /// otherwise. Equal indexes raise nothing.
        /// </summary>
        private void DXTabItem_PreviewDrop(object sender, DragEventArgs e)
        {
            this.bdMoveTab.Visibility = Visibility.Collapsed;

            var targetTab = (DXTabItem)e.Data.GetData(typeof(DXTabItem));
            if (targetTab == null || this.tcTabControl.Items.Contains(targetTab.DataContext) == false)
            {
                return;
            }

            var targetIndex = this.tcTabControl.GetSheetTabIndex(targetTab);
            var currentIndex = this.SelectedIndex;
            var position = e.GetPosition(targetTab);
            var isLeft = position.X < targetTab.ActualWidth / 4;
            if (currentIndex < targetIndex && isLeft)
            {
                targetIndex -= 1;
            }
            else if (targetIndex < currentIndex && !isLeft)
            {
                targetIndex += 1;
            }

            if (currentIndex == targetIndex)
            {
                return;
            }
            else
            {
                SelectedSheetMove?.Invoke(this, new SelectedSheetMoveEventArgs(currentIndex, targetIndex));
            }
        }

        /// <summary>
        /// Hides the marker whenever the current effect is not a move, such as over data that
        /// DXTabItem_PreviewDragOver rejected.
        /// </summary>
        private void TcTabControl_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (e.Effects != DragDropEffects.Move)
            {
                bdMoveTab.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Ignores values that are not colors. For colors it raises TabColorChanging with the old
        /// and new values converted by ToString, passing a null old value as null.
        /// </summary>
        private void CeTabColor_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (!(e.NewValue is System.Windows.Media.Color))
            {
                return;
            }

            this.TabColorChanging?.Invoke(this, new EditValueChangingEventArgs(e.OldValue != null ? e.OldValue.ToString() : null, e.NewValue != null ? e.NewValue.ToString() : null));
        }
    }
}
