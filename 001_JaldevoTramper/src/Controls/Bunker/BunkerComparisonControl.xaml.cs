/*
 * Hosts a grid comparing bunker simulator rows with a hire editor and two speed-type combo
 * editors, and passes user edits outward as events. Editor handlers re-raise changes as
 * HireChanged, SpeedType1Changed or SpeedType2Changed only when that editor has keyboard focus.
 * Enter or Tab in the hire editor raises FocusChanged, and closing any combo popup returns focus
 * to the hire editor. The grid's cell-appearance handler colours cells by column, row type and
 * sign of the value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Controls.Bunker;

/// <summary>
/// BunkerComparisonControl.xaml interaction logic
/// </summary>
public partial class BunkerComparisonControl : UserControl
{
    #region Data

    /// <summary>
    /// Casts DataContext directly, so it yields null when no DataContext is set and throws
    /// InvalidCastException if a different type is set.
    /// </summary>
    private BunkerSimulatorComparisonViewSection? Data => (BunkerSimulatorComparisonViewSection?)DataContext;

    #endregion

    #region Events

    /// <summary>
    /// Raised only for edits made while the hire editor has keyboard focus, so value changes that
    /// arrive without focus raise nothing.
    /// </summary>
    public event EditValueChangedEventHandler? HireChanged;

    public event EditValueChangedEventHandler? SpeedType1Changed;

    public event EditValueChangedEventHandler? SpeedType2Changed;

    /// <summary>
    /// Passes the original KeyEventArgs, so a handler can call SetFocus with it to mark the key
    /// press handled.
    /// </summary>
    public event KeyEventHandler? FocusChanged;

    #endregion

    #region DependencyProperties

    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(BunkerComparisonControl), new PropertyMetadata(false));

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }

    #endregion

    #region Constructor

    public BunkerComparisonControl()
    {
        InitializeComponent();
    }

    #endregion

    #region Public Methods

    public void InitializeFocus()
    {
        seHire.Focus();
    }

    /// <summary>
    /// Marking the key handled before focusing keeps a Tab or Enter from also being processed by
    /// the control that had it.
    /// </summary>
    public void SetFocus(KeyEventArgs? e = null)
    {
        if (e != null)
        {
            e.Handled = true;
        }

        seHire.Focus();
    }

    #endregion

    #region Event Methods

    private void SeHire_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        // Changes made while the editor lacks keyboard focus are ignored.
        if (!seHire.IsKeyboardFocusWithin)
        {
            return;
        }

        HireChanged?.Invoke(this, e);
    }

    private void SeHire_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        Key key = e.Key;
        // All other keys pass to the editor untouched.
        if (key is not (Key.Enter or Key.Return or Key.Tab))
        {
            return;
        }

        FocusChanged?.Invoke(this, e);
    }

    private void TvComparison_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        // Background: the type column is yellow-green and every other column is white.
        if (e.Property == BaseEdit.BackgroundProperty)
        {
            if (e.Column == gcType)
            {
                SetCellProperty(e, Brushes.YellowGreen);
            }
            else
            {
                SetCellProperty(e, Brushes.White);
            }
        }
        else if (e.Property == BaseEdit.ForegroundProperty)
        {
            // Foreground is set only for cells holding a double; other cells are left unhandled
            // and keep the grid's default.
            if (e.Column is GridColumn gridColumn &&
                gComparison.GetCellValue(e.RowHandle, gridColumn) is double number)
            {
                // A negative value wins over the column checks, so -5 in the balance column shows
                // light pink rather than alice blue.
                if (number < 0)
                {
                    SetCellProperty(e, Brushes.LightPink);
                }
                else if (gridColumn == gcBalance)
                {
                    SetCellProperty(e, Brushes.AliceBlue);
                }
                else if ((gridColumn == gcSpeed1 || gridColumn == gcSpeed2) &&
                         gComparison.GetRow(e.RowHandle) is BunkerSimulatorComparisonViewItem bunkerSimulatorComparisonViewItem)
                {
                    BunkerSimulatorComparisonViewType type = bunkerSimulatorComparisonViewItem.Type;
                    if (type is BunkerSimulatorComparisonViewType.SpeedType or BunkerSimulatorComparisonViewType.Speed)
                    {
                        SetCellProperty(e, Brushes.AliceBlue);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Setting Handled makes the grid apply Result instead of its own appearance.
    /// </summary>
    private void SetCellProperty(CustomCellAppearanceEventArgs e, object propertyValue)
    {
        e.Result = propertyValue;
        e.Handled = true;
    }

    private void CbeSpeed1_EditValueChanging(object sender, EditValueChangingEventArgs e)
    {
        if (sender is ComboBoxEdit comboBoxEdit && comboBoxEdit.IsKeyboardFocusWithin)
        {
            try
            {
                // Wraps the old and new values in changed-style args, so the speed events share
                // the hire event's delegate type.
                EditValueChangedEventArgs e2 = new(e.OldValue, e.NewValue);
                SpeedType1Changed?.Invoke(this, e2);
            }
            catch (Exception ex)
            {
                // An exception from a subscriber cancels the edit, so the combo keeps its old
                // value.
                ex.DumpToStream(this);
                e.Handled = true;
                e.IsCancel = true;
            }
        }
    }

    private void CbeSpeed2_EditValueChanging(object sender, EditValueChangingEventArgs e)
    {
        if (sender is ComboBoxEdit comboBoxEdit && comboBoxEdit.IsKeyboardFocusWithin)
        {
            try
            {
                EditValueChangedEventArgs e2 = new(e.OldValue, e.NewValue);
                SpeedType2Changed?.Invoke(this, e2);
            }
            catch (Exception ex)
            {
                ex.DumpToStream(this);
                e.Handled = true;
                e.IsCancel = true;
            }
        }
    }

    private void ComboBoxEdit_EditorActivated(object sender, RoutedEventArgs e)
    {
        if (sender is ComboBoxEdit comboBoxEdit && comboBoxEdit.IsKeyboardFocusWithin)
        {
            // Opens the drop-down as soon as the editor is activated with keyboard focus.
            comboBoxEdit.ShowPopup();
        }
    }

    private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
    {
        // Runs after every popup close, whether or not a value was chosen.
        seHire.Focus();
    }

    #endregion

        private void GComparison_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }
}
