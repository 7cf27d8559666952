using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs;

/// <summary>
/// The dialog as the operation import opens it: over its owner window, read back through the
/// names that import uses.
/// </summary>
public partial class DuplicatedWorkbookDialog
{
    public DuplicatedWorkbookDialog(Window owner, string title, string workbookName, string newWorkbookName)
        : this(new WindowPosition(owner, WindowStartupLocation.CenterOwner), title, workbookName, newWorkbookName)
    {
    }

    /// <summary>
    /// Whether the choice is kept for the next duplicated workbooks.
    /// </summary>
    public bool IsDuppicateReplaceOrSkip => UseSameDuplicationHandlingType;

    public DuplicationHandlingType DuplicationHandling => SelectedType;
}
