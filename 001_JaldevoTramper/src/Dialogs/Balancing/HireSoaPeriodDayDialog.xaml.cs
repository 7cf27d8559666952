/*
 * Asks for a period length in days, starting from a given date, in a modal dialog. After the
 * dialog closes, the caller reads PeriodTo and PeriodDay straight from the editors. Escape closes
 * the window. Enter in the days editor moves focus to OK instead of confirming at once.
 */
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using Jaldevo.App.Virtualizing;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs.Balancing;


public partial class HireSoaPeriodDayDialog
{
    /// <summary>
    /// Both properties unbox EditValue directly, so they throw if the editor holds null or a value
    /// of another type.
    /// </summary>
    public DateTime PeriodTo => (DateTime)dtePeriodTo.EditValue;
    public double PeriodDay => (double)sePeriodDays.EditValue;
    private const double MinValue = 0.000000d;
    private const double MaxValue = 9999.999999d;
    public HireSoaPeriodDayDialog(DateTime periodFrom, double periodDays, WindowPosition windowPosition)
    {
        InitializeComponent();
        sePeriodDays.EditValue = 0;
        dtePeriodFrom.EditValue = periodFrom;
        sePeriodDays.EditValue = periodDays;
        windowPosition.MoveWindow(this);
        // This selects the first editor while the window is being built. ContentRendered later
        // moves focus to the days editor, and that move wins because it runs after rendering.
        SimpleEditFormHelper.SelectFirstEditor(this);
    }

    private void BaseWindow_ContentRendered(object sender, EventArgs e)
    {
        sePeriodDays.Focus();
    }

    private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void SePeriodDays_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.Key)
        {
            case Key.Enter:
                {
                    // Enter is marked handled so the days editor does not act on it. The user
                    // confirms with the OK button.
                    btnOk.Focus();
                    e.Handled = true;
                    break;
                }
        }
    }
}
