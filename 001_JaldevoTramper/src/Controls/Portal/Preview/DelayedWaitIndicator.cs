using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// A wait indicator over a preview: shown while the preview loads its item, hidden when it is
    /// done or cancelled. The previews name its operations in several ways; each shows the indicator,
    /// runs the work and hides it again.
    /// </summary>
    public class DelayedWaitIndicator : ContentControl
    {
        public DelayedWaitIndicator()
        {
            Visibility = Visibility.Collapsed;
        }

        public bool IsWaiting => Visibility == Visibility.Visible;

        public void StartWaiting() => Visibility = Visibility.Visible;

        public void Hide() => Visibility = Visibility.Collapsed;

        public void Cancel() => Hide();

        public void Close() => Hide();

        public void Reset() => Hide();

        public void Unload() => Hide();

        public void DetachRaisedActions() => Hide();

        public async Task WaitAsync(Action action)
        {
            StartWaiting();
            try
            {
                await Dispatcher.InvokeAsync(action);
            }
            finally
            {
                Hide();
            }
        }

        public Task GuardedActionAsync(Action action) => WaitAsync(action);

        public Task ShowWhileAsync(Action action) => WaitAsync(action);

        public Task ShowWhile(Action action) => WaitAsync(action);

        public Task Show(Action action) => WaitAsync(action);

        public Task RunAsync(Action action) => WaitAsync(action);

        public Task Run(Action action) => WaitAsync(action);

        public Task Perform(Action action) => WaitAsync(action);

        public Task ActionAsync(Action action) => WaitAsync(action);

        public Task ExecuteActionAsync(Action action) => WaitAsync(action);
    }
}
