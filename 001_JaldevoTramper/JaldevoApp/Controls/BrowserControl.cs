/*
 * Wraps a WPF WebBrowser as the control's content. Its Source dependency property is pushed to the
 * browser by the property's change callback. The browser's Navigating and LoadCompleted are raised
 * again as NavigationStarting and NavigationCompleted, with this control as sender.
 */
using System.Threading.Tasks;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A web page view that opens <see cref="Source" />.
    /// </summary>
    public class BrowserControl : ContentControl
    {
        /// <summary>
        /// The callback runs only when the value changes, so the default null never reaches the
        /// browser.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            nameof(Source), typeof(Uri), typeof(BrowserControl),
            new PropertyMetadata(null, (d, e) => ((BrowserControl)d).browser.Source = (Uri)e.NewValue));

        private readonly WebBrowser browser = new WebBrowser();

        public BrowserControl()
        {
            browser.Navigating += (sender, e) =>
            {
                var args = new NavigationStartingEventArgs(e.Uri);
                NavigationStarting?.Invoke(this, args);
                // A handler that sets IsCancel stops the browser's navigation.
                e.Cancel = args.IsCancel;
            };
            browser.LoadCompleted += (sender, e) => NavigationCompleted?.Invoke(this, EventArgs.Empty);
            Content = browser;
        }

        public event EventHandler<NavigationStartingEventArgs> NavigationStarting;

        public event EventHandler NavigationCompleted;

        public Uri Source
        {
            get => (Uri)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public void NavigateToString(string html) => browser.NavigateToString(html);

        /// <summary>
        /// The browser here is ready at once, so there is nothing to wait for; a given address is
        /// opened first.
        /// </summary>
        public Task WaitNavigatingAsync(Uri uri)
        {
            if (uri != null)
            {
                // Navigation happens through the Source callback, so an address equal to the
                // current Source raises no change and does not load again.
                Source = uri;
            }
            return Task.CompletedTask;
        }
    }
}
