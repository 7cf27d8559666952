using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a voyage sheet of an operation workbook.
    /// </summary>
    public class VoyageVM
    {
        public VoyageItem VoyageItem { get; set; } = new VoyageItem();

        public ObservableCollection<ToDoItem> ToDoItems { get; } = new ObservableCollection<ToDoItem>();
    }
}
