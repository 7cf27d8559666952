using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.Windows.Bunker;

namespace Jaldevo.Tramper.Windows.Bunker;

/// <summary>
/// Interaction logic for SheetBunkerWindow.xaml
/// </summary>
public partial class SheetBunkerWindow : BaseWindow
{
    private SimpleBunkerListVM SimpleBunkerListVM => SimpleBunkerListVM.Instance;

    /// <summary>
    /// Gets the associated <see cref="SheetBunkerVM"/>.
    /// </summary>
    private SheetBunkerVM ViewModel => (SheetBunkerVM)DataContext;

    /// <summary>
    /// Gets the selected <see cref="IBunker"/> instance from existing bunker list if it exists.
    /// </summary>
    private IBunker? SelectedExistingBunker => GetSelectedExistingBunker();

    /// <summary>
    /// Gets the selected <see cref="IBunker"/> instance from missing bunker list if it exists.
    /// </summary>
    private IBunker? SelectedMissingBunker => GetSelectedMissingBunker();

    /// <summary>
    /// Gets the selected <see cref="SheetBunker"/>.
    /// </summary>
    public SheetBunker SheetBunker => ViewModel.SheetBunker;

    /// <summary>
    /// Defaults to false, so the description panel stays collapsed unless the caller asks for it.
    /// </summary>
    public static readonly DependencyProperty ShowDescriptionProperty = DependencyProperty.Register(nameof(ShowDescription), typeof(bool), typeof(SheetBunkerWindow), new PropertyMetadata(false));

    /// <summary>
    /// Gets/sets whether sheet description can be displayed or not. If it is set to true, sheet description can be displayed.
    /// </summary>
    public bool ShowDescription
    {
        get => (bool)GetValue(ShowDescriptionProperty);
        set => SetValue(ShowDescriptionProperty, value);
    }

    /// <summary>
    /// Initializes a new instance of <see cref="SheetBunkerWindow"/>.
    /// </summary>
    public SheetBunkerWindow(WindowPosition? windowPosition, SheetBunker sheetBunker, bool isReadOnly, bool showDescription = false)
    {
        InitializeComponent();
        SetWindowPosition(windowPosition);
        // Set before the view model is initialized; the description panel's visibility is bound to
        // this property.
        ShowDescription = showDescription;
        ViewModel.Initialize(sheetBunker, isReadOnly);
    }

