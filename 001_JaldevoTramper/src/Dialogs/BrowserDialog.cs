using System;
using System.Windows.Controls;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// A window that shows a page or a folder in a web browser.
    /// </summary>
    public class BrowserDialog : BaseWindow
    {
        public BrowserDialog(BrowserDialogOption option)
        {
            Content = new WebBrowser { Source = new Uri(option.Path, UriKind.Absolute) };
        }

        public bool IsPopUp { get; set; }
        public string Status { get; set; }
    }
}
