/*
 * A WPF binding, usable in XAML with or without a path, that picks its own one-way source while it
 * is being constructed.
 */
using System.Windows.Data;
using Jaldevo.Tramper.ViewModel.Account;

namespace Jaldevo.Tramper.Bindings;

public class SimpleBunkerListVMBindingExtension : Binding
{
    public SimpleBunkerListVMBindingExtension()
    {
        Initialize();
    }

    public SimpleBunkerListVMBindingExtension(string path) : base(path)
    {
        Initialize();
    }

    #region Initialize()

    private void Initialize()
    {
        // Source stays null when the selection is empty; otherwise a new view model instance is
        // bound.
        Source = CommanderFacade.Select<SimpleAccountListVM>().IsEmpty()
            ? null
            : new SimpleAccountListVM();
        Mode = BindingMode.OneWay;
    }

    #endregion
}
