/*
 * A DevExpress lookup editor for choosing bunker items, whose dropdown list is rebuilt from the
 * bound Bunkers sequence plus the name currently typed. Assigning Bunkers moves a weak
 * collection-changed subscription from the old collection to the new one. Those collection events,
 * and edit-value changes, all lead to RefreshItemsSource. Key-up and popup-opening handlers open
 * the popup only when the text is long enough and the grid has visible rows, and the popup size is
 * read from and saved to the shared PopupSizeSettings. A custom edit strategy narrows the
 * displayed rows by blend type when one is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.LookUp;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// BunkerEdit.xaml 的交互逻辑
    /// </summary>
    public partial class BunkerEdit : LookUpEdit
    {
        /// <summary>
        /// With the default of 0, any non-null text passes the length check in CanPopupOpen.
        /// </summary>
        private const int DefaultMinKeywordLength = 0;

        public static readonly DependencyProperty BunkersProperty =
            DependencyProperty.Register("Bunkers", typeof(IEnumerable<BunkerItem>),
                typeof(BunkerEdit), new PropertyMetadata(null, BunkersChanged));

        /// <summary>
        /// Null leaves the popup unfiltered; a value makes BunkerEditStrategy show only items of
        /// that blend type.
        /// </summary>
        public static readonly DependencyProperty BunkerBlendSearchTypeProperty =
            DependencyProperty.Register("BunkerBlendSearchType", typeof(BunkerBlendType?),
                typeof(BunkerEdit), new PropertyMetadata(null));

        public static readonly DependencyProperty MinKeywordLengthProperty =
            DependencyProperty.Register("MinKeywordLength", typeof(int),
                typeof(BunkerEdit), new PropertyMetadata(DefaultMinKeywordLength));

        public IEnumerable<BunkerItem> Bunkers
        {
            get => (IEnumerable<BunkerItem>)GetValue(BunkersProperty);
            set => SetValue(BunkersProperty, value);
        }

        public BunkerBlendType? BunkerBlendSearchType
        {
            get => (BunkerBlendType?)GetValue(BunkerBlendSearchTypeProperty);
            set => SetValue(BunkerBlendSearchTypeProperty, value);
        }

        public int MinKeywordLength
        {
            get => (int)GetValue(MinKeywordLengthProperty);
            set => SetValue(MinKeywordLengthProperty, value);
        }

        private static void BunkersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is BunkerEdit editor))
            {
                return;
            }

            var oldValue = e.OldValue as IEnumerable<BunkerItem>;
            var newValue = e.NewValue as IEnumerable<BunkerItem>;
            editor.ChangeBunkers(oldValue, newValue);
        }

        public BunkerEdit()
        {
            InitializeComponent();
        }

        private void ChangeBunkers(IEnumerable<BunkerItem> oldValue, IEnumerable<BunkerItem> newValue)
        {
            // CollectionChangedEventManager holds the editor weakly, so a long-lived collection
            // does not keep it alive; unsubscribing from the old collection stops its changes from
            // rebuilding this editor's list.
            if (oldValue is ObservableCollection<BunkerItem> collection1)
            {
                CollectionChangedEventManager.RemoveHandler(collection1, BunkerItems_CollectionChanged);
            }

            // Only an ObservableCollection gives live updates; any other sequence is read once,
            // when it is assigned.
            if (newValue is ObservableCollection<BunkerItem> collection2)
            {
                CollectionChangedEventManager.AddHandler(collection2, BunkerItems_CollectionChanged);
            }

            // The current EditValue is passed so that a typed name missing from the new list is
            // still offered.
            RefreshItemsSource(newValue, EditValue as string);
        }

        private void BunkerItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshItemsSource(Bunkers, EditValue as string);
        }

        protected override EditStrategyBase CreateEditStrategy()
        {
            return new BunkerEditStrategy(this);
        }

        private void UcBunker_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            // Back closes the popup when the text is empty and shows it otherwise, Enter closes
            // it, and Escape and Down return without touching the popup; every other key opens or
            // closes it according to CanPopupOpen.
            switch (key)
            {
                case Key.Back:
                    if (string.IsNullOrEmpty(Text))
                    {
                        ClosePopup();
                    }
                    else
                    {
                        ShowPopup();
                    }

                    return;
                case Key.Enter:
                    ClosePopup();
                    return;
                case Key.Escape:
                case Key.Down:
                    return;
            }

            if (CanPopupOpen())
            {
                ShowPopup();
            }
            else
            {
                ClosePopup();
            }
        }

        private void UcBunker_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            // A refused opening is cancelled here; an allowed one takes its size from the saved
            // settings.
            e.Cancel = !CanPopupOpen();
            if (!e.Cancel)
            {
                (sender as BunkerEdit).PopupWidth = PopupSizeSettings.Default.BunkerPopupSize.Width;
                (sender as BunkerEdit).PopupHeight = PopupSizeSettings.Default.BunkerPopupSize.Height;
            }
        }

        private bool CanPopupOpen()
        {
            var keyword = Text;
            // Text can be null, which gives a null length; the lifted comparison null >= n is
            // false, so the popup stays shut.
            int? intKeywordLength = keyword == null ? null : (int?)keyword.Length;
            var numLength = MinKeywordLength;
            // With MinKeywordLength 2, the text "A" gives 1 >= 2, which is false; the popup also
            // needs at least one row left after filtering.
            return intKeywordLength >= numLength && GetGridControl().VisibleItems.Cast<object>().Any();
        }

        private void UcBunker_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (GetGridControl() is GridControl grid)
            {
                grid.RefreshData();
            }

            // Only a normal close commits the choice: inside a grid cell PostEditor pushes the
            // value to the grid, and a standalone editor raises OnEditValueChanged with the same
            // old and new value.
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                if (DataContext is EditGridCellData gridCellData)
                {
                    gridCellData.View.PostEditor();
                }
                else
                {
                    OnEditValueChanged(EditValue, EditValue);
                }
            }

            if (sender is BunkerEdit editor)
            {
                // The size the user left is saved, so the next opening reuses it.
                PopupSizeSettings.Default.SaveBunkerPopupSize(editor.PopupWidth, editor.PopupHeight);
            }
        }

        private void UcBunker_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            RefreshItemsSource(Bunkers, e.NewValue as string);
        }

        /// <summary>
        /// A new collection is built on every call, so the bound Bunkers sequence is never changed.
        /// </summary>
        private void RefreshItemsSource(IEnumerable<BunkerItem> bunkerItems, string bunkerName)
        {
            BunkerItem bunkerItem = null;
            // A null or whitespace-only name adds no extra item.
            if (!String.IsNullOrWhiteSpace(bunkerName))
            {
                // A typed name is wrapped in a Blended item so that it can still be shown even
                // when it is not in the list.
                bunkerItem = new BunkerItem
                {
                    BunkerName = bunkerName,
                    BlendType = BunkerBlendType.Blended,
                };
            }

            if (bunkerItems != null)
            {
                var collection = new ObservableCollection<BunkerItem>(bunkerItems);
                // Names are compared with case-sensitive string equality: with the list {"VLSFO"}
                // and the typed text "vlsfo", the typed name is added as a second item.
                if (bunkerItem != null && !bunkerItems.Any(item => item.BunkerName == bunkerItem.BunkerName))
                {
                    collection.Add(bunkerItem);
                }
                ItemsSource = collection;
            }
            else if (bunkerItem != null)
            {
                ItemsSource = new ObservableCollection<BunkerItem> { bunkerItem };
            }
            else
            {
                // With neither a list nor a name, the popup has no items.
                ItemsSource = null;
            }
        }
    }

    public class BunkerEditStrategy : LookUpEditStrategy
    {
        public BunkerEditStrategy(LookUpEdit editor) : base(editor)
        {
        }

        public override void UpdateDisplayFilter()
        {
            // The filter is queued on the editor's dispatcher rather than set within this call.
            Edit.Dispatcher.InvokeAsync(() => { ItemsProvider.SetDisplayFilterCriteria(CreateDisplayFilterCriteria(), CurrentDataViewHandle); });
        }

        private CriteriaOperator CreateDisplayFilterCriteria()
        {
            // This property pattern matches only when BunkerBlendSearchType has a value, and it
            // binds that value to searchBlendType.
            if (Edit is BunkerEdit { BunkerBlendSearchType: { } searchBlendType })
            {
                return new BinaryOperator(nameof(BunkerItem.BlendType), searchBlendType, BinaryOperatorType.Equal);
            }

            // Without a search type, no blend-type condition is built.
            return CriteriaOperator.Parse(string.Empty);
        }
    }
}
