using System.Windows;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class ToDoList
    {
        /// <summary>
        /// Shows the task window on the to-do items of the sheet.
        /// </summary>
        public static void Open(Window owner, ISheetVM sheetVM)
        {
            var window = TaskWindow.Instance;
            window.DataContext = sheetVM;
            if (window.Owner == null && window != owner)
                window.Owner = owner;

            window.Show();
            window.Activate();
        }
    }
}
