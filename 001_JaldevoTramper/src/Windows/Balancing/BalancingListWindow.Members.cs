using System;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class BalancingListWindow
    {
        /// <summary>
        /// A list in select mode with the folder tab, placed by the WindowPosition its caller sets;
        /// <see cref="Confirmed" /> runs when a balancing is chosen or created.
        /// </summary>
        public BalancingListWindow()
            : this(new BalancingListVM(), null, true, true)
        {
            Closing += (sender, e) =>
            {
                if (DialogResult == true)
                    Confirmed?.Invoke();
            };
        }

        public event Action Confirmed;
    }
}
