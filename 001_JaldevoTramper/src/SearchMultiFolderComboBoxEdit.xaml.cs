/*
 * Presents a multi-select folder dropdown built on the DevExpress ComboBoxEdit, with the selection
 * exposed as folder Ids, where an empty list stands for every folder when AllowSelectAllFolder is
 * false. Changes to any of the four dependency properties, the Loaded event and user edits all
 * lead to RefreshItems being called with the current values. Item containers register themselves
 * in comboBoxItems as they load, and MultiValue reads the selection from that list. The isChanging
 * flag lets the popup handlers change the selection without the edit-value handler reporting it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper
{
    namespace Controls.Search
    {
        public partial class SearchMultiFolderComboBoxEdit : ComboBoxEdit
        {
            /// <summary>
            /// Set only while the popup handlers change the selection, so
            /// CbeMultiFolderComboBoxEdit_EditValueChanged neither raises SelectedFolderIdsChanged
            /// nor refreshes during those changes.
            /// </summary>
            private bool isChanging;

            public static readonly DependencyProperty FoldersProperty = DependencyProperty.Register(
                nameof(Folders),
                typeof(IEnumerable<Folder>),
                typeof(SearchMultiFolderComboBoxEdit),
                new PropertyMetadata(null, FoldersChanged)
            );

            public IEnumerable<Folder> Folders
            {
                get { return (IEnumerable<Folder>)GetValue(FoldersProperty); }
                set { SetValue(FoldersProperty, value); }
            }

            /// <summary>
            /// No handler here assigns this property; user edits are reported through
            /// SelectedFolderIdsChanged instead.
            /// </summary>
            public static readonly DependencyProperty SelectedFolderIdsProperty = DependencyProperty.Register(
                nameof(SelectedFolderIds),
                typeof(IEnumerable<int>),
                typeof(SearchMultiFolderComboBoxEdit),
                new PropertyMetadata(null, SelectedFoldersChanged)
            );

            public IEnumerable<int> SelectedFolderIds
            {
                get { return (IEnumerable<int>)GetValue(SelectedFolderIdsProperty); }
                set { SetValue(SelectedFolderIdsProperty, value); }
            }

            public event EditValueChangedEventHandler SelectedFolderIdsChanged;

            /// <summary>
            /// Its Name is the display text when nothing is selected and AllowSelectAllFolder is
            /// false.
            /// </summary>
            public static readonly DependencyProperty AllFolderProperty = DependencyProperty.Register(
                nameof(AllFolder),
                typeof(Folder),
                typeof(SearchMultiFolderComboBoxEdit),
                new PropertyMetadata(null, AllFolderChanged)
            );
            
            public Folder AllFolder
            {
                get { return (Folder)GetValue(AllFolderProperty); }
                set { SetValue(AllFolderProperty, value); }
            }
            
            /// <summary>
            /// When false, a state with every folder selected collapses to an empty Id list, and
            /// the popup handlers expand and clear it; when true, MultiValue returns every selected
            /// Id.
            /// </summary>
            public static readonly DependencyProperty AllowSelectAllFolderProperty = DependencyProperty.Register(
                nameof(AllowSelectAllFolder),
                typeof(bool),
                typeof(SearchMultiFolderComboBoxEdit),
                new PropertyMetadata(false, AllowSelectAllFolderChanged)
            );

            public bool AllowSelectAllFolder
            {
                get { return (bool)GetValue(AllowSelectAllFolderProperty); }
                set { SetValue(AllowSelectAllFolderProperty, value); }
            }

            /// <summary>
            /// Each property callback passes the changed value from e.NewValue, together with the
            /// other three current values, to RefreshItems.
            /// </summary>
            private static void FoldersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                if (d is SearchMultiFolderComboBoxEdit control)
                {
                    control.RefreshItems(e.NewValue as IEnumerable<Folder>, control.SelectedFolderIds, control.AllFolder, control.AllowSelectAllFolder);
                }
            }
            
            private static void SelectedFoldersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                if (d is SearchMultiFolderComboBoxEdit control)
                {
                    control.RefreshItems(control.Folders, e.NewValue as IEnumerable<int>, control.AllFolder, control.AllowSelectAllFolder);
                }
            }
            
            private static void AllFolderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                if (d is SearchMultiFolderComboBoxEdit control)
                {
                    control.RefreshItems(control.Folders, control.SelectedFolderIds, e.NewValue as Folder, control.AllowSelectAllFolder);
                }
            }
            
            private static void AllowSelectAllFolderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                if (d is SearchMultiFolderComboBoxEdit control)
                {
                    // A null or non-bool new value falls back to false.
                    control.RefreshItems(control.Folders, control.SelectedFolderIds, control.AllFolder, e.NewValue as bool? ?? false);
                }
            }

            /// <summary>
            /// Holds only item containers that have fired Loaded and not yet Unloaded, so
            /// MultiValue and the Selected/Unselected handlers see realized items only.
            /// </summary>
            private readonly List<ComboBoxEditItem> comboBoxItems = [];
            
            public SearchMultiFolderComboBoxEdit()
            {
                InitializeComponent();
            }

            private void CbeMultiFolderComboBoxEdit_Loaded(object sender, RoutedEventArgs e)
            {
                // Rebuilds once the control is loaded, covering values that were set before that
                // point.
                RefreshItems(Folders, SelectedFolderIds, AllFolder, AllowSelectAllFolder);
            }

            private void CbeMultiFolderComboBoxEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
            {
                // With no selection and a non-null ItemsSource, the empty value is shown as the
                // AllFolder name, or as a fixed placeholder string when AllFolder is null or
                // AllowSelectAllFolder is true.
                if ((SelectedFolderIds == null || !SelectedFolderIds.Any()) && ItemsSource != null)
                {
                    e.DisplayText = AllFolder != null && !AllowSelectAllFolder ? AllFolder.Name : "无可用文件夹";
                    e.Handled = true;
                }
            }

            private void CbeMultiFolderComboBoxEdit_PopupOpening(object sender, OpenPopupEventArgs e)
            {
                // An empty, non-null selection means all folders here, so the items are selected
                // while the popup is open; a null selection skips this.
                if (SelectedFolderIds != null && !SelectedFolderIds.Any() && !AllowSelectAllFolder)
                {
                    isChanging = true;
                    try
                    {
                        SelectAllItems();
                    }
                    finally
                    {
                        isChanging = false;
                    }
                }
            }

            private void CbeMultiFolderComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
            {
                // Undoes the opening step under the same condition, returning the items to
                // unselected while the empty selection still stands for all folders.
                if (SelectedFolderIds != null && !SelectedFolderIds.Any() && !AllowSelectAllFolder)
                {
                    isChanging = true;
                    try
                    {
                        UnselectAllItems();
                    }
                    finally
                    {
                        isChanging = false;
                    }
                }
            }
            
            private void CbeMultiFolderComboBoxEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
            {
                if (!isChanging)
                {
                    // Subscribers get MultiValue's list, for example [] when every folder item is
                    // checked and AllowSelectAllFolder is false.
                    IEnumerable<int> newValue = MultiValue;
                    // The old value is null when SelectedFolderIds is null; ToList snapshots both
                    // sequences, because MultiValue is a lazy query over live items.
                    SelectedFolderIdsChanged?.Invoke(this, new EditValueChangedEventArgs(SelectedFolderIds?.ToList(), newValue.ToList()));

                    // Uses SelectedFolderIds as it stands after the event subscribers have run.
                    RefreshItems(Folders, SelectedFolderIds, AllFolder, AllowSelectAllFolder);
                }
            }
            
            private void CbeFolderItem_Loaded(object sender, RoutedEventArgs e)
            {
                if (sender is ComboBoxEditItem item)
                {
                    comboBoxItems.Add(item);
                }
            }

            private void CbeFolderItem_Unloaded(object sender, RoutedEventArgs e)
            {
                if (sender is ComboBoxEditItem item)
                {
                    comboBoxItems.Remove(item);
                }
            }
            
            private void CbeFolderItem_Selected(object sender, RoutedEventArgs e)
            {
                if (sender is ComboBoxEditItem item)
                {
                    // Once every item with a non-zero Type is selected, the items of Type 0 are
                    // selected too; with no non-zero items, All is true, so they are selected
                    // anyway.
                    if (comboBoxItems.Where(i => i.Content is Folder folder && folder.Type != 0).All(i => i.IsSelected))
                    {
                        foreach (ComboBoxEditItem i in comboBoxItems.Where(i => i.Content is Folder folder && folder.Type == 0))
                        {
                            i.IsSelected = true;
                        }
                    }
                }
            }

            private void CbeFolderItem_Unselected(object sender, RoutedEventArgs e)
            {
                if (sender is ComboBoxEditItem item)
                {
                    // If any non-zero-Type item is unselected, the Type 0 items are cleared, which
                    // keeps them in step with the rest.
                    if (comboBoxItems.Where(i => i.Content is Folder folder && folder.Type != 0).Any(i => !i.IsSelected))
                    {
                        foreach (ComboBoxEditItem i in comboBoxItems.Where(i => i.Content is Folder folder && folder.Type == 0))
                        {
                            i.IsSelected = false;
                        }
                    }
                }
            }

            private IEnumerable<int> MultiValue
            {
                get
                {
                    // Items of Type 0 are excluded from both sequences, so they never affect the
                    // count or the returned Ids.
                    IEnumerable<ComboBoxEditItem> folderItems = comboBoxItems.Where(item => item.Content is Folder folder && folder.Type != 0);
                    IEnumerable<int> selectedFolderIds = comboBoxItems.Where(item => item.IsSelected).Select(item => item.Content).Where(item => item is Folder).Cast<Folder>().Where(item => item.Type != 0).Select(item => item.Id);
                    // Example: with three non-zero-Type items all selected, 3 == 3 and [] is
                    // returned; with two selected, those two Ids are returned. With no such items,
                    // 0 == 0 also yields [].
                    if (!AllowSelectAllFolder && folderItems.Count() == selectedFolderIds.Count())
                    {
                        return [];
                    }
                    return selectedFolderIds;
                }
            }
        }
    }
}
