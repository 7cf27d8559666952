using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow
    {
    }
}
