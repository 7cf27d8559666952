using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class BalancingListWindow
    {
        /// <summary>
        /// A list in select mode with the folder tab, placed by the WindowPosition its caller sets
        /// (applied as the window opens, before Loaded reads its owner);
        /// <see cref="Confirmed" /> runs when a balancing is chosen or created.
        /// </summary>
        public BalancingListWindow()
            : this(new BalancingListVM(), null, true, true)
        {
            SourceInitialized += (sender, e) => WindowPosition.SetLocation(WindowPosition, this);
            Loaded += (sender, e) => ApplySearchOption();
            Closing += (sender, e) =>
            {
                if (DialogResult == true)
                    Confirmed?.Invoke();
            };
        }

        public event Action Confirmed;

        /// <summary>
        /// The contract the list is opened for.
        /// </summary>
        public IContract Contract { get; set; }

        public ContractInfo ContractInfo { get; set; }

        public VesselData Vessel { get; set; }

        public List<AccountInfo> AccountInfo { get; set; }

        /// <summary>
        /// The vessel, account and contract the list was opened for become its search conditions.
        /// </summary>
        private void ApplySearchOption()
        {
            if (!(blcBalancingList.DataContext is BalancingListVM viewModel))
                return;

            viewModel.SearchOption = new BalancingSearchOption
            {
                VesselName = Vessel?.Name,
                AccountName = AccountInfo?.FirstOrDefault()?.Name,
                RelatedContract = ContractInfo ?? new ContractInfo { ContractId = Contract?.ContractId, ContractName = Contract?.Title },
            };
        }
    }
}