    /// <summary>
    /// Closes the window pressing "Esc" key
    /// </summary>
    private void WSheetBunker_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape closes without setting DialogResult, which behaves like Cancel.
        if (e.Key == Key.Escape) Close();
    }

    /// <summary>
    /// Returns the selected <see cref="IBunker"/> instance from existing bunker list.
    /// </summary>
    private IBunker? GetSelectedExistingBunker()
    {
        // Try single bunkers first
        var bunker = (gExistingSingleBunker.SelectedItem ?? gExistingSingleBunker.CurrentItem) as IBunker;

        // If single bunker not found, try blended bunkers
        if (bunker == null)
        {
            // Single bunkers win: a blended bunker is returned only when neither the selected nor
            // the current row of the single grid is an IBunker. The GotFocus handlers clear the
            // other grid so a stale single selection does not shadow a blended one.
            bunker = (gExistingBlendedBunker.SelectedItem ?? gExistingBlendedBunker.CurrentItem) as IBunker;
        }
        return bunker;
    }

    /// <summary>
    /// Returns the selected <see cref="IBunker"/> instance from missing bunker list.
    /// </summary>
    private IBunker? GetSelectedMissingBunker()
    {
        // Try single bunkers first
        var bunker = (gMissingSingleBunker.SelectedItem ?? gMissingSingleBunker.CurrentItem) as IBunker;

        // If single bunker not found, try blended bunkers
        if (bunker == null)
        {
            // Same precedence as the existing lists: the single grid is read first, the blended
            // grid only as a fallback.
            bunker = (gMissingBlendedBunker.SelectedItem ?? gMissingBlendedBunker.CurrentItem) as IBunker;
        }
        return bunker;
    }

    /// <summary>
    /// Customizing the display text with blended items.
    /// </summary>
    private void GBlendedBunker_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // Only the Items column carries this collection type; other columns keep their default
        // text.
        if (e.Value is ObservableCollection<BlendedBunkerItem> blendedItems && blendedItems != null)
        {
            e.DisplayText = GetBlendedItems(blendedItems);
        }
    }

    /// <summary>
    /// Clears the all selections in blended bunker list when it is clicked.
    /// </summary>
    private void TvExistingSingleBunker_GotFocus(object sender, RoutedEventArgs e)
    {
        PublicUtils.UnselectAllView(tvBlendedBunker);
    }

    /// <summary>
    /// Clears the all selections in single bunker list when it is clicked.
    /// </summary>
    private void TvExistingBlendedBunker_GotFocus(object sender, RoutedEventArgs e)
    {
        PublicUtils.UnselectAllView(tvExistingSingleBunker);
    }


    /// <summary>
    /// Clears the all selections in blended bunker list when it is clicked.
    /// </summary>
    private void TvMissingSingleBunker_GotFocus(object sender, RoutedEventArgs e)
    {
        PublicUtils.UnselectAllView(tvMissingBlendedBunker);
    }

    /// <summary>
    /// Clears the all selections in single bunker list when it is clicked.
    /// </summary>
    private void TvMissingBlendedBunker_GotFocus(object sender, RoutedEventArgs e)
    {
        PublicUtils.UnselectAllView(tvMissingSingleBunker);
    }

    /// <summary>
    /// Shows <see cref="SingleBunkerWindow"/> or <see cref="BlendedBunkerWindow"/> if a bunker selected.
    /// </summary>
    private void TvBunker_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
    {
        // Any view other than the two existing-bunker views counts as a missing bunker, so a new
        // grid wired to this handler must be added here if it lists existing bunkers.
        EditBunker(sender == tvExistingSingleBunker || sender == tvBlendedBunker);
    }

    /// <summary>
    /// Opens the edit page of bunker when it is clicked in the Edit button from existing toolbar.
    /// </summary>
    private void BtnExistingBunkerEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        EditBunker(true);
    }


    /// <summary>
    /// Edit selected bunker.
    /// </summary>
    /// <param name="isExistingBunker">Sets whether the editable bunker exist inside the sheet or exist in bunker database.</param>
    private void EditBunker(bool isExistingBunker)
    {
        var selectedBunker = isExistingBunker ? SelectedExistingBunker : SelectedMissingBunker;
        // A null selection shows an error and stops, so the edit windows below always receive a
        // bunker.
        if (!CheckSelectedBunker(selectedBunker)) return;

        // Bunkers that are neither single nor blended are ignored without a message.
        if (selectedBunker is SingleBunker singleBunker)
        {
            var window = new SingleBunkerWindow((SingleBunker)singleBunker.Clone(), Helper.GetRelativeWindowPosition(this, WindowStartupLocation.CenterOwner), ViewModel.GetBunkerMode());
            window.ShowDialog(() => ViewModel.UpdateSheetBunker(window.Bunker, isExistingBunker));
        }
        else if (selectedBunker is BlendedBunker blendedBunker)
        {
            var window = new BlendedBunkerWindow((BlendedBunker)blendedBunker.Clone(), Helper.GetRelativeWindowPosition(this, WindowStartupLocation.CenterOwner), ViewModel.GetBunkerMode());
            window.ShowDialog(() => ViewModel.UpdateSheetBunker(window.Bunker, isExistingBunker));
        }
    }

    /// <summary>
    /// Opens the add bunker page when it is clicked in the Add button from the existing toolbar.
    /// </summary>
    private void BtnAddExistingBunkerToBunkerList_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (CheckSelectedBunker(SelectedExistingBunker))
        {
            // Edits go to a clone, so cancelling the child window leaves the listed bunker
            // untouched; only the ShowDialog callback writes the result back through
            // UpdateSheetBunker.
            AddBunkerToBunkerList(SelectedExistingBunker!);
        }
    }

    /// <summary>
    /// Opens the edit page of missing bunker when it is clicked in the Edit button from missing toolbar.
    /// </summary>
    private void BtnMissingBunkerEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        EditBunker(false);
    }

    /// <summary>
    /// Opens the add bunker page when it is clicked in the Add button from the missing toolbar.
    /// </summary>
    private void BtnAddMissingBunkerToBunkerList_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (CheckSelectedBunker(SelectedMissingBunker))
        {
            AddBunkerToBunkerList(SelectedMissingBunker!);
        }
    }

    /// <summary>
    /// Checks whether selected bunker(s) is or are valid or not.
    /// </summary>
    private bool CheckSelectedBunker(IBunker? bunker)
    {
        // Checks whether there is no selected bunker
        if (bunker == null)
        {
            DXMessageDialog.ShowErrorMessage(this, Resource.NO_SELECTED_BUNKER);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Adds selected bunker to the bunker list
    /// </summary>
    private void AddBunkerToBunkerList(IBunker bunker)
    {
        var bunkerItems = SimpleBunkerListVM.BunkerItems.Select(item => item.Name);
        // The copy name is computed against every name already in the bunker list, so the new
        // entry is unique there; it is also passed to the permission check below.
        var newName = NameHelper.GetCopyName(bunkerItems, bunker.Name);

        // Checks the permission for adding bunker
        if (!CheckBunkerPermission()) return;

        // The stored bunker is cloned before renaming, so the entry shown in the sheet keeps its
        // own name and only the copy enters the bunker list.
        var newBunker = (IBunker)((ICloneable)bunker).Clone();
        newBunker.Rename(newName);
        ViewModel.AddToBunkerBuildInList(newBunker);

        MessageHelper.ShowInfoMessage(this, Resource.BUNKER_CREATED, newName);

        bool CheckBunkerPermission()
        {
            // When the permission check reports a conflict, the user is asked, and the add goes
            // ahead only if the message returns true.
            if (BunkerHelper.CheckBunkerBuildInPermission(bunker.Name, newName))
            {
                return MessageHelper.ShowErrorMessageWithReturn(this, Resource.BUNKER_IS_ALREADY_EXIST_, bunker.Name, newName);
            }
            return true;
        }
    }

    /// <summary>
    /// Returns the items in the blended bunker with details.
    /// </summary>
    internal static string GetBlendedItems(ObservableCollection<BlendedBunkerItem>? blendedItems)
    {
        // Each item renders as "Name: Ratio", joined by commas, e.g. two items A at 0.7 and B at
        // 0.3 give "A: 0.7, B: 0.3".
        return string.Join(", ", blendedItems.Select(item => $"{item.Name}: {item.Ratio}"));
    }

    /// <summary>
    /// Saves the all changes and closes the window when an OK button is clicked.
    /// </summary>
    private void BtnOk_Click(object? sender, RoutedEventArgs? e)
    {
        // Changes are saved before DialogResult is set, because setting it closes the dialog.
        ViewModel.SaveBunker();
        DialogResult = true;
    }

    /// <summary>
    /// Closes the window when the Cancel button is clicked.
    /// </summary>
    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }
}
