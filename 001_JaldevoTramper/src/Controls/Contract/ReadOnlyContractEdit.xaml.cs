/*
 * Code-behind for a read-only contract control that holds a ContractInfo in a dependency property
 * and can open that contract elsewhere. The open button's click handler reads Contract and stops
 * when there is no Id or no host window. Otherwise it passes the contract number and Id to the
 * shared ContractWorkArea instance, with OpenType.SingleOrActivate, owned by the host window and
 * centered on it.
 */
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.WorkArea.Contract;

namespace Jaldevo.Tramper.Controls.Contract;

/// <summary>
/// ReadOnlyContractEdit.xaml の相互作用ロジック
/// </summary>
public partial class ReadOnlyContractEdit
{
    public ContractInfo? Contract
    {
        get => (ContractInfo?)GetValue(ContractProperty);
        set => SetValue(ContractProperty, value);
    }
    /// <summary>
    /// Registered with a null default, so Contract stays null until it is set or bound.
    /// </summary>
    public static readonly DependencyProperty ContractProperty =
            DependencyProperty.Register(nameof(Contract), typeof(ContractInfo), typeof(ReadOnlyContractEdit), new PropertyMetadata(null));

    public ReadOnlyContractEdit()
    {
        InitializeComponent();
    }

    private void BtnOpen_Click(object sender, RoutedEventArgs e)
    {
        var contract = Contract;
        // A null Contract or a null Id makes the click do nothing.
        if (contract?.Id is null) return;
        var id = contract.Id.Value;
        // The host window is used as owner for centering, and without one nothing opens.
        var owner = Window.GetWindow(this);
        if (owner is null) return;
        ContractWorkArea.Instance.Open(
                contract.ContractNo,
                id,
                new WindowOwnerInfo(owner, WindowStartupLocation.CenterOwner),
                OpenType.SingleOrActivate);
    }
}
