using System;
using System.Reflection;
using System.Windows;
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

        /// <summary>
        /// Raised before the browser goes to another address; setting Cancel stops it.
        /// </summary>
        public event EventHandler<BrowserNavigatedEventArgs> Navigated;

        public BrowserDialog(string url, string title, bool isPopUp, Window owner)
            : this(new BrowserDialogOption(url))
        {
            if (title != null)
                Title = title;
            IsPopUp = isPopUp;
            if (owner != null)
                Owner = owner;
            ((WebBrowser)Content).Navigating += (sender, e) =>
            {
                var args = new BrowserNavigatedEventArgs(e.Uri?.ToString());
                Navigated?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
        }

        /// <summary>
        /// The value of the element of the shown page that has the id; null when there is none.
        /// </summary>
        public string GetValueById(string id)
        {
            var document = ((WebBrowser)Content).Document;
            if (document == null)
                return null;

            var element = document.GetType().InvokeMember("getElementById", BindingFlags.InvokeMethod, null, document, new object[] { id });
            return element?.GetType().InvokeMember("value", BindingFlags.GetProperty, null, element, null) as string;
        }

        /// <summary>
        /// The address to open for a page path: the path itself when it is absolute, otherwise the
        /// path under the program's folder.
        /// </summary>
        public static string GetUrl(string path)
        {
            if (Uri.TryCreate(path, UriKind.Absolute, out var uri))
                return uri.ToString();
            return new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory), path ?? string.Empty).ToString();
        }

        /// <summary>
        /// The opacity of the back and forward buttons.
        /// </summary>
        public double LeftButtonOpacity { get; set; } = 1;

        public double RightButtonOpacity { get; set; } = 1;

        public BrowserDialog(string url, string title)
            : this(url, title, false, null)
        {
        }

        /// <summary>
        /// The line shown with the title that tells what the page holds.
        /// </summary>
        public string Description { get; set; }

        public BrowserDialog(string url, string title, bool isPopUp)
            : this(url, title, isPopUp, null)
        {
        }

        public BrowserDialog(Jaldevo.Tramper.ViewModel.BrowserVM viewModel)
            : this(viewModel.Url, null)
        {
            DataContext = viewModel;
        }

        /// <summary>
        /// Shows the text of the key as the title.
        /// </summary>
        public void SetHeader(string key) => Title = Jaldevo.Types.Helpers.Localize.Get(key);

        /// <summary>
        /// The key of the result the shown page gives.
        /// </summary>
        public string ResultKey { get; private set; }

        public void SetResultKey(string key) => ResultKey = key;

        /// <summary>
        /// Whether the page may be reloaded from the dialog.
        /// </summary>
        public bool IsRefreshable { get; set; }

        public BrowserDialog SetOwner(Window owner)
        {
            Owner = owner;
            return this;
        }

        public BrowserDialog SetWidth(double width)
        {
            Width = width;
            return this;
        }

        public BrowserDialog SetHeight(double height)
        {
            Height = height;
            return this;
        }

        /// <summary>
        /// Raised when the dialog has closed.
        /// </summary>
        public event EventHandler BrowserClosed
        {
            add => Closed += value;
            remove => Closed -= value;
        }

        public BrowserDialog(string url)
            : this(url, null)
        {
        }
    }
}
