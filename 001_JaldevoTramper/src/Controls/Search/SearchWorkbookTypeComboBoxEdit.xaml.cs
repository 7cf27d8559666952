/*
 * Keeps a DevExpress combo box selection and a bindable nullable WorkbookType in step, offering
 * three fixed choices: none, Estimate and Operation. Setting BindingWorkbookType moves the
 * selection through ChangeSelectedItem, which raises a guard flag so that OnSelectedItemChanged
 * does not report that change. Selections made in the control itself raise
 * SelectedWorkbookTypeChanged with the old and new WorkbookType values.
 */
namespace Jaldevo.Tramper.Controls.Search;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;

public partial class SearchWorkbookTypeComboBoxEdit
{
    /// <summary>
    /// Binding WorkbookType property.
    /// </summary>
    public static readonly DependencyProperty BindingWorkbookTypeProperty =
        DependencyProperty.Register(
            nameof(BindingWorkbookType),
            typeof(WorkbookType?),
            typeof(SearchWorkbookTypeComboBoxEdit),
            new PropertyMetadata(null, BindingWorkbookTypeChanged));

    /// <summary>
    /// Fixed choices used as the DataContext; each Item2 is distinct, so First picks exactly one
    /// entry for null, Estimate or Operation.
    /// </summary>
    private readonly List<Tuple<string, WorkbookType?>> itemsSource;

    /// <summary>
    /// True only while ChangeSelectedItem sets SelectedItem, marking that change as coming from the
    /// property.
    /// </summary>
    private bool isChangingWorkbookType;

    /// <summary>
    /// Constructor.
    /// </summary>
    public SearchWorkbookTypeComboBoxEdit()
    {
        InitializeComponent();
        itemsSource = new List<Tuple<string, WorkbookType?>>
        {
            new Tuple<string, WorkbookType?>("", null),
            new Tuple<string, WorkbookType?>("", WorkbookType.Estimate),
            new Tuple<string, WorkbookType?>("", WorkbookType.Operation),
        };
        DataContext = itemsSource;
        // Null equals the registered default, so the change callback does not run; the explicit
        // call below selects the empty entry.
        BindingWorkbookType = null;
        ChangeSelectedItem(BindingWorkbookType);
    }

    /// <summary>
    /// Selected WorkbookType changed.
    /// </summary>
    public event EditValueChangedEventHandler SelectedWorkbookTypeChanged;

    /// <summary>
    /// Binding WorkbookType.
    /// </summary>
    public WorkbookType? BindingWorkbookType
    {
        get
        {
            return (WorkbookType?)GetValue(BindingWorkbookTypeProperty);
        }
        set
        {
            SetValue(BindingWorkbookTypeProperty, value);
        }
    }

    private void ChangeSelectedItem(WorkbookType? newValue)
    {
        try
        {
            isChangingWorkbookType = true;
            SelectedItem = itemsSource.First(i => i.Item2 == newValue);
        }
        finally
        {
            // Runs in finally so the flag is cleared even when First finds no match and throws.
            isChangingWorkbookType = false;
        }
    }

    /// <summary>
    /// Selected item changed.
    /// </summary>
    /// <param name="oldValue">Old value.</param>
    /// <param name="newValue">New value.</param>
    protected override void OnSelectedItemChanged(object oldValue, object newValue)
    {
        var oldW = oldValue as Tuple<string, WorkbookType?>;
        var newW = newValue as Tuple<string, WorkbookType?>;
        // Needs both old and new tuples, so the first selection, made from no item, raises no
        // event.
        if (oldW is not null && newW is not null
                             && isChangingWorkbookType == false
                             && SelectedWorkbookTypeChanged is not null)
        {
            SelectedWorkbookTypeChanged(this, new EditValueChangedEventArgs(oldW.Item2, newW.Item2));
        }

        base.OnSelectedItemChanged(oldValue, newValue);
    }

    private static void BindingWorkbookTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is SearchWorkbookTypeComboBoxEdit obj)
        {
            obj.ChangeSelectedItem((WorkbookType?)e.NewValue);
        }
    }
}
