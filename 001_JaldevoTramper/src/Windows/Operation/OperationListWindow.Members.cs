using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class OperationListWindow
    {
        /// <summary>
        /// The list of all operation workbooks, opened over <paramref name="owner" />.
        /// </summary>
        public OperationListWindow(Window owner)
            : this(new OperationListVM(), new WindowPosition(owner, WindowStartupLocation.CenterOwner), false, true)
        {
        }
    }
}
