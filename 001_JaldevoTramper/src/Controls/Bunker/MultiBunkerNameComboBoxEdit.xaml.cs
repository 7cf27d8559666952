/*
 * Provides a DevExpress combo box for picking several names from a list. Whenever BunkerNames or
 * SelectedBunkerNames changes, and when the control loads, SetItemsSource pushes both into
 * ItemsSource and EditValue. When the user changes the selection, the EditValueChanged handler
 * reads the selected names from the loaded item containers. It then raises SelectedBunkersChanged
 * with the old and new lists and reapplies the new selection. The isChanging flag keeps these
 * programmatic updates from re-entering that handler. The display text becomes a fixed placeholder
 * when the selection is empty and a fixed "all" text when every name is selected.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Bunker
{
  public partial class MultiBunkerNameComboBoxEdit : ComboBoxEdit
  {
    /// <summary>
    /// This is true only while SetItemsSource runs, so the EditValueChanged handler ignores the
    /// EditValue change it makes.
    /// </summary>
    private bool isChanging;
    public static readonly DependencyProperty BunkerNamesProperty = DependencyProperty.Register(nameof (BunkerNames), typeof (IEnumerable<string>), typeof (MultiBunkerNameComboBoxEdit), new PropertyMetadata((object) null, new PropertyChangedCallback(MultiBunkerNameComboBoxEdit.BunkerNamesChanged)));
    public static readonly DependencyProperty SelectedBunkerNamesProperty = DependencyProperty.Register(nameof (SelectedBunkerNames), typeof (IEnumerable<string>), typeof (MultiBunkerNameComboBoxEdit), new PropertyMetadata((object) null, new PropertyChangedCallback(MultiBunkerNameComboBoxEdit.SelectedBunkerNamesChanged)));
    /// <summary>
    /// Holds the item containers that are currently loaded, kept up to date by their Loaded and
    /// Unloaded handlers. Only these items can count as selected.
    /// </summary>
    private readonly List<ComboBoxEditItem> comboBoxItems = new List<ComboBoxEditItem>();

    public event EditValueChangedEventHandler SelectedBunkersChanged;

    public IEnumerable<string> BunkerNames
    {
      get => (IEnumerable<string>) this.GetValue(MultiBunkerNameComboBoxEdit.BunkerNamesProperty);
      set => this.SetValue(MultiBunkerNameComboBoxEdit.BunkerNamesProperty, value);
    }

    public IEnumerable<string> SelectedBunkerNames
    {
      get => (IEnumerable<string>) this.GetValue(MultiBunkerNameComboBoxEdit.SelectedBunkerNamesProperty);
      set => this.SetValue(MultiBunkerNameComboBoxEdit.SelectedBunkerNamesProperty, value);
    }

    private static void BunkerNamesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (!(d is MultiBunkerNameComboBoxEdit multiBunkerNameComboBoxEdit))
        return;
      multiBunkerNameComboBoxEdit.SetItemsSource(e.NewValue as IEnumerable<string>, multiBunkerNameComboBoxEdit.SelectedBunkerNames);
    }

    private static void SelectedBunkerNamesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (!(d is MultiBunkerNameComboBoxEdit multiBunkerNameComboBoxEdit))
        return;
      multiBunkerNameComboBoxEdit.SetItemsSource(multiBunkerNameComboBoxEdit.BunkerNames, e.NewValue as IEnumerable<string>);
    }

    public MultiBunkerNameComboBoxEdit() => this.InitializeComponent();

    private void CbdMultiBunkerNameComboBoxEdit_Loaded(object sender, RoutedEventArgs e) => this.SetItemsSource(this.BunkerNames, this.SelectedBunkerNames);

    private void CbdMultiBunkerNameComboBoxEdit_CustomDisplayText(
      object sender,
      CustomDisplayTextEventArgs e)
    {
      // A null selection keeps the default text.
      if (this.SelectedBunkerNames == null)
        return;
      // An empty selection shows the placeholder only when no NullText is set, so NullText takes
      // precedence.
      if (!this.SelectedBunkerNames.Any<string>() && string.IsNullOrEmpty(this.NullText))
      {
        e.DisplayText = "请选择";
        e.Handled = true;
        return;
      }
      // A partial selection keeps the default text.
      if (!this.IsAllSelected())
        return;
      e.DisplayText = "全部";
      e.Handled = true;
    }

    protected override string GetDisplayTextCore(object editValue, bool applyFormatting)
    {
      // Follows the same rules as the CustomDisplayText handler, except that an empty selection
      // returns the placeholder whether or not NullText is set.
      if (this.SelectedBunkerNames != null)
      {
        if (!this.SelectedBunkerNames.Any<string>())
          return "请选择";
        if (this.IsAllSelected())
          return "全部";
      }
      return base.GetDisplayTextCore(editValue, applyFormatting);
    }

    /// <summary>
    /// Compares counts only, so three names with three selected gives true.
    /// </summary>
    private bool IsAllSelected() => this.BunkerNames.Count<string>() == this.SelectedBunkerNames.Count<string>();

    private void CbdMultiBunkerNameComboBoxEdit_EditValueChanged(
      object sender,
      EditValueChangedEventArgs e)
    {
      if (this.isChanging)
        return;
      IEnumerable<string> selectedBunkerNames = this.GetSelectedBunkerNames();
      EditValueChangedEventHandler selectedBunkersChanged = this.SelectedBunkersChanged;
      // The old value is the previous SelectedBunkerNames copied to a list, or null if it is
      // unset. The new value is the list read from the items.
      if (selectedBunkersChanged != null)
        selectedBunkersChanged(this, new EditValueChangedEventArgs((object) this.SelectedBunkerNames?.ToList<string>(), (object) selectedBunkerNames.ToList<string>()));
      // Reapplies the new selection to EditValue. The SelectedBunkerNames property itself is not
      // assigned here.
      this.SetItemsSource(this.BunkerNames, selectedBunkerNames);
    }

    private void CbeBunkerItem_Loaded(object sender, RoutedEventArgs e)
    {
      if (!(sender is ComboBoxEditItem comboBoxItem))
        return;
      // Registers the item as it is realized, so GetSelectedBunkerNames can read its IsSelected
      // state.
      this.comboBoxItems.Add(comboBoxItem);
    }

    private void CbeBunkerItem_Unloaded(object sender, RoutedEventArgs e)
    {
      if (!(sender is ComboBoxEditItem comboBoxItem))
        return;
      this.comboBoxItems.Remove(comboBoxItem);
    }

    private IEnumerable<string> GetSelectedBunkerNames()
    {
      // This is a deferred query, so each enumeration re-reads the current items and their
      // IsSelected values.
      return this.comboBoxItems.Where<ComboBoxEditItem>((System.Func<ComboBoxEditItem, bool>) (item => item.IsSelected)).Select<ComboBoxEditItem, object>((System.Func<ComboBoxEditItem, object>) (item => item.Content)).Cast<string>();
    }

    /// <summary>
    /// Lists <paramref name="bunkerNames" /> and selects <paramref name="selectedBunkerNames" />, without raising SelectedBunkersChanged.
    /// </summary>
    private void SetItemsSource(IEnumerable<string> bunkerNames, IEnumerable<string> selectedBunkerNames)
    {
      this.isChanging = true;
      try
      {
        // Copies the inputs to lists, and a null input leaves the value null.
        this.ItemsSource = bunkerNames?.ToList();
        this.EditValue = selectedBunkerNames?.Cast<object>().ToList();
      }
      finally
      {
        // Runs in a finally block, so the flag is cleared even if setting the values throws.
        this.isChanging = false;
      }
    }
  }
}
