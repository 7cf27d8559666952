/*
 * Hosts the voyage charter contract editor, with a VoyageCharterContractVM as its DataContext.
 * Through IContractWindow it exposes that view model's contract, id and status. On load it focuses
 * the contract number field and refreshes. Once shown, it moves itself down if a vertical
 * scrollbar appeared. When closing in dialog mode, it asks the user and either saves or cancels
 * the close. Vessel and charter type edits in the charter-party control go straight to the view
 * model, and the ContractCreated event stores its subscribers in a private delegate field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Net;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Bars;
using System.Windows.Threading;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Controls.Contract;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Net.Operation;
using Exception = System.Exception;
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using Jaldevo.App.Converters;
using Jaldevo.App.Types.Helpers;
using Jaldevo.App.Helpers;
using Jaldevo.Tramper.Legacy;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Windows.Master;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Invoice;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.App;
using DevExpress.Xpf.Ribbon;
using Jaldevo.App.Siblings;
using Jaldevo.App.Committers;
using Jaldevo.Tramper.Windows.Shared;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// VoyageCharterContractWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, Jaldevo.Tramper.Windows.Operation.IPortalListItemWindow, ICurrencyRateGetter
    {
        private LegacyVoyageCharterContractDialog legacyDialog = null;
        private Action<ContractInfo> contractCreated;
        private readonly List<VoyageCharterContractWindow> headSubContractWindows = new List<VoyageCharterContractWindow>();

        #region Static Fields
        /// <summary>
        /// Static, so every window shares one converter set to zero format digits.
        /// </summary>
        private static readonly DoubleToTextConverter doubleToTextConverter = new DoubleToTextConverter() { FormatDigit = 0 };
        /// <summary>
        /// Row heights start at zero.
        /// </summary>
        private double cargoTableRowHeight = 0;
        private double portTableRowHeight = 0;
        /// <summary>
        /// These brushes are read once from the cargo row edit control and shared by all instances.
        /// </summary>
        private static readonly System.Windows.Media.Brush calculatedBrush = Jaldevo.Tramper.Controls.Contract.ContractCargoRowEditControl.TextBlockCalculatedForeground;
        private static readonly System.Windows.Media.Brush blockedBrush = Jaldevo.Tramper.Controls.Contract.ContractCargoRowEditControl.TextBlockBlockedForeground;
        #endregion

        public VoyageCharterContractWindow(VoyageCharterContractVM vm, WindowPosition windowPosition)
        {
            // The XAML must be built before the DataContext is set, so that bindings resolve
            // against the view model.
            InitializeComponent();
            DataContext = vm;
            // A null position leaves the window where XAML and the system place it.
            if (windowPosition != null) windowPosition.Apply(this);
        }

        /// <summary>
        /// This is null when DataContext is null, and throws if DataContext holds another type.
        /// </summary>
        private VoyageCharterContractVM ViewModel => (VoyageCharterContractVM)DataContext;

        #region IContractWindow
        /// <summary>
        /// This yields null when there is no view model or when the contract is not a
        /// VoyageCharterContract.
        /// </summary>
        public int? ContractId => (ViewModel?.Contract as VoyageCharterContract)?.Id;
        public IContract Contract => ViewModel?.Contract;
        public IContractStatus ContractStatus => ViewModel?.ContractStatus;
        public int? FolderIdForSaveNew { get; set; }
        /// <summary>
        /// The accessors combine and remove handlers on the contractCreated field. Removing a
        /// handler that was never added leaves the field unchanged.
        /// </summary>
        public event Action<ContractInfo> ContractCreated { add { contractCreated = (Action<ContractInfo>)Delegate.Combine(contractCreated, value); } remove { contractCreated = (Action<ContractInfo>)Delegate.Remove(contractCreated, value); } }
        #endregion

        private void BwVoyageCharterContract_Loaded(object sender, RoutedEventArgs e)
        {
            ccpcCharterParty.gteContractNumber.Focus();
            // Focus is requested before Refresh(false) runs.
            Refresh(false);
        }

        /// <summary>
        /// Pass true to subscribe and false to unsubscribe the same two handlers. Unbalanced calls
        /// would leave duplicate or dangling subscriptions on the view model.
        /// </summary>
        private void SetEventHandlers(bool attach)
        {
            if (attach)
            {
                ViewModel.ContractUnlocked += ViewModel_ContractUnlocked;
                ViewModel.ContractClosingRequestReceived += ViewModel_ContractClosingRequestReceived;
            }
            else
            {
                ViewModel.ContractUnlocked -= ViewModel_ContractUnlocked;
                ViewModel.ContractClosingRequestReceived -= ViewModel_ContractClosingRequestReceived;
            }
        }

        private void BwVoyageCharterContract_Shown(object sender, EventArgs e)
        {
            // ContextIdle priority defers the check until layout has run, so
            // ComputedVerticalScrollBarVisibility reflects the real content size.
            Dispatcher.InvokeAsync(() =>
            {
                if (svScroll.ComputedVerticalScrollBarVisibility == Visibility.Visible)
                {
                    // The window shifts down 28 units, only once per Shown event.
                    Top    = Top + 28;
                }
            }, DispatcherPriority.ContextIdle);

            // Only new contracts get the extra focus call here.
            if (ViewModel.IsNew)
            {
                FocusContractNumber();
            }
        }

        private void BwVoyageCharterContract_Closing(object sender, CancelEventArgs e)
        {
            bool isDialog = ViewModel.IsDialog;
            if (isDialog)
            {
                // A null answer is mapped to the "@" marker, which cancels the close below.
                string caption = this.AskYesNoCancel("", "") ?? "@";
                string text = "";

                if (caption == text)
                {
                    // The argument is true when the contract has no id yet. A failed save keeps
                    // the window open.
                    if (!Save(!ContractId.HasValue))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (caption == "@")
                {
                    e.Cancel = true;
                }
            }
        }

        #region 이벤트핸들러
        #region ccpcCharterParty 이벤트 처리
        private void CcpcCharterParty_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            // Values that are not a VesselItem, including null, are ignored.
            VesselItem source = e.NewValue as VesselItem;
            if (source != null)
            {
                ViewModel.SetVessel(source.Id);
            }
        }
        private void CcpcCharterParty_VesselNameChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only string values reach the view model.
            string text = e.NewValue as string;
            if (text != null)
            {
                ViewModel.SetVessel(text);
            }
        }
        private void CcpcCharterParty_VesselListClick(object sender, EventArgs e)
        {
        }
        private void CcpcCharterParty_VesselAddClick(object sender, EventArgs e)
        {
        }

        private void CcpcCharterParty_VesselEditClick(object sender, EventArgs e)
        {
        }
        private void CcpcCharterParty_VesselClearClick(object sender, EventArgs e)
        {
            // The cast selects the int? overload of SetVessel rather than the string one.
            ViewModel.SetVessel((int?)null);
        }
        private void CcpcCharterParty_CharterTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // The unboxing cast throws if NewValue is null or not a ContractCharterType.
            ViewModel.CharterTypeChange((ContractCharterType)e.NewValue);
        }
        private void CcpcCharterParty_FocusChanged(object sender, EventArgs e)
        {
            // Moving focus into the charter-party control closes any open editor in the cargo
            // section grid.
            tvCargoSection.HideEditor(); ;
        }
        #endregion
        #endregion
    }
}
