/*
 * A WPF control that edits bunker quantity rows in a DevExpress grid, where each row has a bunker
 * name picked from the BunkerItems master list and a quantity. The row add and delete buttons do
 * not change Items themselves: they raise AddButtonClick or DeleteButtonClick with the focused
 * row's list index and then put focus back on the name column. The preview key handler raises
 * FocusChanged when the user moves past the first or last cell or row, and SetFocus lets the host
 * bring focus back in at the matching end. The name combo lists only names not used on other
 * non-empty rows, rejects duplicate or unknown names, and on closing restores the full list and
 * opens the quantity editor.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Bunker;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// BunkerQuantityListControl.xaml の相互作用ロジック
    /// </summary>
    public partial class BunkerQuantityListControl
    {
        #region 既存の実装をそのまま使用するので他画面と共通する部分
        /// <summary>読み取り専用</summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(BunkerQuantityListControl));
        /// <summary>使用量</summary>
        public static readonly DependencyProperty BunkerQuantityDataProperty = DependencyProperty.Register("Items", typeof(ObservableCollection<BunkerQuantityItem>), typeof(BunkerQuantityListControl));
        /// <summary>使用量カラム名</summary>
        public static readonly DependencyProperty QuantityColumnNameProperty = DependencyProperty.Register("QuantityColumnName", typeof(string), typeof(BunkerQuantityListControl));
        /// <summary>燃料油情報</summary>
        public static readonly DependencyProperty BunkerItemsProperty = DependencyProperty.Register("BunkerItems", typeof(ObservableCollection<BunkerItem>), typeof(BunkerQuantityListControl), new PropertyMetadata());

        /// <summary>読み取り専用</summary>
        public bool IsReadOnly
        {
            get
            {
                return (bool)GetValue(IsReadOnlyProperty);
            }
            set
            {
                SetValue(IsReadOnlyProperty, value);
            }
        }

        /// <summary>燃料油消費量</summary>
        public ObservableCollection<BunkerQuantityItem> Items
        {
            get
            {
                return (ObservableCollection<BunkerQuantityItem>)GetValue(BunkerQuantityDataProperty);
            }
            set
            {
                SetValue(BunkerQuantityDataProperty, value);
            }
        }

        /// <summary>燃料油消費量のカラム情報</summary>
        public string QuantityColumnName
        {
            get
            {
                return (string)GetValue(QuantityColumnNameProperty);
            }
            set
            {
                SetValue(QuantityColumnNameProperty, value);
            }
        }

        /// <summary>使用燃料油マスタ</summary>
        public ObservableCollection<BunkerItem> BunkerItems
        {
            get
            {
                return (ObservableCollection<BunkerItem>)GetValue(BunkerItemsProperty);
            }
            set
            {
                SetValue(BunkerItemsProperty, value);
            }
        }

        /// <summary>
        /// Handlers get the list index of the focused row, taken from GetListIndexByRowHandle, and
        /// do any change to Items themselves.
        /// </summary>
        public event EventHandler<int> AddButtonClick;
        public event EventHandler<int> DeleteButtonClick;
        /// <summary>
        /// Raised with the original key arguments when keyboard navigation leaves the grid at its
        /// first or last cell or row.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        #endregion

        public BunkerQuantityListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 行追加ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridRowButtonControl_AddButtonClick(object sender, EventArgs e)
        {
            // The view and grid are found from the clicked button, so nothing happens if the
            // button is not inside a grid view.
            if (sender is GridRowButtonControl control && DataControlBase.FindCurrentView(control) is GeneralTableView tableView && tableView.Grid is GridControl grid)
            {
                // The row handle is converted to a list index so the value sent to handlers
                // matches positions in the bound collection.
                int index = grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);

                // Handlers run before focus moves, so a row they insert already exists when the
                // next line sets focus. For example, after a click on index 2, a row inserted at 3
                // gets focus.
                AddButtonClick?.Invoke(sender, index);
                gGrid.CurrentColumn = gcBunkerName;
                tvGrid.FocusedRowHandle = index + 1;
                tvGrid.Focus();
            }
        }

        /// <summary>
        /// 行削除ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridRowButtonControl_DeleteButtonClick(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl control && DataControlBase.FindCurrentView(control) is GeneralTableView tableView && tableView.Grid is GridControl grid)
            {
                int index = grid.GetListIndexByRowHandle(tableView.FocusedRowHandle);

                DeleteButtonClick?.Invoke(sender, index);
                gGrid.CurrentColumn = gcBunkerName;
                // Focus stays on the same position, which after the delete holds the following
                // row. Math.Max stops a -1 index from becoming a negative handle.
                tvGrid.FocusedRowHandle = Math.Max(index, 0);
                tvGrid.Focus();
            }
        }

        /// <summary>
        /// フォーカスをセットする
        /// </summary>
        /// <param name="e"></param>
        public void SetFocus(KeyEventArgs e = null)
        {
            // With no key arguments, focus goes to the first cell. Keys not listed in any branch
            // do nothing.
            if (e == null)
            {
                tvGrid.SetGotFocus();
            }
            else if ((e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) ||
                    e.Key == Key.Left ||
                    e.Key == Key.Up)
            {
                tvGrid.SetGotFocusLast();
            }
            else if (e.Key == Key.Enter ||
                    (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) ||
                    e.Key == Key.Right ||
                    e.Key == Key.Down)
            {
                tvGrid.SetGotFocus();
            }
        }

        /// <summary>
        /// プレビューキーダウン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // 削除キーで選択セルの値をクリアする
            if (IsClearKey())
            {
                // Delete or Backspace with no editor open clears the current cell. The key is
                // marked handled so the grid does not also process it.
                gGrid.SetFocusedRowCellValue(gGrid.CurrentColumn, null);
                e.Handled = true;
                return;
            }

            // Shift+Tab is tested here, before the plain Tab branch below, which excludes Shift.
            if ((e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) || e.Key == Key.Left)
            {
                // 先頭セルの時は前項目へフォーカス移動
                if (tvGrid.IsFirstCellFocused)
                {
                    tvGrid.CloseEditor();
                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Up && !IsComboBoxPopupOpen())
            {
                // 先頭行の時は前項目へフォーカス移動
                if (tvGrid.IsFirstRowFocused())
                {
                    // The editor is closed before focus leaves so it is not left open on a control
                    // that no longer has focus.
                    tvGrid.CloseEditor();
                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                }
            }
            else if ((e.Key == Key.Enter && tvGrid.IsEditing) ||
                    (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) ||
                    e.Key == Key.Right)
            {
                // 最終セルの時は次項目へフォーカス移動
                if (tvGrid.IsLastCellFocused)
                {
                    tvGrid.CloseEditor();
                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Down && !IsComboBoxPopupOpen())
            {
                // 最終行の時は次項目へフォーカス移動
                if (tvGrid.IsLastRowFocused())
                {
                    tvGrid.CloseEditor();
                    FocusChanged?.Invoke(this, e);
                    e.Handled = true;
                }
            }

            // This local function reads e and IsReadOnly when it is called. In an open editor,
            // Delete and Backspace edit the text normally, and in read-only mode they do nothing.
            bool IsClearKey()
            {
                if (e.Key == Key.Delete || e.Key == Key.Back)
                {
                    return !tvGrid.IsEditing && !IsReadOnly;
                }
                return false;
            }

            // コンボボックスのポップアップが開いているかどうかを取得する
            bool IsComboBoxPopupOpen()
            {
                // Only lookup editors have a popup, so any other active editor, or none, counts as
                // closed.
                if (tvGrid.ActiveEditor is LookUpEditBase edit)
                {
                    return edit.IsPopupOpen;
                }
                return false;
            }
        }

        /// <summary>
        /// イベント移譲（EditorActivated）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BunkerEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is PopupBaseEdit edit)
            {
                // エディタがアクティブな場合
                if (edit.IsEditorActive)
                {
                    // Opening the popup as soon as the editor activates lets the user pick a name
                    // without an extra click.
                    edit.ShowPopup();
                }
            }
        }

        /// <summary>
        /// 同じ燃料油を選択できないようにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BunkerEdit_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // The check runs only while the editor is active, so value changes made while no
            // editor is open are not checked here.
            if (sender is BunkerEdit edit
                && edit.IsEditorActive
                && edit.DataContext is EditGridCellData cellData
                && cellData.View is TableView tableView
                && tableView.DataControl.ItemsSource is ObservableCollection<BunkerQuantityItem> itemSource // 明細情報
                && cellData.Row is BunkerQuantityItem item                             // 現在値
                && (BunkerItems ?? new ObservableCollection<BunkerItem>()) is ObservableCollection<BunkerItem> bunkers)   // 燃料油マスタ情報
            {
                // 燃料油マスタの名称取得用の文字列リスト化
                List<string> usingBunkerNames = itemSource.Where(i => !i.IsEmpty && i != item).Select(i => i.BunkerName).Distinct().ToList();
                string bunkerName = e.NewValue as string;

                // For example, with another row using A and a master list of A and B, choosing A
                // is cancelled, B is accepted, and C is cancelled because it is not in the master
                // list.
                if (usingBunkerNames.Contains(bunkerName)
                    || !bunkers.Any(i => i.Name == bunkerName))
                {
                    // 変更を取り消す
                    e.IsCancel = true;
                    // Handled is set together with IsCancel so the rejected value is dropped.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 燃料油コンボボックスのPopup開く際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BunkerEdit_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            // A new filtered collection is built each time the popup opens. For example, with rows
            // using A and B, the current row on B, and a master list of A, B and C, the popup
            // shows B and C.
            if (sender is BunkerEdit edit
                && edit.DataContext is EditGridCellData cellData
                && cellData.View is TableView tableView
                && tableView.DataControl.ItemsSource is ObservableCollection<BunkerQuantityItem> itemSource // 明細情報
                && cellData.Row is BunkerQuantityItem item                             // 現在値
                && (BunkerItems ?? new ObservableCollection<BunkerItem>()) is ObservableCollection<BunkerItem> bunkers)   // 燃料油マスタ情報
            {
                // 燃料油マスタの名称取得用の文字列リスト化
                List<string> usingBunkerNames = itemSource.Where(i => !i.IsEmpty && i != item).Select(i => i.BunkerName).Distinct().ToList();
                // 燃料油マスタの表示用の絞込み
                edit.ItemsSource = new ObservableCollection<BunkerItem>(bunkers.Where(i => !usingBunkerNames.Contains(i.Name)));
            }
        }

        /// <summary>
        /// 燃料油コンボボックスのPopup閉じた際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BunkerEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is BunkerEdit edit)
            {
                // Puts back the full master list in place of the filtered copy made when the popup
                // opened.
                edit.ItemsSource = BunkerItems;
            }
            // This runs for any sender: once the popup closes, editing moves to the quantity
            // column.
            gGrid.CurrentColumn = gcQuantity;
            tvGrid.ShowEditor();
        }
    }
}
