using System;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The window of a sheet's emissions; it raises <see cref="Applied" /> when the user applies
    /// them.
    /// </summary>
    public class EmissionWindow : BaseWindow
    {
        private EmissionWindow(EmissionVM viewModel)
        {
            ViewModel = viewModel;
            DataContext = viewModel;
        }

        public event Action Applied;

        public EmissionVM ViewModel { get; }

        public static EmissionWindow CreateInstance(EmissionVM viewModel, WindowPosition windowPosition)
        {
            var window = new EmissionWindow(viewModel);
            windowPosition?.SetWindowPosition(window);
            return window;
        }

        public void Apply()
        {
            Applied?.Invoke();
            DialogResult = true;
        }
    }
}
