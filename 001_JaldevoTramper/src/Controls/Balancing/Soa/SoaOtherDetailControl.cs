/*
 * A WPF detail editor for one SoaOtherItem, taken from DataContext, that writes each field edit
 * back into the item and raises ValueChanged so the host can react. Edits are applied only while
 * the editor has keyboard focus, and most handlers then refresh the editor from its binding, so a
 * clamped or rejected entry shows the value the item holds. The rate input mode decides which rate
 * editor is used, and both focus helpers follow it. Enter and Tab move focus along the entry order
 * through MoveFocus, and FocusChanged is raised at the first and last fields so the host can move
 * focus on.
 */
using System;
using System.Linq;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Soa;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.Soa;

public partial class SoaOtherDetailControl : UserControl
{
    /// <summary>
    /// A DataContext that is not a SoaOtherItem throws InvalidCastException here; a null
    /// DataContext gives null, and every handler then fails when it touches a member.
    /// </summary>
    SoaOtherItem Item => (SoaOtherItem)DataContext;

    public bool CanModify
    {
        get => (bool)GetValue(CanModifyProperty);
        set => SetValue(CanModifyProperty, value);
    }

    /// <summary>
    /// Registered with a default of true, so the control is editable unless the host sets it to
    /// false.
    /// </summary>
    public static readonly DependencyProperty CanModifyProperty =
        DependencyProperty.Register(nameof(CanModify), typeof(bool), typeof(SoaOtherDetailControl), new PropertyMetadata(true));

    public event EventHandler? ValueChanged;

    /// <summary>
    /// Raised only by a mode change, after ValueChanged, so listeners can switch which rate editor
    /// is shown.
    /// </summary>
    public event EventHandler? RateInputModeChanged;

    /// <summary>
    /// Carries the key arguments to the host when focus has to leave this control, before the
    /// amount field and after the VAT field.
    /// </summary>
    public event KeyEventHandler? FocusChanged;

    public SoaOtherDetailControl()
    {
        InitializeComponent();
    }

    #region Event
    #region Amount Event

    private void SeInputAmount_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        // Changes that arrive while the editor lacks focus, such as binding updates when
        // DataContext changes, are ignored so they neither write back nor raise ValueChanged.
        if (!seInputAmount.IsKeyboardFocusWithin) return;

        Item.InputAmount = e.NewValue as double?;

