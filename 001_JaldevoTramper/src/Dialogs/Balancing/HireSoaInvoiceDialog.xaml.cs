/*
 * Edits a HireSoaInvoiceViewInfo in a dialog whose bindings resolve through the Info property,
 * since the window is its own DataContext. OK checks that the title required by the chosen item
 * type is filled in before it sets DialogResult. Enter moves keyboard focus to the next control.
 * In a popup editor with an open popup, Enter first closes the popup, and the PopupClosed handler
 * then advances focus. Escape closes the window.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Virtualizing;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Balancing;


public partial class HireSoaInvoiceDialog
{
    public HireSoaInvoiceViewInfo Info { get; private set; }

    public HireSoaInvoiceDialog(HireSoaInvoiceViewInfo invoiceViewInfo, WindowPosition windowPosition)
    {
        InitializeComponent();
        Info = invoiceViewInfo;
        DataContext = this;
        windowPosition.MoveWindow(this);
    }

    private void WHireSoaInvoice_Loaded(object sender, RoutedEventArgs e)
    {
        cbeSoaItemType.Focus();
    }
    private void WHireSoaInvoice_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        // If CheckTitle throws, DialogResult is never set, so the dialog stays open with focus on
        // the empty title field.
        CheckTitle();
        DialogResult = true;
    }

    private void CheckTitle()
    {
        // Hire requires EachTitle and Bunker requires FullTitle. Any other item type passes with
        // no title check.
        switch (Info.SoaItemType)
        {
            case SoaItemType.Hire:
                if (string.IsNullOrEmpty(Info.EachTitle))
                {
                    teEachTitle.Focus(); 
                    throw new GeneralException("");
                }
                break;
            case SoaItemType.Bunker:
                if (string.IsNullOrEmpty(Info.FullTitle))
                {
                    teFullTitle.Focus();
                    throw new GeneralException("");
                }
                break;
        }
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void PMain_KeyDown(object sender, KeyEventArgs e)
    {
        switch(e.Key)
        {
            case Key.Enter:
                {
                    MoveFocusNext(); 
                    e.Handled = true;
                    break;
                }
        }
    }

    private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
    {
        MoveFocusNext();
    }

    private void MoveFocusNext(UIElement focused = null)
    {
        // With no argument, it acts on the element that has keyboard focus. If that element is not
        // a UIElement, nothing moves.
        var current = focused ?? Keyboard.FocusedElement as UIElement;
        if (current == null) return;
        current.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
    }

    private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
    {
        var current = sender as PopupBaseEdit;
        switch (e.Key)
        {
            case Key.Enter:
                // Enter only closes an open popup. Marking it handled stops the key from also
                // being treated as a move-next press; focus advances through PopupClosed instead.
                // With the popup closed, Enter is left unhandled here.
                if(current != null && current.IsPopupOpen)
                {
                    current.ClosePopup();
                    e.Handled = true;
                }
                break;
        }
    }
}
