using System.Collections.Generic;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Finds the view models of the open operation workbooks that are registered with it.
    /// </summary>
    public class ViewModelLocator
    {
        public static ViewModelLocator Instance { get; } = new ViewModelLocator();

        private readonly List<WorkbookVM> workbooks = new List<WorkbookVM>();

        public IReadOnlyList<WorkbookVM> Workbooks => workbooks;

        public void Register(WorkbookVM workbook)
        {
            if (!workbooks.Contains(workbook))
                workbooks.Add(workbook);
        }
    }
}
