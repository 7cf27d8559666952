/*
 * A WPF user control that lists attachments in a grid with a checkbox per row and a check-all box.
 * It lets the user upload files through a file dialog or by drag and drop, download the checked
 * files to a desktop folder, delete them, and edit remarks. The Attachments dependency property
 * feeds the view model taken from DataContext. Each new collection, upload, download, delete,
 * clear or search-text change rebuilds the name-keyed selection dictionary with every entry false.
 * After any change to that dictionary, the grid's unbound selection column is redrawn through
 * RefreshData.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// AttachmentControl.xaml 的互動邏輯
    /// </summary>
    public partial class AttachmentControl : UserControl
    {
        private readonly AttachmentVM viewModel;
        /// <summary>
        /// Shared by all instances. Wrapped = true lets Tab move focus from the last editor back to
        /// the first.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
        private CheckEdit cbCheckAll;
        /// <summary>
        /// Keyed by Attachment.Name, so two attachments with the same name share one checkbox
        /// state. A name with no entry reads as unchecked.
        /// </summary>
        private readonly Dictionary<string, bool> itemsSelected = new Dictionary<string, bool>();
        private string searchName;
        private string searchRemark;

        /// <summary>
        /// The callback runs when a different collection is assigned, not when items are added to
        /// or removed from the same collection.
        /// </summary>
        public static readonly DependencyProperty AttachmentsProperty = DependencyProperty.Register(nameof(Attachments), typeof(ObservableCollection<Attachment>), typeof(AttachmentControl), new PropertyMetadata(AttachmentsChanged));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(AttachmentControl));

        public ObservableCollection<Attachment> Attachments
        {
            get { return (ObservableCollection<Attachment>)GetValue(AttachmentsProperty); }
            set { SetValue(AttachmentsProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        private static void AttachmentsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is AttachmentControl control)
            {
                control.UpdateAttachments();
            }
        }

        public AttachmentControl()
        {
            InitializeComponent();
            // The view model is read once, right after InitializeComponent, so the XAML must set
            // DataContext to an AttachmentVM. A later DataContext change is not seen here.
            viewModel = (AttachmentVM)DataContext;
        }

        private void UpdateAttachments()
        {
            // Update must run first, because RefreshItemsSelected rebuilds the dictionary from
            // viewModel.Attachments.
            viewModel.Update(Attachments);
            RefreshItemsSelected();
        }

        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            // Only Tab is handled here; every other key passes through untouched.
            if (key != Key.Tab)
            {
                return;
            }

            if (!(e.OriginalSource is BaseEdit editor))
            {
                return;
            }

            editor.MoveFocus(nextDirection);
        }

        private void CbCheckAll_Loaded(object sender, RoutedEventArgs e)
        {
            cbCheckAll = sender as CheckEdit;
        }

        private void CbCheckAll_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Skips events raised before the Loaded handler has captured the box, or while it is
            // not loaded.
            if (cbCheckAll == null || cbCheckAll.IsLoaded == false)
            {
                return;
            }

            // A null (indeterminate) value is ignored, so the third state never changes any row.
            if (!(e.NewValue is bool))
            {
                return;
            }

            bool val = (bool)e.NewValue;

            // Walks the grid's ItemsSource rather than the view model list, marking every bound
            // row with the new value.
            foreach (Attachment attachment in ((System.Collections.IEnumerable)gcGrid.ItemsSource).Cast<Attachment>())
            {
                itemsSelected[attachment.Name] = val;
            }

            SetCheckAll(val);

            RefreshGridAndFocusToRemark();
            tvView.Focus();
        }

        private void TbUncheckAll_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Pressing this element resets every row to unchecked and the check-all box to null.
            RefreshItemsSelected();
        }

        private void GcGrid_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.Column != gcSelected)
            {
                return;
            }

            // Only value requests are answered. Edits made in the checkbox cell are recorded by
            // CheckEdit_EditValueChanged instead.
            if (e.IsGetData == false)
            {
                return;
            }

            if (!(gcGrid.GetRowByListIndex(e.ListSourceRowIndex) is Attachment current))
            {
                return;
            }

            e.Value = itemsSelected.TryGetValue(current.Name, out bool value) && value;
        }

        private void RefreshItemsSelected()
        {
            itemsSelected.Clear();

            // Earlier selections are dropped; only names currently in the view model get an entry.
            foreach (string name in viewModel.Attachments.Select(i => i.Name))
            {
                itemsSelected[name] = false;
            }

            SetCheckAll(default(bool?));

            RefreshGridAndFocusToRemark();
        }

        private void RefreshGridAndFocusToRemark()
        {
            // Moves the current column to the remark column before the grid reloads its unbound
            // values.
            gcGrid.CurrentColumn = gcRemark;
            gcGrid.RefreshData();
        }

        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            CheckEdit edit = (CheckEdit)sender;
            if (edit.IsLoaded == false)
            {
                return;
            }

            // Relies on the grid's current item being the row whose checkbox changed.
            Attachment attachmentItem = gcGrid.CurrentItem as Attachment;

            if (attachmentItem == null)
            {
                return;
            }

            bool temp;
            if (itemsSelected.TryGetValue(attachmentItem.Name, out temp))
            {
                // Flips the stored value instead of reading the editor's value, e.g. true becomes
                // false. A name with no entry is left alone.
                itemsSelected[attachmentItem.Name] = temp == false;
            }

            // Any single-row change passes null to SetCheckAll.
            SetCheckAll(default(bool?));
            RefreshGridAndFocusToRemark();
        }

        private async void BtnUpload_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Multiselect lets several files go to one upload; a cancelled dialog uploads nothing.
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog { Multiselect = true };
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            await UploadFiles(dialog.FileNames);
        }

        private async System.Threading.Tasks.Task UploadFiles(IEnumerable<string> files)
        {
            // The one loading decorator is rebound per operation, here to the DataContext's
            // IsUploading, and for downloads to IsDownloading.
            ldLoading.SetBinding(DevExpress.Xpf.Core.LoadingDecorator.IsSplashScreenShownProperty, new System.Windows.Data.Binding("IsUploading"));
            await viewModel.Upload(files);
            // Runs after the awaited upload, so the new attachments also get unchecked entries.
            RefreshItemsSelected();
        }

        private async void BtnDownload_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
            {
                return;
            }

            ldLoading.SetBinding(DevExpress.Xpf.Core.LoadingDecorator.IsSplashScreenShownProperty, new System.Windows.Data.Binding("IsDownloading"));
            // The target is a fixed-name folder on the desktop. CreateDirectory does nothing if it
            // already exists.
            string folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "上傳檔案");
            System.IO.Directory.CreateDirectory(folder);
            await viewModel.Download(GetSelectedAttachments(), folder);

            // Opens the folder in the shell once the download has finished, then clears the
            // selection.
            System.Diagnostics.Process.Start(folder);
            RefreshItemsSelected();
        }

        private bool CheckItemSelected()
        {
            // 有選取檔案，執行動作
            if (GetSelectedAttachments().Any())
            {
                return true;
            }

            // Shown when nothing is checked, so download and delete stop here.
            this.ShowToast(@"請勾選檔案");
            return false;
        }

        private List<Attachment> GetSelectedAttachments()
        {
            // Keeps the view model's order and returns only attachments whose name maps to true.
            return viewModel.Attachments.Where(a =>
                itemsSelected.TryGetValue(a.Name, out bool temp) && temp
            ).ToList();
        }

        private void BtnDelete_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // 有選取檔案
            if (CheckItemSelected())
            {
                // Only names are passed to the view model. The selection is rebuilt afterwards so
                // deleted names lose their entries.
                viewModel.Delete(GetSelectedAttachments().Select(a => a.Name));
                RefreshItemsSelected();
            }
        }

        private void TvView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != gcRemark)
            {
                return;
            }

            // The row handle follows the grid's displayed order, so it is turned into the source
            // list index before it reaches the view model.
            int index = gcGrid.GetListIndexByRowHandle(e.RowHandle);
            viewModel.SetRemarkKey(index);
        }

        private void TeName_LostFocus(object sender, RoutedEventArgs e)
        {
            string text = teName.EditValue as string;
            if (text == searchName)
            {
                return;
            }

            // The raw text is compared with the stored trimmed text. For example, typing "abc "
            // stores "abc", and the next focus loss sees "abc " != "abc" and refreshes again.
            searchName = text != null ? text.Trim() : text;
            RefreshItemsSelected();
        }

        private void TeRemark_LostFocus(object sender, RoutedEventArgs e)
        {
            string text = teRemark.EditValue as string;
            if (text == searchRemark)
            {
                return;
            }

            searchRemark = text != null ? text.Trim() : text;
            RefreshItemsSelected();
        }

        private void TeRemark_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The name and remark boxes pass each other to EnterSearchByTextBox.
            teRemark.EnterSearchByTextBox(e, teName, teName);
        }

        private void TeName_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            teName.EnterSearchByTextBox(e, teRemark, teRemark);
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            // Both boxes and the stored texts are reset, so the next focus loss with empty boxes
            // sees no change.
            teName.EditValue = null;
            teRemark.EditValue = null;
            searchName = null;
            searchRemark = null;
            RefreshItemsSelected();
        }

        private void UcAttachment_DragEnter(object sender, DragEventArgs e)
        {
            // Dims the content and shows the overlay for any drag. The corner shape then signals
            // whether the data is acceptable.
            gMain.Opacity = 0.2;
            bdDragOver.Visibility = Visibility.Visible;

            if (IsValidDraggingData(e) == false)
            {
                bdDragOver.CornerRadius = Jaldevo.App.Helpers.Cornor.RandomCornor;
                return;
            }

            bdDragOver.CornerRadius = Jaldevo.App.Helpers.Cornor.RoundCornor;
        }

        /// <summary>
        /// 檢查拖曳的內容是否有效
        /// </summary>
        private bool IsValidDraggingData(DragEventArgs e)
        {
            // Data that is not a file drop yields null and is rejected.
            string[] filenames = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (filenames == null)
            {
                return false;
            }

            // An empty array passes, because All is true when there are no items.
            return filenames.All(f => StringHelper.IsFileName(f));
        }

        private void UcAttachment_DragOver(object sender, DragEventArgs e)
        {
            if (IsValidDraggingData(e) == false)
            {
                // Setting None and marking the event handled shows the no-drop cursor; valid drags
                // keep their default effects.
                e.Effects = DragDropEffects.None;
                e.Handled = true;
            }
        }

        private void UcAttachment_DragLeave(object sender, DragEventArgs e)
        {
            ResetDraggingView();
        }

        private void ResetDraggingView()
        {
            gMain.Opacity = 1;
            bdDragOver.Visibility = Visibility.Collapsed;
        }

        private async void UcAttachment_Drop(object sender, DragEventArgs e)
        {
            // The overlay is removed first, so it also goes away when an invalid drop is rejected.
            ResetDraggingView();
            if (IsValidDraggingData(e) == false)
            {
                return;
            }

            // The cast cannot fail here, because the check above confirmed a string array.
            string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
            await UploadFiles(filenames);
        }
    }
}
