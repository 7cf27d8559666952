using System.Windows;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The view model of a workbook window, made when the window is loaded.
    /// </summary>
    public class WorkbookWindowVM
    {
        private WorkbookWindowVM(Window window)
        {
            Window = window;
        }

        public Window Window { get; }

        public static WorkbookWindowVM Create(Window window) => new WorkbookWindowVM(window);
    }
}
