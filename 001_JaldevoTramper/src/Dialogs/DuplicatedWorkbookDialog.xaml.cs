/*
 * A prompt shown when a workbook name clashes: the constructor fills the labels for the existing
 * and new names, the title and the position. A button click stores the chosen handling in
 * SelectedType and then calls Accept. Escape closes the window without setting it.
 */
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs;

public partial class DuplicatedWorkbookDialog
{
    /// <summary>
    /// Registered as a dependency property so it can take part in binding, with false as its
    /// default.
    /// </summary>
    public static readonly DependencyProperty UseSameDuplicationHandlingTypeProperty
        = DependencyProperty.Register(nameof(UseSameDuplicationHandlingType), typeof(bool), typeof(DuplicatedWorkbookDialog), new PropertyMetadata(false));

    /// <summary>
    /// Keeps the enum's default value until a button sets it, and only Button_Click can set it.
    /// </summary>
    public DuplicationHandlingType SelectedType
    {
        get;
        private set;
    }

    public bool UseSameDuplicationHandlingType
    {
        get => (bool)GetValue(UseSameDuplicationHandlingTypeProperty);
        set => SetValue(UseSameDuplicationHandlingTypeProperty, value);
    }

    public DuplicatedWorkbookDialog(WindowPosition windowPosition, string title, string workbookName, string newWorkbookName)
    {
        InitializeComponent();

        lWorkbookName.Text = workbookName;
        lNewWorkbookName.Text = newWorkbookName;

        Title = title;
        SetWindowPosition(windowPosition);
    }

    private void WDuplicatedWorkbook_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        // One handler serves all three buttons and picks the type by comparing sender. Any other
        // sender leaves SelectedType unchanged but still accepts.
        if (sender == btnReplace)
            SelectedType = DuplicationHandlingType.ReplaceExisting;
        else if (sender == btnSkip)
            SelectedType = DuplicationHandlingType.Skip;
        else if(sender == btnRename)
            SelectedType = DuplicationHandlingType.Rename;

        Accept();
    }
}
