using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs;

/// <summary>
/// The dialog as the estimation import opens it: with the choice kept from the last duplicate.
/// </summary>
public partial class DuplicatedWorkbookDialog
{
    public DuplicatedWorkbookDialog(WindowPosition windowPosition, string title, bool useDuplicatedSetting, DuplicationHandlingType duplicationHandlingType)
        : this(windowPosition, title, string.Empty, string.Empty)
    {
        UseSameDuplicationHandlingType = useDuplicatedSetting;
        SelectedType = duplicationHandlingType;
    }

    public bool DuplicatedSetting() => UseSameDuplicationHandlingType;
}
