/*
 * Provides a button editor with a Port dependency property; clicking its info button opens a modal
 * port info dialog for the data context's port, owned by the window that contains the editor.
 */
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.App;
using Jaldevo.App.Dialogs;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls;

public partial class ReadOnlyPortEdit : ButtonEdit
{
    public static readonly DependencyProperty PortProperty = DependencyProperty.Register(nameof(Port)
                               , typeof(IPort)
                               , typeof(ReadOnlyPortEdit)
                               , new FrameworkPropertyMetadata(null));

    public IPort Port
    {
        get { return (IPort)GetValue(PortProperty); }
        set { SetValue(PortProperty, value); }
    }

    public ReadOnlyPortEdit()
    {
        InitializeComponent();
    }

    private void BtnInfo_Click(object sender, RoutedEventArgs e)
    {
        // Reads the DataContext cast to Port, not the Port dependency property; a null or non-Port
        // data context makes the click do nothing.
        var port = this.DataContext as Port;
        if (port != null)
        {
            var window = WindowUtils.GetParentWindow(this);
            // Without a parent window, no dialog is shown.
            if (window != null)
            {
                var dlg = new PortInfoDialog();
                dlg.Owner = window;
                dlg.Port = port;
                dlg.ShowDialog();
            }
        }
    }

}