        ValueChanged?.Invoke(this, e);
    }

    private void SeInputAmount_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter || e.Key == Key.Tab)
        {
            // The first callback targets the field before this one in the entry order and the
            // second the field after it; the same pattern holds in the other key handlers.
            seInputAmount.MoveFocus(e, () => FocusChanged?.Invoke(this, e), () => ceRateInputMode.Focus());
        }
    }

    #endregion

    #region Rate Amount Input Mode Event

    private void CeRateInputMode_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (!ceRateInputMode.IsKeyboardFocusWithin) return;

        try
        {
            if (e.NewValue is SoaRateInputMode inputMode)
            {
                // A new mode resets the rate to the whole, 1 as a percent and 1/1 as a division,
                // so no value left from the old mode carries over.
                Item.InputMode = inputMode;
                Item.RatePercent = 1d;
                Item.RateDivision = 1;
                Item.RateDivisor = 1;

                ValueChanged?.Invoke(this, e);
                RateInputModeChanged?.Invoke(this, e);
            }
        }
        finally
        {
            // Runs even when the new value is not a SoaRateInputMode, so the editor always shows
            // the mode the item holds.
            ceRateInputMode.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateTarget();
        }
    }

    private void CeRateInputMode_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
        {
            // Enter opens the mode list and is marked handled so it goes no further; choosing
            // closes the popup, and PopupClosed then moves focus on.
            if (!ceRateInputMode.IsKeyboardFocusWithin) return;

            ceRateInputMode.ShowPopup();
            e.Handled = true;
            return;
        }

        if (e.Key == Key.Tab)
        {
            ceRateInputMode.MoveFocus(e, () => seInputAmount.Focus(), () => GetPostRateInputModeControl().Focus());
        }
    }

    private void CeRateInputMode_PopupClosed(object sender, ClosePopupEventArgs e)
    {
        GetPostRateInputModeControl().Focus();
    }

    #endregion

    #region Rate Event

    private UIElement GetPostRateInputModeControl()
    {
        // Percent leads to the percent editor, RateDivision to the division text box, and any
        // other mode skips rate entry and goes to status.
        switch (Item.InputMode)
        {
            case SoaRateInputMode.Percent:
                return seRatePercent;
            default:
                return Item.InputMode == SoaRateInputMode.RateDivision ? teRateDivision : ceStatus;
        }
    }

    private void SeRatePercent_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (!seRatePercent.IsKeyboardFocusWithin) return;

        try
        {
            if (e.NewValue is double value)
            {
                // Rates above 1 are capped: typing 1.5 stores 1, and the refresh in finally shows
                // 1; the division parts are reset to 1/1.
                Item.RatePercent = Math.Min(value, 1d);
                Item.RateDivision = 1;
                Item.RateDivisor = 1;

                ValueChanged?.Invoke(this, e);
            }
        }
        finally
        {
            seRatePercent.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateTarget();
        }
    }

    private void SeRatePercent_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter || e.Key == Key.Tab)
        {
            seRatePercent.MoveFocus(e, () => ceRateInputMode.Focus(), () => ceStatus.Focus());
        }
    }

    #endregion

    #region Division Event

    private void TeRateDivision_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (!teRateDivision.IsKeyboardFocusWithin) return;

        try
        {
            int dividend, divisor;
            // A failed parse or check returns early, but finally still refreshes the editor, so
            // rejected text is replaced by the stored division.
            if (!ParseRateDivision(out dividend, out divisor) 
                || !ValidateRateDivision(dividend, divisor)) return;

            Item.RateDivision = dividend;
            Item.RateDivisor = divisor;
            // For "3/4" this stores 3 and 4 and sets RatePercent to 0.75, keeping both rate forms
            // in step.
            Item.RatePercent = (double)dividend / divisor;
            ValueChanged?.Invoke(this, e);
        }
        finally
        {
            teRateDivision.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateTarget();
        }

        bool ParseRateDivision(out int dividend, out int divisor)
        {
            dividend = 0;
            divisor = 0;

            // "3" alone has no second part, so the divisor text is null, TryParse fails and
            // nothing is stored; spaces around either number are trimmed.
            string[] parts = (e.NewValue as string)?.Split('/');
            string dividendText = parts?.ElementAtOrDefault(0)?.Trim();
            string divisorText = parts?.ElementAtOrDefault(1)?.Trim();

            if (!int.TryParse(dividendText, out dividend)) return false;

            return int.TryParse(divisorText, out divisor);
        }

        bool ValidateRateDivision(int dividend, int divisor)
        {
            // The checks run in order: negative parts, a zero divisor, then a fraction above 1
            // such as "5/4"; each shows a message box and rejects the entry.
            if (dividend < 0 || divisor < 0)
            {
                DXMessageBox.Show(this, "");
                return false;
            }

            if (divisor == 0)
            {
                DXMessageBox.Show(this, "");
                return false;
            }

            if (dividend > divisor)
            {
                DXMessageBox.Show(this, "");
                return false;
            }

            return true;
        }
    }

    private void TeRateDivision_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter || e.Key == Key.Tab)
        {
            teRateDivision.MoveFocus(e, () => ceRateInputMode.Focus(), () => ceStatus.Focus());
        }
    }

    #endregion

    #region Status Event

    private void CeStatus_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (!ceStatus.IsKeyboardFocusWithin) return;

        try
        {
            if (e.NewValue is SoaOtherStatus soaStatus)
            {
                Item.Status = soaStatus;

                ValueChanged?.Invoke(this, e);
            }
        }
        finally
        {
            ceStatus.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateTarget();
        }
    }

    private void CeStatus_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter || e.Key == Key.Tab)
        {
            ceStatus.MoveFocus(e, () => this.GetPrevStatusControl().Focus(), () => seOutlayCommissionRate.Focus());
        }
    }

    private UIElement GetPrevStatusControl()
    {
        // The mirror of GetPostRateInputModeControl: with no rate editor in use, stepping back
        // from status lands on the mode selector.
        switch (Item.InputMode)
        {
            case SoaRateInputMode.Percent:
                return seRatePercent;
            default:
                return Item.InputMode == SoaRateInputMode.RateDivision ? teRateDivision : ceRateInputMode;
        }
    }

    private void CeStatus_PopupClosed(object sender, ClosePopupEventArgs e)
    {
        seOutlayCommissionRate.Focus();
    }

    #endregion

    #region Outlay Commission Event

    private void SeOutlayCommissionRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (!seOutlayCommissionRate.IsKeyboardFocusWithin) return;

        // A value that is not a double, such as a cleared editor, is stored as null.
        Item.OutlayCommission.Rate = e.NewValue as double?;

        ValueChanged?.Invoke(this, e);
    }

    private void SeOutlayCommissionRate_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter || e.Key == Key.Tab)
        {
            // When the status editor is hidden, stepping back from here goes past this control
            // through FocusChanged instead of to status.
            if (ceStatus.IsVisible)
            {
                seOutlayCommissionRate.MoveFocus(e, () => ceStatus.Focus(), () => seOutlayCommissionVatRate.Focus());
            }
            else
            {
                seOutlayCommissionRate.MoveFocus(e, () => FocusChanged?.Invoke(this, e), () => seOutlayCommissionVatRate.Focus());
            }
        }
    }

    #endregion

    #region Outlay Commission VAT Event

    private void SeOutlayCommissionVatRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (!seOutlayCommissionVatRate.IsKeyboardFocusWithin) return;

        // As with the commission rate, a non-double value is stored as null.
        Item.OutlayCommission.Vat.Rate = e.NewValue as double?;

        ValueChanged?.Invoke(this, e);
    }

    private void SeOutlayCommissionVatRate_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter || e.Key == Key.Tab)
        {
            // Last field in the entry order, so moving forward hands focus to the host through
            // FocusChanged.
            seOutlayCommissionVatRate.MoveFocus(e,
                () => seOutlayCommissionRate.Focus(), () => FocusChanged?.Invoke(this, e));
        }
    }

    #endregion
    #endregion
}
